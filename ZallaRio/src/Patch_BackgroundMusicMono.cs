/*
 * After BackgroundMusicMono.Start, picks a random file from the mod's Music folder, loads it, and
 * registers it as the menu theme. A missing or empty folder, or a failed load, leaves the existing
 * menu theme in place.
 */
using HarmonyLib;
using Platform;
using UnityEngine;

namespace ZallaRio
{
    internal class Patch_BackgroundMusicMono
    {
        [HarmonyPatch(typeof(BackgroundMusicMono), "Start")]
        public class BackgroundMusicMono_Start
        {
            /// <summary>
            /// Because this is async void, Start returns before the clip loads, so the swap happens
            /// later.
            /// </summary>
            private static async void Postfix(BackgroundMusicMono __instance)
            {
                if (FindDirectories.GetMusicFolder("/Music") != null)
                {
                    string[] musicFiles = SdDirectory.GetFiles(FindDirectories.GetMusicFolder("/Music"));
                    if (musicFiles.Length > 0)
                    {
                        // The int overload of Random.Range excludes the maximum, giving indices 0
                        // to Length-1; files of any extension can be chosen.
                        string music = musicFiles[UnityEngine.Random.Range(0, musicFiles.Length)];
                        AudioClip audioFile = await CallMenuMusic.GetAudioClip(music, AudioTypes.GetAudioFormat(music));
                        if (audioFile == null)
                        {
                            Debug.LogWarning("Failed to load audio clip, null");
                            return;
                        }
                        // The old Menu_Theme state is dropped before the new clip is added under
                        // the same key.
                        __instance.musicTrackStates.Remove(BackgroundMusicMono.MusicTrack.Menu_Theme);
                        __instance.AddMusicTrack(BackgroundMusicMono.MusicTrack.Menu_Theme, audioFile);
                    }
                }
            }
        }
    }
}
