/*
 * Keeps a connection alive by sending numbered heartbeat requests through PomeloClient and
 * disconnects when replies stop. Start bumps a run id and launches a coroutine. Every _interval
 * seconds the coroutine measures the seconds since the last reply or reset and sends the next
 * heartbeat; each reply resets that clock. A Stop, or a later Start, ends an earlier loop when it
 * next wakes, because the loop checks both _stop and its captured run id.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class HeartBeatService
    {
        private int _interval;
        private int _timeout;
        private int _timeoutSeconds;
        private DateTime _lastTime;
        private PomeloClient _pc;
        private int _hbId;
        private bool _stop;
        private int _runId;

        public HeartBeatService(int interval, int timeoutSeconds, PomeloClient pc)
        {
            _interval = interval;
            _timeoutSeconds = timeoutSeconds;
            _pc = pc;
            _hbId = 0;
            _stop = false;
        }

        internal void ResetTimeout()
        {
            _timeout = 0;
            _lastTime = DateTime.Now;
        }

        private bool SendHeartBeat()
        {
            TimeSpan span = DateTime.Now - _lastTime;
            // The seconds are truncated. With timeoutSeconds 20, a gap of 20.9 s gives 20, which
            // is not over the limit, so the connection survives that tick.
            _timeout = (int)span.TotalSeconds;

            // When heartbeat checking is switched off, the clock is reset every tick, so the
            // timeout can never trip.
            if (!CommonUtils.IsCheckHeartBeatDeal())
            {
                ResetTimeout();
            }

            if (_timeout > _timeoutSeconds)
            {
                _pc.Disconnect(false);
                Stop();
                Utility.UtilityStopCoroutine(HeartBeatCoroutine());
                return false;
            }

            var reqHeartBeat = new ReqHeartBeat
            {
                Id = ++_hbId
            };

            _pc.Request(CmdWrapper.Types.CmdType.ReqHeartBeat, reqHeartBeat, HeartBeartCallback);

            return true;
        }

        void HeartBeartCallback(byte[] obj)
        {
            var resHeartBeat = ResHeartBeat.Parser.ParseFrom(obj);
            // A mismatched id is only logged; any reply still resets the timeout.
            if ( resHeartBeat.Id != _hbId )
            {
                EDebug.LogWarning( "HeartBeat Id is not match. client hbId: " + _hbId + " server hbId: " + resHeartBeat.Id );
            }
            ResetTimeout();
        }

        public void Start()
        {
            _timeout = 0;
            _hbId = 0;
            _lastTime = DateTime.Now;
            _stop = false;
            // Loops started before this one see a different run id and exit at their next check.
            _runId++;
            Utility.UtilityStartCoroutine(HeartBeatCoroutine());
        }

        IEnumerator HeartBeatCoroutine()
        {
            int runId = _runId;
            while (!_stop && runId == _runId)
            {
                if (!SendHeartBeat())
                {
                    break;
                }
                yield return new WaitForSecondsRealtime(_interval);
            }

            yield return null;
        }

        public void Stop()
        {
            _hbId = 0;
            _stop = true;
        }
    }
}
