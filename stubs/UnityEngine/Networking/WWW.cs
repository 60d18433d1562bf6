// Stand-in for the Unity engine: UnityEngine.WWW, doing real HTTP (through UnityWebRequest) to the address it is given.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    /// <summary>Starts its request when made; a coroutine that yields it waits until isDone.</summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private UnityWebRequest m_Request;

        public WWW(string url)
        {
            m_Request = UnityWebRequest.Get(url);
            m_Request.SendWebRequest();
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Request = new UnityWebRequest(url, postData == null ? UnityWebRequest.kHttpVerbGET : UnityWebRequest.kHttpVerbPOST)
            {
                downloadHandler = new DownloadHandlerBuffer(),
                uploadHandler = postData == null ? null : new UploadHandlerRaw(postData)
            };
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    m_Request.SetRequestHeader(header.Key, header.Value);
                }
            }
            m_Request.SendWebRequest();
        }

        public bool isDone => m_Request == null || m_Request.isDone;

        public override bool keepWaiting => !isDone;

        /// <summary>
        /// Progress jumps from 0 to 1 when done; Unity reports the fraction downloaded so far.
        /// </summary>
        public float progress => isDone ? 1f : 0f;

        public string error => m_Request?.error;

        public byte[] bytes => isDone && m_Request?.downloadHandler != null ? m_Request.downloadHandler.data : Array.Empty<byte>();

        public string text => Encoding.UTF8.GetString(bytes);

        public AssetBundle assetBundle => isDone && error == null ? AssetBundle.LoadFromMemory(bytes) : null;

        public void Dispose()
        {
            m_Request?.Dispose();
            m_Request = null;
        }
    }
}
