// Stand-in for the Unity engine: UnityEngine.Networking.UnityWebRequest, doing real HTTP with System.Net.Http to the address it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        internal const string kHttpVerbGET = "GET";
        internal const string kHttpVerbPOST = "POST";

        private static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true })
        {
            Timeout = System.Threading.Timeout.InfiniteTimeSpan
        };

        private readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        private Task m_Task;
        private long m_DownloadedBytes;
        private UnityWebRequestAsyncOperation m_Operation;

        // Written by the sending task before it completes; read on the main thread once it has.
        private long m_ResponseCode;
        private string m_Error;
        private bool m_NetworkError;
        private byte[] m_Body;
        private bool m_Finished;

        internal UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        internal string url { get; }
        internal string method { get; }
        public DownloadHandler downloadHandler { get; internal set; }
        internal UploadHandler uploadHandler { get; set; }

        /// <summary>Seconds; 0 means no timeout.</summary>
        public int timeout { get; set; }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() };
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var request = new UnityWebRequest(uri, kHttpVerbPOST) { downloadHandler = new DownloadHandlerBuffer() };
            byte[] data = formData.data;
            if (data.Length > 0)
            {
                request.uploadHandler = new UploadHandlerRaw(data);
            }
            foreach (var header in formData.headers)
            {
                request.SetRequestHeader(header.Key, header.Value);
            }
            return request;
        }

        public void SetRequestHeader(string name, string value)
        {
            m_Headers[name] = value;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            // A second call returns the same operation without sending again; Unity throws
            // InvalidOperationException when a request is sent twice.
            if (m_Task == null)
            {
                m_Operation = new UnityWebRequestAsyncOperation(this);
                m_Task = Task.Run(SendAsync);
            }
            return m_Operation;
        }

        /// <summary>True once the HTTP call has finished (successfully or not).</summary>
        public bool isDone
        {
            get
            {
                // The body reaches downloadHandler only on the first read of isDone after the task
                // ends, so its data stays empty until something checks isDone; Unity fills the
                // handler itself.
                if (!m_Finished && m_Task != null && m_Task.IsCompleted)
                {
                    m_Finished = true;
                    downloadHandler?.ReceiveData(m_Body ?? Array.Empty<byte>());
                }
                return m_Finished;
            }
        }

        public ulong downloadedBytes => (ulong)Interlocked.Read(ref m_DownloadedBytes);

        public bool isNetworkError => isDone && m_NetworkError;

        public bool isHttpError => isDone && !m_NetworkError && m_ResponseCode >= 400;

        public string error
        {
            get
            {
                if (!isDone)
                {
                    return null;
                }
                if (m_NetworkError)
                {
                    return m_Error;
                }
                return m_ResponseCode >= 400 ? "HTTP/1.1 " + m_ResponseCode + " " + m_Error : null;
            }
        }

        private async Task SendAsync()
        {
            using (var cancel = new CancellationTokenSource())
            {
                if (timeout > 0)
                {
                    cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
                }
                try
                {
                    var uri = new Uri(url);
                    if (uri.IsFile)
                    {
                        m_Body = await File.ReadAllBytesAsync(uri.LocalPath, cancel.Token);
                        Interlocked.Exchange(ref m_DownloadedBytes, m_Body.Length);
                        m_ResponseCode = 200;
                        return;
                    }
                    using (var message = new HttpRequestMessage(new HttpMethod(method), uri))
                    {
                        if (uploadHandler != null)
                        {
                            message.Content = new ByteArrayContent(uploadHandler.data);
                        }
                        foreach (var header in m_Headers)
                        {
                            if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                            {
                                message.Content ??= new ByteArrayContent(Array.Empty<byte>());
                                message.Content.Headers.Remove(header.Key);
                                message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                            }
                        }
                        using (var response = await s_Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                        {
                            m_ResponseCode = (long)response.StatusCode;
                            m_Error = response.ReasonPhrase;
                            using (var stream = await response.Content.ReadAsStreamAsync(cancel.Token))
                            using (var buffer = new MemoryStream())
                            {
                                var chunk = new byte[16 * 1024];
                                int read;
                                while ((read = await stream.ReadAsync(chunk, 0, chunk.Length, cancel.Token)) > 0)
                                {
                                    buffer.Write(chunk, 0, read);
                                    Interlocked.Add(ref m_DownloadedBytes, read);
                                }
                                m_Body = buffer.ToArray();
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    m_NetworkError = true;
                    m_Error = "Request timeout";
                }
                catch (Exception e)
                {
                    m_NetworkError = true;
                    m_Error = e is HttpRequestException && e.InnerException != null ? e.InnerException.Message : e.Message;
                }
            }
        }

        public void Dispose()
        {
            // Only the handlers are dropped and the sending task runs on; Unity's Dispose aborts
            // an unfinished request and disposes its handlers.
            downloadHandler = null;
            uploadHandler = null;
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request)
        {
            webRequest = request;
        }

        internal UnityWebRequest webRequest { get; }

        internal override bool CheckDone() => webRequest.isDone;
    }
}
