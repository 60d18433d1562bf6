/*
 * Window data that stores the ResourceType passed to SetData in CurType; the unboxing cast throws
 * for null or any other boxed type.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    public class NormalLineTextModelView : WindowModelViewBase
    {
        public  ResourceType CurType;
        public override void SetData(object param)
        {
             base.SetData(param);
             CurType = (ResourceType)param;
        }
    }
}
