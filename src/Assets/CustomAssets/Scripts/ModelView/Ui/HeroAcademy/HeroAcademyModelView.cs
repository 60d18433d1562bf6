using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.HeroAcademy
{
    /// <summary>
    /// 武斗学院ModelView
    /// </summary>
    public class HeroAcademyModelView : WindowModelViewBase
    {
        /// <summary>
        /// Read from the config table on every access; nothing is cached.
        /// </summary>
        public Dictionary<int, PositionSetting> PositionSettingDic
        {
            get { return GdsManager.Instance.GetGds<GdsPositionSetting>().GetAllItem(); }
        }

        public long BuildingId;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Unboxing needs a boxed long; a boxed int throws.
            BuildingId= (long) param;
        }
    }
}
