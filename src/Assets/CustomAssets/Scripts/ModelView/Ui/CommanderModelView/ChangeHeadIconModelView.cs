using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    /// <summary>
    /// 头像modelview
    /// </summary>
    public class ChangeHeadIconModelView : WindowModelViewBase
    {
    }
}
