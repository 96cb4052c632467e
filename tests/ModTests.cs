using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// Both mods as the game loads them, copied from the build's Mods/ into the tests' own folder.
public class ModTests
{
    private static readonly string mods = Path.Combine(AppContext.BaseDirectory, "Mods");
    private static readonly string music = Path.Combine(mods, "ZallaRio", "Music");

    static ModTests()
    {
        foreach (string mod in new[] { "ZallaRio", "BriveTec_Mod" })
        {
            Directory.CreateDirectory(Path.Combine(mods, mod));
            File.Copy(Path.Combine(AppContext.BaseDirectory, "../../../../Mods", mod, mod + ".dll"), Path.Combine(mods, mod, mod + ".dll"), true);
        }
        ModManager.LoadMods(mods);
    }

    public ModTests()
    {
        if (Directory.Exists(music))
            Directory.Delete(music, true);
    }

    private static string MenuTheme()
    {
        var backgroundMusic = new BackgroundMusicMono();
        backgroundMusic.Start();
        return backgroundMusic.musicTrackStates[BackgroundMusicMono.MusicTrack.Menu_Theme].name;
    }

    [Fact]
    public void MenuThemeIsARandomFileOfTheMusicFolder()
    {
        Directory.CreateDirectory(music);
        File.WriteAllText(Path.Combine(music, "bells.ogg"), "ogg");
        File.WriteAllText(Path.Combine(music, "Snow.MP3"), "mp3");
        var themes = new HashSet<string>();
        // If each draw picks either file evenly, all 50 draws miss one of the two with chance 2 ×
        // 0.5^50, so the set is expected to hold both names.
        for (int i = 0; i < 50; i++)
            themes.Add(MenuTheme());
        Assert.Equal(new HashSet<string> { "bells.ogg", "Snow.MP3" }, themes);
    }

    [Fact]
    public void GameThemeStaysWithoutAPlayableFile()
    {
        Assert.Equal("Menu_Theme (game)", MenuTheme());
        Directory.CreateDirectory(music);
        Assert.Equal("Menu_Theme (game)", MenuTheme());
        File.WriteAllText(Path.Combine(music, "notes.txt"), "not audio");
        Assert.Equal("Menu_Theme (game)", MenuTheme());
    }

    [Fact]
    public void MainMenuLabelIsTheXmasText()
    {
        var menu = new MainMenuMono();
        menu.Start();
        Assert.Equal("[AFDBF5]BriveTecy XMAS FOR V2.4[-]", menu.nguiWindowManager.labelTexts[EnumNGUIWindow.MainMenu]);
    }
}
