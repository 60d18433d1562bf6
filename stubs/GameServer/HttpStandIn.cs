// Part of the stand-ins for the game's outside services (sign-in, translation): a small HTTP service on 127.0.0.1.
namespace GameServer
{
    /// <summary>Listens on 127.0.0.1:PORT and answers each request's body with the JSON that Answer gives.</summary>
    public abstract class HttpStandIn : System.IDisposable
    {
        private readonly System.Net.HttpListener _listener = new System.Net.HttpListener();

        protected HttpStandIn(int port, string path)
        {
            Url = "http://127.0.0.1:" + port + path;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        /// <summary>The service's address, to give the client's setting.</summary>
        public string Url { get; }

        /// <summary>The JSON answer to REQUEST with BODY.</summary>
        protected abstract string Answer(System.Net.HttpListenerRequest request, string body);

        private void OnRequest(System.IAsyncResult ar)
        {
            System.Net.HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(ar);
                _listener.BeginGetContext(OnRequest, null);
            }
            catch (System.Exception)
            {
                return;
            }
            string body;
            using (var reader = new System.IO.StreamReader(context.Request.InputStream))
            {
                body = reader.ReadToEnd();
            }
            var bytes = System.Text.Encoding.UTF8.GetBytes(Answer(context.Request, body));
            context.Response.StatusCode = 200;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
