/*
 * Bundles an Outbuildings entry, its OutBuildingInfo, function strings and a description for the
 * make window. SetData runs the base handling, stores the param cast to AncillaryData and posts a
 * change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using UFramework;
    using System.Collections.Generic;

    public class AncillaryData
    {
        public Outbuildings Data;

        public OutBuildingInfo Info;

        public List<string> FuncStrs;

        public string FuncDes;
    }

    public class AncillaryMakeModelView : WindowModelViewBase
    {
        public AncillaryData CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (AncillaryData)param;
            SafePostDataChangeEvent();
        }
    }
}
