using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class SocketTests
    {
        /// <summary>
        /// A request sent through PomeloClient goes out through Protocol and Transporter as a 4-byte
        /// big-endian length and a CmdWrapper body; the server side reads the frame and gets back
        /// the command, its request number and the request message.
        /// </summary>
        [Fact]
        public void RequestIsFramedAsLengthAndCmdWrapper()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var client = PomeloClient.Instance;
                client.CurrentServer = PomeloClient.Server.Ticket;
                client.InitClient(IPAddress.Loopback.ToString(), new[] { port });
                var request = new ReqGetLoginServerInfo { DeviceId = "device-1", OsLang = "en", AppVersion = "1.0" };
                // Not connected yet, so the send throws; the request once connected still goes out.
                Assert.ThrowsAny<Exception>(() => client.Login(CmdWrapper.Types.CmdType.ReqGetLoginServerInfo, request, null));
                client.Connect();

                using var server = listener.AcceptSocket();
                server.ReceiveTimeout = 5000;
                Assert.True(SpinWait.SpinUntil(() => client.NetWorkState == NetWorkState.Connected, 5000));

                client.Login(CmdWrapper.Types.CmdType.ReqGetLoginServerInfo, request, null);

                var head = ReadExactly(server, Transporter.HeadLength);
                var length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 0));
                var wrapper = CmdWrapper.Parser.ParseFrom(ReadExactly(server, length));

                Assert.Equal(CmdWrapper.Types.CmdType.ReqGetLoginServerInfo, wrapper.CmdType);
                Assert.True(wrapper.CmdNumber > 0);
                Assert.Equal(request, ReqGetLoginServerInfo.Parser.ParseFrom(wrapper.CmdData));
                Assert.Equal(ProtocolState.Logining, client.ProtocolState);

                client.CurrentServer = PomeloClient.Server.None;
                client.Disconnect(false);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// A connect that fails with a socket error other than refused or timed out (the broadcast
        /// address, which TCP cannot reach) is counted as Error once the connect timeout passes.
        /// </summary>
        [Fact]
        public void UnreachableHostEndsInError()
        {
            var client = PomeloClient.Instance;
            client.CurrentServer = PomeloClient.Server.Ticket;
            client.InitClient(IPAddress.Broadcast.ToString(), new[] { 9 });
            client.Connect();

            Assert.True(SpinWait.SpinUntil(() => client.NetWorkState == NetWorkState.Error, 10000));
            client.CurrentServer = PomeloClient.Server.None;
        }

        private static byte[] ReadExactly(Socket socket, int count)
        {
            var buffer = new byte[count];
            var read = 0;
            while (read < count)
            {
                var n = socket.Receive(buffer, read, count - read, SocketFlags.None);
                Assert.True(n > 0, "connection closed before the frame was complete");
                read += n;
            }
            return buffer;
        }
    }
}
