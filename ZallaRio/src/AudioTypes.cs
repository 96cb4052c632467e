/*
 * Maps a file path's extension, compared case-insensitively, to the Unity AudioType needed to load
 * that file as a clip; any unlisted or missing extension yields AudioType.UNKNOWN.
 */
using UnityEngine;

namespace ZallaRio
{
    internal class AudioTypes
    {
        public static AudioType GetAudioFormat(string file)
        {
            // GetExtension keeps the leading dot, so ".MP3" lowercases to ".mp3" and matches.
            return System.IO.Path.GetExtension(file).ToLowerInvariant() switch
            {
                ".aac" =>  AudioType.ACC,
                ".aiff" => AudioType.AIFF,
                ".it" => AudioType.IT,
                ".mod" => AudioType.MOD,
                ".mp3" => AudioType.MPEG,
                ".ogg" => AudioType.OGGVORBIS,
                ".s3m" => AudioType.S3M,
                ".wav" => AudioType.WAV,
                ".xm" => AudioType.XM,
                ".xma" => AudioType.XMA,
                ".vag" => AudioType.VAG,
                ".audioqueue" => AudioType.AUDIOQUEUE,
                _ => AudioType.UNKNOWN,
            };
        }
    }
}
