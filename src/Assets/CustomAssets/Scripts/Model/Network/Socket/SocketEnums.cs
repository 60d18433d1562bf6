/*
 * Network, protocol and transport state enums; the NetWorkState members carry
 * System.ComponentModel Description attributes that can be read through reflection.
 */
using System.ComponentModel;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public enum NetWorkState
    {
        [Description("initial state")]
        Closed = 0,
        [Description("connecting server")]
        Connecting,
        [Description("server connected")]
        Connected,
        [Description("disconnected with server")]
        Disconnected,
        [Description("connect timeout")]
        Timeout,
        [Description("netwrok error")]
        Error,
        /// <summary>
        /// Error and SocketError carry the same description text, so the description alone does not
        /// tell them apart.
        /// </summary>
        [Description("netwrok error")]
        SocketError
    }

    public enum ProtocolState
    {
        None = 0,
        Start,
        Logining,
        Working,
        Closed
    }

    public enum TransportState
    {
        /// <summary>
        /// Starts at 1, so 0 is not a TransportState member.
        /// </summary>
        ReadHead = 1,
        ReadBody,
        Closed
    }
}
