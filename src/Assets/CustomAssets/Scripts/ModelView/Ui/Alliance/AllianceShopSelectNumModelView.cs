/*
 * Passes a store item, a selection type and a confirm callback taking two ints to its window.
 * SetData runs the base handling, stores the param cast to AllianceStoreItemSelectData and posts a
 * change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;
    using System;

    public class AllianceStoreItemSelectData
    {
        public AllianceStoreItemInfo item;
        public AllianceItemSelectType type;
        public Action<int, int> comfirmAction;
    }

    public class AllianceShopSelectNumModelView : WindowModelViewBase
    {
        public AllianceStoreItemSelectData CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (AllianceStoreItemSelectData)param;
            SafePostDataChangeEvent();
        }
    }
}
