/*
 * Stores the uid of the equipment shown in the detail window. It runs base SetData first and posts
 * a change afterwards.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    public class EquipDetailParam
    {
        public long Uid;
    }

    /// <summary>
    /// 装备详情
    /// </summary>
    public class EquipDetailModelView : WindowModelViewBase
    {
        public EquipDetailParam CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A null param leaves CurrentData null.
            CurrentData = (EquipDetailParam) param;
            SafePostDataChangeEvent();
        }
    }
}
