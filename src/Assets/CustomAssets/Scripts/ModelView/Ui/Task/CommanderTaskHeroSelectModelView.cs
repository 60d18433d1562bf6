/*
 * Holds the commission task chosen for hero selection. SetData casts the parameter to
 * CommissionTaskInfo, throwing on any other type, and posts a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class CommanderTaskHeroSelectModelView : WindowModelViewBase
    {
        public CommissionTaskInfo CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (CommissionTaskInfo)param;
            
            SafePostDataChangeEvent();
        }
    }
}
