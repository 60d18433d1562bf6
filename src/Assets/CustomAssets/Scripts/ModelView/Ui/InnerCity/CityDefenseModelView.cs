/*
 * Carries a tile position, building type and ids for the city defense window. One SetData takes
 * the Params object, and the other edits its type and building id in place.
 */
using Com.Albetro.Cod.Protocol;
using System.Security.Policy;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    public class CityDefenseModelView : WindowModelViewBase
    {
        public class Params
        {
            public Com.Albetro.Cod.Protocol.TileCoordinate Pos { get; set; }
            public int TypeId { get; set; }
            public long BuildingId { get; set; } //田地点击用的id

            public long SrcBuildingId { get; set; }//田地点击后,在切换城市使用的id，
        }

        public Params Config { get; private set; }

        public override void SetData(object param)
        {
            // Non-Params input leaves Config null, and no change is posted.
            Config = param as Params;
        }

        //只在reset方法中使用，
        public void SetData(int typeId, long buildingId)
        {
            // Requires Config from the other overload. The change is posted only after both fields
            // are updated.
            Config.TypeId = typeId;
            Config.BuildingId = buildingId;
            SafePostDataChangeEvent();
        }
    }
}
