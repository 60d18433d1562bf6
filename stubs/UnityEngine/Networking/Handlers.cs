// Stand-in for the Unity engine: UnityEngine.Networking download, upload and certificate handlers.
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public abstract class DownloadHandler
    {
        private byte[] m_Data = Array.Empty<byte>();

        public byte[] data => m_Data;

        /// <summary>
        /// Always decoded as UTF-8 here; Unity uses the charset of the response's Content-Type when
        /// given.
        /// </summary>
        public string text => Encoding.UTF8.GetString(m_Data);

        internal virtual void ReceiveData(byte[] body)
        {
            m_Data = body;
        }
    }

    internal sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    internal abstract class UploadHandler
    {
        public byte[] data { get; protected set; }
    }

    internal sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>Decides whether a server certificate is accepted.</summary>
    public class CertificateHandler
    {
        protected virtual bool ValidateCertificate(byte[] certificateData) => false;
    }
}
