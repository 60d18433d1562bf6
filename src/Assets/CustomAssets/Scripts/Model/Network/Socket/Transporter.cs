/*
 * Frames a TCP byte stream into length-prefixed messages and hands each complete payload to a
 * callback on Unity's frame loop. Send adds a 4-byte big-endian length before the payload.
 * Receiving runs in socket async callbacks, where ProcessBytes switches between ReadHead and
 * ReadBody to rebuild messages across any chunk boundaries and enqueues each payload under a lock.
 * ParseQueueCoroutine drains that queue every frame into the processor given to the constructor.
 * Start must be called after construction; Close only flips the state so later callbacks stop, and
 * OnDisconnect reports a peer shutdown (true) or an error (false).
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class Transporter
    {
        /// <summary>
        /// Static, so one handler serves every instance; EndReceive posts socket errors to it as a
        /// category, a short message and the full exception text.
        /// </summary>
        public static Action<string, string, string> FabricLog;

        public const int HeadLength = 4;

        /// <summary>
        /// Reused for every BeginReceive; its buffer is the chunk that ProcessBytes parses after
        /// each completed receive.
        /// </summary>
        private StateObject _stateObject = new StateObject();
        private System.Net.Sockets.Socket _socket;
        private Action<byte[]> _messageProcesser;

        private TransportState _transportState;
        private IAsyncResult _asyncReceive;
        private IAsyncResult _asyncSend;
        /// <summary>
        /// Collects the 4 header bytes, which may arrive split over several receives; while in
        /// ReadHead, _bufferOffset counts how many it already holds.
        /// </summary>
        private byte[] _headBuffer = new byte[HeadLength];
        /// <summary>
        /// Holds header plus body of the message being read; it starts at HeadLength bytes and
        /// grows through EnsureBufferCapacity, and in ReadBody _bufferOffset counts the bytes
        /// written, header included.
        /// </summary>
        private byte[] _buffer;
        private int _bufferOffset;
        private int _pkgLength;
        /// <summary>
        /// Static, so all Transporter instances share this lock; it guards _receiveQueue between
        /// the socket callback and the coroutine.
        /// </summary>
        private static readonly System.Object _queueLock = new System.Object();
        private Queue<byte[]> _receiveQueue = new Queue<byte[]>();

        internal Action<bool> OnDisconnect;

        public Transporter(System.Net.Sockets.Socket socket, Action<byte[]> processer)
        {
            _socket = null;
            _socket = socket;
            _messageProcesser = processer;
            _transportState = TransportState.ReadHead;
        }

        public void Start()
        {
            // Clearing first drops messages left from an earlier run before the new receive loop
            // and drain coroutine start.
            _receiveQueue.Clear();
            Receive();
            Utility.UtilityStartCoroutine(ParseQueueCoroutine());
        }

        public void Send(byte[] buffer)
        {
            if (_transportState != TransportState.Closed)
            {
                // Example: a 10-byte payload becomes 14 bytes, 00 00 00 0A and then the payload,
                // because HostToNetworkOrder makes the length big-endian before GetBytes.
                byte[] useBuffer = new byte[buffer.Length + 4];
                var bufferLength = BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(buffer.Length));
                Array.Copy(bufferLength, useBuffer, bufferLength.Length);
                Array.Copy(buffer, 0, useBuffer, bufferLength.Length, buffer.Length);

                _asyncSend = _socket.BeginSend(useBuffer, 0, useBuffer.Length, SocketFlags.None, SendCallback, _socket);
            }
        }

        private void SendCallback(IAsyncResult asyncSend)
        {
            if(_transportState != TransportState.Closed)
                _socket.EndSend(asyncSend);
        }

        public void Receive()
        {
            // EndReceive starts the next receive only after handling this one, so one receive is
            // outstanding at a time.
            _asyncReceive = _socket.BeginReceive(_stateObject.buffer, 0, _stateObject.buffer.Length, SocketFlags.None, EndReceive, (_stateObject));
        }

        internal void Close()
        {
            // Only the state changes here; Send, SendCallback, EndReceive and ProcessBytes each
            // check for Closed and stop their work.
            _transportState = TransportState.Closed;
        }

        private void EndReceive(IAsyncResult asyncReceive)
        {
            if(_transportState == TransportState.Closed)
                return;
            StateObject state = (StateObject) asyncReceive.AsyncState;
            var socket = this._socket;
            try
            {
                int bytesRead = socket.EndReceive(asyncReceive);
                // Zero bytes means the peer shut down its side; this path reports
                // OnDisconnect(true) and starts no further receive.
                if(bytesRead > 0)
                {
                    ProcessBytes(state.buffer, 0, bytesRead);
                    if(_transportState != TransportState.Closed)
                        Receive();
                }
                else
                {
                    EDebug.Log("EndReceive recv length <= 0, Server disconnect on purpose");
                    if (OnDisconnect!=null)
                    {
                        OnDisconnect(true);
                    }
                }
            }
            catch(SocketException e)
            {
                string errorInfo = e.ToString();
                EDebug.Log("EndReceive SocketException, ErrorCode :" + e.ErrorCode + " SocketErrorCode : " + e.SocketErrorCode + " ErrorMsg : " + e.Message);
                // The report to FabricLog goes through a late-update action instead of being made
                // in this callback; errorInfo is taken first so the closure carries the text.
                Utility.ActionOnLateUpdate(null, o =>
                    {
                        Utility.SafePostEvent<string, string, string>(FabricLog, "Network", "EndReceive SocketException " + e.ErrorCode, errorInfo);
                    }, "FabricLog EndReceive");

                if (OnDisconnect != null)
                {
                    OnDisconnect(false);
                }
            }
        }

        /// <summary>
        /// In the Closed state neither branch runs and the chunk is dropped; ReadHead and ReadBody
        /// call back here for leftover bytes, so one chunk can yield several messages.
        /// </summary>
        internal void ProcessBytes(byte[] bytes, int offset, int limit)
        {
            if(_transportState == TransportState.ReadHead)
            {
                ReadHead(bytes, offset, limit);
            }
            else if(_transportState == TransportState.ReadBody)
            {
                ReadBody(bytes, offset, limit);
            }
        }

        private void ReadHead(byte[] bytes, int offset, int limit)
        {
            // Example: with 2 header bytes already held and a 10-byte chunk, headBufferLeft is 2,
            // those 2 bytes finish the header and the other 8 go on to ReadBody.
            int bytesAvailable = limit - offset;
            int headBufferLeft = HeadLength-_bufferOffset;
            if(bytesAvailable >= headBufferLeft)
            {
                //RecvHead enough
                WriteBytes(bytes, offset, headBufferLeft, _bufferOffset, _headBuffer);

                //进行网络字节序转换
                if(BitConverter.IsLittleEndian)
                {
                    // The header is big-endian; reversing on little-endian hosts lets ToInt32 read
                    // the length correctly.
                    Array.Reverse(_headBuffer);
                }
                _pkgLength = BitConverter.ToInt32(_headBuffer, 0);
                // The upper bound keeps _pkgLength + HeadLength, the total size used in ReadBody,
                // from overflowing int.
                if(_pkgLength < 0 || _pkgLength > int.MaxValue - HeadLength)
                {
                    EDebug.Log("ReadHead invalid package length : " + _pkgLength);
                    Close();
                    if (OnDisconnect != null)
                    {
                        OnDisconnect(false);
                    }
                    return;
                }
                _buffer = new byte[HeadLength];
                WriteBytes(_headBuffer, 0, HeadLength, _buffer);
                offset += headBufferLeft;
                _bufferOffset = HeadLength;
                _transportState = TransportState.ReadBody;

                //Left some Body in teh Recv buffer, process it
                if(offset <= limit)
                {
                    ProcessBytes(bytes, offset, limit);
                }
            }
            else
            {
                //RecvHead NOT enough, wait for next time recv and continue ReadHead
                WriteBytes(bytes, offset, bytesAvailable, _bufferOffset, _headBuffer);
                _bufferOffset += bytesAvailable;
            }
        }

        private void ReadBody(byte[] bytes, int offset, int limit)
        {
            // Totals include the header: length 100 gives buffSize 104, and with _bufferOffset 4
            // there are still 100 body bytes to read.
            int buffSize = _pkgLength + HeadLength;
            int bufferLeft = buffSize - _bufferOffset;
            if(offset +bufferLeft <= limit)
            {
                EnsureBufferCapacity(_bufferOffset + bufferLeft, buffSize);
                WriteBytes(bytes, offset, bufferLeft, _bufferOffset, _buffer);
                offset += bufferLeft;
                // Copying exactly _pkgLength bytes from HeadLength drops the header and any spare
                // capacity in _buffer.
                byte[] bufferReady = new byte[_pkgLength];
                Array.Copy(_buffer, HeadLength, bufferReady, 0, _pkgLength);

                lock (_queueLock)
                {
                    _receiveQueue.Enqueue(bufferReady);
                }

                _bufferOffset = 0;
                _pkgLength = 0;
                // A Closed state is not overwritten, so a Close during parsing stops further
                // parsing.
                if(_transportState != TransportState.Closed)
                    _transportState = TransportState.ReadHead;

                //Some left in the recv buffer may be head or body of other package
                if(offset < limit)
                {
                    ProcessBytes(bytes, offset, limit);
                }
            }
            else
            {
                //RecvBody NOT enough
                EnsureBufferCapacity(_bufferOffset + (limit - offset), buffSize);
                WriteBytes(bytes, offset, limit-offset, _bufferOffset, _buffer);
                _bufferOffset += (limit - offset);
                _transportState = TransportState.ReadBody;
            }
        }

        /// <summary>
        /// At the end of every frame, hands all queued payloads to the processor in arrival order;
        /// the lock is held during those calls, so the receive side waits to enqueue until they
        /// return.
        /// </summary>
        IEnumerator ParseQueueCoroutine()
        {
            while (true)
            {
                lock (_queueLock)
                {
                    while (_receiveQueue.Count > 0)
                    {
                        _messageProcesser(_receiveQueue.Dequeue());
                    }
                }              
                yield return new WaitForEndOfFrame();
            } 
        }

        private void EnsureBufferCapacity(int required, int total)
        {
            if (_buffer.Length >= required)
                return;
            // Grows by doubling (or to required) until more than half of the final size is
            // reached, then jumps to the full size; with total 104, a 4-byte buffer asked for 10,
            // 30, 60 and 70 grows to 10, 30, 60 and 104.
            int size = _buffer.Length > total / 2 ? total : Math.Max(required, _buffer.Length * 2);
            Array.Resize(ref _buffer, size);
        }

        private void WriteBytes(byte[] source, int start, int length, byte[] target)
        {
            WriteBytes(source, start, length, 0, target);
        }

        /// <summary>
        /// Copies byte by byte with no bounds checks of its own; callers size the target first,
        /// with EnsureBufferCapacity or the fixed header array.
        /// </summary>
        private void WriteBytes(byte[] source, int start, int length, int offset, byte[] target)
        {
            for(int i = 0; i < length; i++)
            {
                target[offset+i] = source[start+i];
            }
        }
    }
}
