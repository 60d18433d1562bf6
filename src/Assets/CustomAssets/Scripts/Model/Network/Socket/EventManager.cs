/*
 * Holds callbacks for the network client: success and error callbacks keyed by request id, and
 * listeners for server-pushed messages keyed by command type. PomeloClient registers both
 * callbacks under a new id before each send. When a reply comes back, it calls the Invoke methods
 * with the reply's command number or command type. Nothing here removes id entries, so each id
 * keeps its last registration.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class EventManager
    {
        public class HandlerCallBack<T>
        {
            public int Caller;
            public Action<T> CallBack;
            public bool ForbidInput;
        }

        private readonly Dictionary<int, HandlerCallBack<byte[]>> _okCallBackMap = new Dictionary<int, HandlerCallBack<byte[]>>();

        private readonly Dictionary<int, HandlerCallBack<int>> _errorCallbackMap = new Dictionary<int, HandlerCallBack<int>>();

        private readonly Dictionary<CmdWrapper.Types.CmdType, List<Action<byte[]>>> _eventMap = new Dictionary<CmdWrapper.Types.CmdType, List<Action<byte[]>>>();

        /// <summary>
        /// Ids of zero or less are ignored, because replies with such command numbers are routed to
        /// the event listeners instead.
        /// </summary>
        public void AddOkCallBack(int id, Action<byte[]> callback, bool forbidInput = false)
        {
            if ( id <= 0 )
            {
                return;
            }
            var handlerCallBack = new HandlerCallBack<byte[]>
            {
                Caller = id,
                CallBack = callback,
                ForbidInput = forbidInput
            };
            // The indexer replaces any earlier callback under the same id.
            _okCallBackMap[id] = handlerCallBack;
        }
        public void AddErrorCallBack(int id, Action<int> callback, bool forbidInput = false)
        {
            if (id <= 0)
            {
                return;
            }
            var handlerCallBack = new HandlerCallBack<int>
            {
                Caller = id,
                CallBack = callback,
                ForbidInput=forbidInput
            };
            _errorCallbackMap[id] = handlerCallBack;
        }

        public void InvokeCallBack(int id, byte[] data)
        {
            if ( !_okCallBackMap.ContainsKey(id) )
            {
                return;
            }
            // The response event is posted before the null check, so a UI that waits with
            // forbidInput is released even when no callback was given.
            FunUtil.SafePostEvent(WinManager.OnNetResponse, _okCallBackMap[id].ForbidInput);
            if ( _okCallBackMap[id].CallBack == null )
            {
                return;
            }
            _okCallBackMap[id].CallBack.Invoke(data);
        }

        /// <summary>
        /// Returns true only when a callback existed and ran. False makes PomeloClient fall back to
        /// logging and its global NetMsgErrorEvent.
        /// </summary>
        public bool InvokeErrorCallBack(int id, int data)
        {
            if (!_errorCallbackMap.ContainsKey(id))
            {
                return false;
            }
            FunUtil.SafePostEvent(WinManager.OnNetResponseError, _okCallBackMap[id].ForbidInput);
            FunUtil.SafePostEvent(WinManager.OnNetResponse, _okCallBackMap[id].ForbidInput);
            if (_errorCallbackMap[id].CallBack == null)
            {
                return false;
            }
            _errorCallbackMap[id].CallBack.Invoke(data);
            return true;
        }

        public void AddOnEvent(CmdWrapper.Types.CmdType eventName, Action<byte[]> callback)
        {
            List<Action<byte[]>> cbs;
            if (_eventMap.TryGetValue(eventName, out cbs))
            {
                // Delegate equality compares target and method, so registering the same handler
                // twice adds it only once.
                if (cbs.Contains(callback))
                {
                    return;
                }
                cbs.Add(callback);
            }
            else
            {
                cbs = new List<Action<byte[]>>();
                cbs.Add(callback);
                _eventMap.Add(eventName, cbs);
            }
        }

        /// <summary>
        /// This drops every listener for the command type, not just one.
        /// </summary>
        public void RemoveOnEvent(CmdWrapper.Types.CmdType eventName)
        {
            if (_eventMap.ContainsKey(eventName))
            {
                _eventMap.Remove(eventName);
            }
        }

        public void InvokeOnEvent(CmdWrapper.Types.CmdType typeId, byte[] msg)
        {
            if (!_eventMap.ContainsKey(typeId))
            {
                return;
            }

            var cbs = _eventMap[typeId];
            // Listeners run in registration order, each getting the same byte array.
            foreach (var cb in cbs)
            {
                cb.Invoke(msg);
            }
        }
    }
}
