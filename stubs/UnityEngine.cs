// Stand-in for the Unity engine, which is not rebuilt here: only the members that the mods call.
// No audio is decoded; a request reads the local file it names, and a clip is its file's name.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine(message);
    }

    public class AudioClip
    {
        public string name { get; set; }
    }

    public enum AudioType { UNKNOWN, ACC, AIFF, IT, MOD, MPEG, OGGVORBIS, S3M, WAV, XM, XMA, VAG, AUDIOQUEUE }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result { Success, ConnectionError, ProtocolError }

        internal string url;
        internal AudioType audioType;
        internal byte[] data;

        public bool isDone { get; private set; }
        public Result result { get; private set; }
        public string error { get; private set; }

        /// <summary>
        /// This stub runs synchronously, reads url as a local file path and returns nothing,
        /// whereas Unity's SendWebRequest works asynchronously and returns an operation to wait on.
        /// </summary>
        public void SendWebRequest()
        {
            try
            {
                data = File.ReadAllBytes(url);
                result = Result.Success;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                result = Result.ConnectionError;
            }
            isDone = true;
        }

        public void Dispose() => data = null;
    }

    public static class UnityWebRequestMultimedia
    {
        public static UnityWebRequest GetAudioClip(string uri, AudioType audioType) => new UnityWebRequest { url = uri, audioType = audioType };
    }

    public static class DownloadHandlerAudioClip
    {
        public static AudioClip GetContent(UnityWebRequest request)
        {
            return request.data == null || request.audioType == AudioType.UNKNOWN ? null : new AudioClip { name = Path.GetFileName(request.url) };
        }
    }
}
