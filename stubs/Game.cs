// Stand-in for the game that loads the mods, which is not rebuilt here: only the members that
// the mods call, plus ModManager.LoadMods and the label texts that the start reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

public interface IModApi
{
    void InitMod(Mod _modInstance);
}

public class Mod
{
    public string Path { get; set; }
}

public static class ModManager
{
    private static readonly Dictionary<Assembly, Mod> mods = new Dictionary<Assembly, Mod>();

    /// <summary>
    /// Loads the assemblies of each subfolder of folder as one mod whose Path is that subfolder,
    /// then calls InitMod on each IModApi class they hold.
    /// </summary>
    public static void LoadMods(string folder)
    {
        foreach (string directory in Directory.GetDirectories(folder))
        {
            var mod = new Mod { Path = Path.GetFullPath(directory) };
            foreach (string file in Directory.GetFiles(directory, "*.dll"))
            {
                Assembly assembly = Assembly.LoadFrom(file);
                mods[assembly] = mod;
                foreach (Type type in assembly.GetTypes())
                {
                    if (typeof(IModApi).IsAssignableFrom(type) && !type.IsAbstract)
                        ((IModApi)Activator.CreateInstance(type)).InitMod(mod);
                }
            }
        }
    }

    public static Mod GetModForAssembly(Assembly assembly) => mods.TryGetValue(assembly, out Mod mod) ? mod : null;
}

public class BackgroundMusicMono
{
    public enum MusicTrack { Menu_Theme }

    public Dictionary<MusicTrack, AudioClip> musicTrackStates = new Dictionary<MusicTrack, AudioClip>();

    /// <summary>Installs the game's own Menu_Theme.</summary>
    public void Start() => AddMusicTrack(MusicTrack.Menu_Theme, new AudioClip { name = "Menu_Theme (game)" });

    public void AddMusicTrack(MusicTrack track, AudioClip clip) => musicTrackStates.Add(track, clip);
}

public enum EnumNGUIWindow { MainMenu = 4 }

public class NGUIWindowManager
{
    public readonly Dictionary<EnumNGUIWindow, string> labelTexts = new Dictionary<EnumNGUIWindow, string>();

    public void SetLabelText(EnumNGUIWindow window, string text, bool _flag) => labelTexts[window] = text;
}

public class MainMenuMono
{
    public NGUIWindowManager nguiWindowManager = new NGUIWindowManager();

    /// <summary>Shows the game's own main-menu label.</summary>
    public void Start() => nguiWindowManager.SetLabelText(EnumNGUIWindow.MainMenu, "Main Menu", false);
}

namespace Platform
{
    public static class SdDirectory
    {
        public static string[] GetFiles(string path) => Directory.GetFiles(path);

        public static bool Exists(string path) => Directory.Exists(path);
    }
}
