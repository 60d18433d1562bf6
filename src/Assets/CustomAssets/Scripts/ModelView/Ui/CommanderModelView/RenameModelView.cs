using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    /// <summary>
    /// 改名modelview
    /// </summary>
    public class RenameModelView : WindowModelViewBase
    {
    }
}
