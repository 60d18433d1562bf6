using System.Net;
using System.Net.Sockets;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// The addresses of the servers the client talks to: the ticket server (a host name; its port
    /// is TicketServerLogin.ServerPort) and the HTTP servers for Gds and bundle downloads. Data is a
    /// static setting, shared by every instance.
    /// </summary>
    public class UnityNet : Singleton<UnityNet>
    {
        public class UrlDataScheme
        {
            /// <summary>Ticket server of the online (product) build.</summary>
            public string TicketServer;
            /// <summary>Ticket server of the develop channel.</summary>
            public string TicketServer234;
            /// <summary>Ticket server of the product channel of a test build.</summary>
            public string TicketServer235;
            public string GdsDownloadUrl;
            public string GdsQueryUrl;
            /// <summary>Key appended to the sorted query values before they are signed.</summary>
            public string GdsQuerySign;
        }

        public static UrlDataScheme Data = new UrlDataScheme
        {
            TicketServer = "127.0.0.1",
            TicketServer234 = "127.0.0.1",
            TicketServer235 = "127.0.0.1",
            GdsDownloadUrl = "http://127.0.0.1:8080/",
            GdsQueryUrl = "http://127.0.0.1:8080/gds/query?",
            GdsQuerySign = string.Empty,
        };

        /// <summary>
        /// The ticket server chosen by SetTicketServer*; static, so a new instance after a scene
        /// change keeps the choice. Until one is chosen the online ticket server is used.
        /// </summary>
        private static string _ticketServer;

        public UrlDataScheme GetData()
        {
            return Data;
        }

        public string TicketServerUrl()
        {
            return string.IsNullOrEmpty(_ticketServer) ? Data.TicketServer : _ticketServer;
        }

        public void SetTicketServer()
        {
            _ticketServer = Data.TicketServer;
        }

        public void SetTicketServer234()
        {
            _ticketServer = Data.TicketServer234;
        }

        public void SetTicketServer235()
        {
            _ticketServer = Data.TicketServer235;
        }

        public string GdsDownloadUrl()
        {
            return Data.GdsDownloadUrl;
        }

        public string GdsQueryUrl()
        {
            return Data.GdsQueryUrl;
        }

        public string GdsQuerySign()
        {
            return Data.GdsQuerySign;
        }

        /// <summary>
        /// The first IPv4 address of this machine, or 127.0.0.1 when it has none.
        /// </summary>
        public static string ClientIp()
        {
            try
            {
                foreach (var address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address.ToString();
                    }
                }
            }
            catch (SocketException)
            {
            }
            return IPAddress.Loopback.ToString();
        }
    }
}
