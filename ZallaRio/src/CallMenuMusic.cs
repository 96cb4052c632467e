/*
 * Loads an audio file into an AudioClip with a UnityWebRequest, polling until the request
 * finishes, and returns null when the request fails or throws.
 */
using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Networking;

namespace ZallaRio
{
    internal class CallMenuMusic
    {
        public static async Task<AudioClip> GetAudioClip(string file, AudioType audioType)
        {
            AudioClip audioClip = null;
            using (UnityWebRequest webRequest = UnityWebRequestMultimedia.GetAudioClip(file, audioType))
            {
                // The send operation is not awaited; the loop below detects completion by checking
                // isDone every 5 ms.
                webRequest.SendWebRequest();

                try
                {
                    while (!webRequest.isDone)
                        await Task.Delay(5);

                    // Only connection and protocol errors are logged here; any other result goes
                    // to GetContent, whose exceptions the catch below logs.
                    if (webRequest.result == UnityWebRequest.Result.ConnectionError || webRequest.result == UnityWebRequest.Result.ProtocolError)
                        Debug.Log("Failed charger audio clip" + webRequest.error);
                    else
                        audioClip = DownloadHandlerAudioClip.GetContent(webRequest);
                }
                catch (Exception exception)
                {
                    Debug.Log(exception);
                }
            }
            return audioClip;
        }
    }
}
