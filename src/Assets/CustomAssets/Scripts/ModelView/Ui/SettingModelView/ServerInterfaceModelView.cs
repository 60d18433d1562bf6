/*
 * Window model view for the server interface window, with no members.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class ServerInterfaceModelView : WindowModelViewBase
    {
    }
}
