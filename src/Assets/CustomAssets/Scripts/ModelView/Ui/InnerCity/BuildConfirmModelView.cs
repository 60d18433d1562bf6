/*
 * Holds the building parameters for a build confirmation and prices them. Gold sums
 * BuildingManager's GetResourceNeedCodPoint and GetTimeNeedCodPoint for Config.TypeId with 1.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using CityDefenseModelView = Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity.CityDefenseModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    public class BuildConfirmModelView : WindowModelViewBase
    {
        private CityDefenseModelView.Params _param;

        public CityDefenseModelView.Params Config
        {
            get { return _param; }
        }

        // 升级需要的资源 
        public long Gold
        {
            get {
              
                // Recomputed on every read. Reading Gold before SetData, or after a non-Params
                // param, throws because Config is null.
                long ires = BuildingManager.GetResourceNeedCodPoint(
              PlayerModel.PlayerData, Config.TypeId, 1);
                ires += BuildingManager.GetTimeNeedCodPoint(
                    PlayerModel.PlayerData, Config.TypeId, 1);
                return ires;
            }
        }

        public override void SetData(object param)
        {
            // The as cast turns any other type into null instead of throwing.
            _param = param as CityDefenseModelView.Params;
        }
    }
}
