/*
 * Adds nothing to WindowModelViewBase: it holds no data and overrides no member.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    public class CommanderModelView : WindowModelViewBase
    {
    }
}
