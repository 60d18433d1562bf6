using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 嘎查主视图
    /// </summary>
    public class GaChaModelView : WindowModelViewBase
    {
     
    }
}
