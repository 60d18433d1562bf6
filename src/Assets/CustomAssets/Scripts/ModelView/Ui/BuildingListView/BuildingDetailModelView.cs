/*
 * Tracks which building and detail tab the building detail window shows. SetData unpacks a
 * BuildingDetailData into Data and CurrentType. While the window is enabled, the static
 * BuildingInfoChangeAction event refreshes Data for the same building id.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.ModelView.Building;

    /// <summary>
    /// 建筑详情tab，transform切换
    /// </summary>
    public class BuildingDetailData
    {
        public BuildingBaseModelView BuildingBaseModelView;
        public BuildingDetailType Type;
    }

    public class BuildingDetailModelView : WindowModelViewBase
    {
        public BuildingBaseModelView Data;
        public BuildingDetailType CurrentType;

        public override void SetData(object param)
        {
            base.SetData(param);
            // param must be a non-null BuildingDetailData, because its members are read right
            // away.
            var data = (BuildingDetailData)param;
            Data = data.BuildingBaseModelView;
            CurrentType = data.Type;

            SafePostDataChangeEvent();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            BuildingBaseModelView.BuildingInfoChangeAction += BuildingInfoChangeAction;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            BuildingBaseModelView.BuildingInfoChangeAction -= BuildingInfoChangeAction;
        }

        private void BuildingInfoChangeAction(BuildingBaseModelView obj)
        {
            // Data must already be set by SetData before an event arrives. A change to a different
            // building leaves Data alone but still posts a data change.
            if (obj.Id == Data.Id)
            {
                Data = obj;
            }
            SafePostDataChangeEvent();
        }
    }
}
