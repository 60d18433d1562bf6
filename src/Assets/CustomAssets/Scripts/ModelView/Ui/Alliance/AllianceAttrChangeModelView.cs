/*
 * Window model whose Type starts as AttrTypeDesc and is replaced by the boxed AllianceAttrType
 * passed to SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;

using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceAttrChangeModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
            Type = (AllianceAttrType) param;

            SafePostDataChangeEvent();
        }

        public AllianceAttrType Type = AllianceAttrType.AttrTypeDesc;
    }
}
