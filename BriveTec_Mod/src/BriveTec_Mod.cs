using HarmonyLib;
using UnityEngine;

[HarmonyPatch(typeof(MainMenuMono))]
[HarmonyPatch("Start")]  // Patch nach dem Start-Event des Hauptmenüs

public class Patch_MainMenuMono
{
    /// <summary>
    /// Harmony binds a static method named Postfix to run after Start; __instance must keep that
    /// exact name to receive the menu.
    /// </summary>
    private static void Postfix(MainMenuMono __instance)
    {
        try
        {
            // Neuer Text
            // The [AFDBF5]...[-] wrapper is NGUI colour markup; the text between the tags is shown
            // in that hex colour.
            string neuerText = "[AFDBF5]BriveTecy XMAS FOR V2.4[-]";  // xmas version blau


            // Setze den Text im NGUI UI (EnumNGUIWindow.MainMenu == 4)
            __instance.nguiWindowManager.SetLabelText(EnumNGUIWindow.MainMenu, neuerText, false);

            Debug.Log("[BriveTecy XMAS] Hauptmenü-Text geändert!");
        }
        catch (System.Exception e)
        {
            Debug.LogError("[BriveTecy XMAS] Fehler im Patch: " + e.ToString());
        }
    }
}
public class BriveTec_Mod : IModApi
{
    public void InitMod(Mod modInstance)
    {
        Debug.Log("[BRIVETEC MOD] InitMod aufgerufen – Patches werden angewendet.");

        var harmony = new Harmony("com.valmevan.brivetecmod");
        // PatchAll applies every [HarmonyPatch] class in this assembly.
        harmony.PatchAll();
    }
}
