/*
 * Records one port's connect attempt: its socket while pending or connected (null after failure or
 * disposal) and the outcome read by the timeout thread.
 */
namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class SocketInfo
    {
        public System.Net.Sockets.Socket Socket;
        public NetWorkState State;
        public int Port;

        public SocketInfo(int port)
        {
            Port = port;
        }
    }
}
