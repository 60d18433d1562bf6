/*
 * Holds the grid, type and edit mode for the dress window. When SetData gets null it keeps the
 * previous parameter, but it still posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView
{
    public class EquipDressParam
    {
        public int GridId;
        public int TypeId;
        /// <summary>
        /// Stays 1 unless the caller sets it.
        /// </summary>
        public int EditType = 1;
    }

    /// <summary>
    /// 装备穿戴
    /// </summary>
    public class EquipDressModelView : WindowModelViewBase
    {
        public EquipDressParam CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            if (param != null)
            {
                CurrentData = (EquipDressParam) param;
            }

            SafePostDataChangeEvent();
        }
    }
}
