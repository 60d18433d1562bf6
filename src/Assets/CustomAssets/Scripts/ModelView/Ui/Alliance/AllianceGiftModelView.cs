/*
 * Backs the alliance gift window: SetData ignores its argument and asks the server for gift info
 * through PlayerNetManager.ReqAllianceGiftInfo. While the window is enabled, each
 * AllianceGiftDataUpdate event posts a data change. The gift data is never cached here; it is read
 * from PlayerModel.PlayerData on each access.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 联盟礼物
    /// </summary>
    public class AllianceGiftModelView : WindowModelViewBase
    {
        /// <summary>
        /// Static, so subscribers attach to the type rather than to a window instance and stay
        /// attached after the window closes unless they remove themselves.
        /// </summary>
        public static Action<long, Vector2, Vector2, PBAllianceGiftCommon> GiftCellOpenClickAction;//rankpower,starposition，endposition

        public PBAllianceGiftGiant BigGift { get { return PlayerModel.PlayerData.AllianceGiftData; } }

        /// <summary>
        /// Calls GetSortedGiftDic on every read, and nothing is kept in this class.
        /// </summary>
        public Dictionary<long, PBAllianceGiftCommon> GiftDic { get { return PlayerModel.PlayerData.GetSortedGiftDic(); } }

        public static Action<long> GiftCellDeleteClickAction;

        public override void SetData(object param)
        {
            PlayerNetManager.ReqAllianceGiftInfo();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // The event reaches this window only between OnEnable and OnDisable, so an update that
            // fires while it is disabled is not seen here.
            EventHelper.AllianceGiftDataUpdate += GiftDataUpdate;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            EventHelper.AllianceGiftDataUpdate -= GiftDataUpdate;
        }

        private void GiftDataUpdate()
        {
            SafePostDataChangeEvent();
        }
    }
}
