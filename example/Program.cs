// The game's part: loads the mods, starts the main menu's music and opens the main menu.
using System;

ModManager.LoadMods(args.Length > 0 ? args[0] : "Mods");

var music = new BackgroundMusicMono();
music.Start();
Console.WriteLine("Menu_Theme: " + music.musicTrackStates[BackgroundMusicMono.MusicTrack.Menu_Theme].name);

var menu = new MainMenuMono();
menu.Start();
Console.WriteLine("MainMenu label: " + menu.nguiWindowManager.labelTexts[EnumNGUIWindow.MainMenu]);
