/*
 * Mod entry point that applies every Harmony patch in this assembly, using this type's full name
 * as the Harmony id.
 */
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace ZallaRio
{
    public class MainMenuMusic : IModApi
    {
        public void InitMod(Mod _modInstance)
        {
            Debug.Log("[ZallaRio] : Loading Patch");
            var harmony = new Harmony(GetType().ToString());
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }
}
