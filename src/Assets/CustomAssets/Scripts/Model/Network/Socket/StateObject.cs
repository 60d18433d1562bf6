/*
 * Holds a fixed 4096-byte buffer allocated per instance, with its size exposed as a constant.
 */
using Google.Protobuf;
using System.Net.Sockets;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    internal class StateObject
    {
        public const int BufferSize = 4096;
        internal byte[] buffer = new byte[BufferSize];
    }

}
