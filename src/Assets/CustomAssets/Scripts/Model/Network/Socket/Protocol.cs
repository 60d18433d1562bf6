/*
 * Wraps a Transporter on a connected socket. It packs outgoing protobuf messages into CmdWrapper
 * frames and parses incoming frames before handing them to PomeloClient. Its state is mirrored
 * into CommonUtils.Networkstatus. It is Start on creation and Logining when a login-type command
 * is sent, which also starts the transporter. It becomes Working once ResLogin arrives and Closed
 * on Close. Until Working, only the two login commands get through.
 */
using System.Net.Sockets;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class Protocol
    {
        private ProtocolState _state;
        private Transporter _transporter;
        private PomeloClient _pc;

        public Protocol(PomeloClient pc, System.Net.Sockets.Socket socket)
        {
            _pc = pc;
            _transporter = new Transporter(socket, ProcessMessage);
            _transporter.OnDisconnect = OnDisconnect;
            ProtocolState = ProtocolState.Start;
        }

        public ProtocolState ProtocolState
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                CommonUtils.Networkstatus = (int)_state;
            }
        }

        /// <summary>
        ///  send a request or a notity to the server
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="msg"></param>
        internal void Send(CmdWrapper.Types.CmdType typeId, IMessage msg)
        {
            Send(typeId, 0, msg);
        }

        internal void Send(CmdWrapper.Types.CmdType typeId, int seqId, IMessage msg)
        {
            // For example, a ReqHeartBeat sent before login returns here without sending or
            // raising an error. Callbacks that PomeloClient already registered for it stay in
            // place.
            if (ProtocolState != ProtocolState.Working && typeId != CmdWrapper.Types.CmdType.ReqGetLoginServerInfo && typeId != CmdWrapper.Types.CmdType.ReqLogin)
            {
                return ;
            }

            if ( typeId == CmdWrapper.Types.CmdType.ReqGetLoginServerInfo || typeId == CmdWrapper.Types.CmdType.ReqLogin )
            {
                ProtocolState = ProtocolState.Logining;
                // The transporter is started only by a login-type send. Each such send calls Start
                // again.
                _transporter.Start();
            }

            // The timestamp is 0 until server time is known.
            CmdWrapper cmdWrapper = new CmdWrapper { CmdType = typeId, CmdNumber = seqId,T = Utility.ServerTimeReady ? Utility.GetServerTime() : 0 };
            if (msg != null)
            {
                cmdWrapper.CmdData = msg.ToByteString();
            }
            EDebug.Log("send:" + seqId + " : " + typeId);

            _transporter.Send(cmdWrapper.ToByteArray());
        }

        internal void ProcessMessage(byte[] bytes)
        {
            var msg = CmdWrapper.Parser.ParseFrom(bytes);
            if (msg.CmdType == CmdWrapper.Types.CmdType.ResLogin)
            {
                // Working is set before dispatch, so handlers of the ResLogin reply can send
                // ordinary requests right away.
                ProtocolState = ProtocolState.Working;
            }

            _pc.ProcessMessage(msg);
        }

        private void OnDisconnect(bool isServerDisconnect)
        {
            // Transport disconnects go through PomeloClient.Disconnect, which ignores repeats.
            _pc.Disconnect(isServerDisconnect);
        }

        internal void Close()
        {
            _transporter.Close();
            ProtocolState = ProtocolState.Closed;
        }

    }
}
