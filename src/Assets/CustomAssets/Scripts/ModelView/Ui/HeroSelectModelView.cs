using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 上阵摆放modelview
    /// </summary>
    public class HeroSelectModelView : WindowModelViewBase
    {

    }
}
