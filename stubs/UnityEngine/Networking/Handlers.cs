// Stand-in for the Unity engine: UnityEngine.Networking download, upload and certificate handlers.
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public abstract class DownloadHandler
    {
        private byte[] m_Data = Array.Empty<byte>();

        public byte[] data => m_Data;

        public string text => Encoding.UTF8.GetString(m_Data);

        internal virtual void ReceiveData(byte[] body)
        {
            m_Data = body;
        }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public abstract class UploadHandler
    {
        public byte[] data { get; protected set; }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>Decides whether a server certificate is accepted.</summary>
    public class CertificateHandler : IDisposable
    {
        protected virtual bool ValidateCertificate(byte[] certificateData) => false;

        public void Dispose()
        {
        }
    }
}
