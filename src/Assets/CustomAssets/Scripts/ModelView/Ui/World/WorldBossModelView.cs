/*
 * Backs a world boss window. SetData stores the tile coordinate, and when the point at that
 * coordinate in ViewportData has a world boss it records the boss config id, restarts a loop
 * firing RefreshHp every five seconds while the boss lives, and asks the server for the attack
 * count and last attack time, kept in BossInfo. Re-enabling after the first open waits a second
 * and restarts the loop if the boss is still there; disabling stops it.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class WorldBossInfo
    {
        private int _times;

        public int AttackTimes
        {
            // Reads are capped at 25: a stored 30 reads back as 25, while _times keeps the raw
            // value.
            get { return _times > 25 ? 25 : _times; }
            set { _times = value; }
        }

        private long _lastAttackTime;

        public long LastAttackTime
        {
            get { return _lastAttackTime; }
            set { _lastAttackTime = value; }
        }
    }

    public class WorldBossModelView : WindowModelViewBase
    {
        /// <summary>
        /// True until Start runs; Unity calls OnEnable before Start, so the first enable skips the
        /// delayed refresh.
        /// </summary>
        private bool _isFirstOpen = true;

        private WorldBossInfo _bossInfo;

        /// <summary>
        /// Handle of the running RefreshBossInfo loop; each start path stops it first so only one
        /// loop runs at a time.
        /// </summary>
        private Coroutine _cor;

        public TileCoordinate WorldPointCoord { get; set; }

        public int BossConfigId;
        public System.Action RefreshHp;

        public WorldBossInfo BossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        /// <summary>
        /// Looked up from the ViewportData singleton on every read, so each access reflects the
        /// current data for the stored coordinate.
        /// </summary>
        public WorldPoint Wp
        {
            get { return NoObjSingleton<ViewportData>.Instance.GetPoint(WorldPointCoord); }
        }

        public override void SetData(object param)
        {
            WorldPointCoord = (TileCoordinate) param;
            // Posted before the boss check, so the view refreshes even when the point holds no
            // boss.
            SafePostDataChangeEvent();

            if (Wp.WorldBoss != null)
            {
                BossConfigId = Wp.WorldBoss.ConfigId;

                if (_cor != null)
                {
                    StopCoroutine(_cor);
                    _cor = null;
                }

                _cor = StartCoroutine(RefreshBossInfo());


                var reqWorldBossInfo = new ReqWorldBossInfo();
                reqWorldBossInfo.WorldBossPosition = WorldPointCoord;
                // The reply callback builds a fresh WorldBossInfo from the server's attack count
                // and previous attack time, replaces BossInfo and posts another data-change event.
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqWorldBossInfo,
                    reqWorldBossInfo, (data) =>
                    {
                        var worldBossInfoRes = ResWorldBossInfo.Parser.ParseFrom(data);

                        var worldBossInfo = new WorldBossInfo();
                        worldBossInfo.AttackTimes = worldBossInfoRes.AttackCount;
                        worldBossInfo.LastAttackTime = worldBossInfoRes.PreAttackTime;

                        BossInfo = worldBossInfo;

                        SafePostDataChangeEvent();
                    });
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
        }

        void Start()
        {
            _isFirstOpen = false;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (_isFirstOpen)
            {
                return;
            }
            StartCoroutine("DelayGetPoint");
        }

        IEnumerator DelayGetPoint()
        {
            // Waits one second after re-enabling before reading the point again.
            yield return new WaitForSeconds(1f);
            if (Wp != null && Wp.WorldBoss != null)
            {
                if (_cor != null)
                {
                    StopCoroutine(_cor);
                    _cor = null;
                }

                _cor = StartCoroutine(RefreshBossInfo());
            }
            SafePostDataChangeEvent();
        }

        IEnumerator RefreshBossInfo()
        {
            // Fires RefreshHp every 5 seconds while the boss exists with HP above 0, then once
            // more after the loop ends so listeners see the final state.
            while (Wp != null && Wp.WorldBoss != null && Wp.WorldBoss.CurrentHP > 0)
            {
                RefreshHp.SafePostEvent();
                yield return new WaitForSeconds(5f);
            }
            RefreshHp.SafePostEvent();
            // Clearing _cor tells later start paths that no loop is running.
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
        }
    }
}
