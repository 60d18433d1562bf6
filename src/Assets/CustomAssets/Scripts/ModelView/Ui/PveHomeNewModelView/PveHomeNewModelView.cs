/*
 * Funnels six EventHelper notifications about march lists, single marches, march queue deletion
 * and player info refresh into UpdateMarchList, which calls SafePostDataChangeEvent. Every handler
 * discards its payload, so any of these events causes the same post. Subscriptions are added in
 * OnEnable and removed in OnDisable. One post also runs on enable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView
{
    public class PveHomeNewModelView : WindowModelViewBase
    {
        /// <summary>
        /// Nothing in this class assigns this field. It keeps whatever value external code sets.
        /// </summary>
        public WorldType CurrentType;

        protected void OnEnable()
        {
            base.OnEnable();
            EventHelper.OnMyMarchListUpdate += OnMarchListUpdate;
            EventHelper.OnMyMarchInfoUpdate += OnMarchInfoUpdate;
            EventHelper.OnMyMarchInfoAdd += OnMarchInfoAdd;
            EventHelper.OnMyMarchInfoRemove += OnMarchInfoRemove;
            // RefreshPlayerInfo takes no arguments, so UpdateMarchList is attached directly rather
            // than through a wrapper.
            EventHelper.RefreshPlayerInfo += UpdateMarchList;
            EventHelper.OnMarchQueueDelete += OnMarchQueueDelete;
            // Posts once on enable, so the view refreshes without waiting for a march event.
            UpdateMarchList();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // Each removal matches one subscription in OnEnable. Keep the two lists in step when
            // adding events.
            EventHelper.OnMyMarchListUpdate -= OnMarchListUpdate;
            EventHelper.OnMyMarchInfoUpdate -= OnMarchInfoUpdate;
            EventHelper.OnMyMarchInfoAdd -= OnMarchInfoAdd;
            EventHelper.OnMyMarchInfoRemove -= OnMarchInfoRemove;
            EventHelper.RefreshPlayerInfo -= UpdateMarchList;
            EventHelper.OnMarchQueueDelete -= OnMarchQueueDelete;
        }

        /// <summary>
        /// The single place the march events converge. Change the refresh here rather than in the
        /// individual handlers.
        /// </summary>
        private void UpdateMarchList()
        {
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// The dictionary, march info and id arguments in these handlers are ignored.
        /// </summary>
        private void OnMarchListUpdate(Dictionary<long, MarchInfo> marchDic)
        {
            UpdateMarchList();

        }

        private void OnMarchInfoUpdate(MarchInfo marchInfo)
        {
            UpdateMarchList();
        }

        private void OnMarchInfoAdd(MarchInfo marchInfo)
        {
            UpdateMarchList();
        }

        private void OnMarchInfoRemove(long marchId)
        {
            UpdateMarchList();
        }

        private void OnMarchQueueDelete()
        {
            UpdateMarchList();
        }
    }
}
