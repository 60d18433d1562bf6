/*
 * Window model view for the commander task window; it declares no members and relies entirely on
 * WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class CommanderTaskModelView : WindowModelViewBase
    {
    }

}
