/*
 * Holds the commander upgrade info list handed to the upgrade window. SetData keeps the caller's
 * parameter object, and only this class can replace it.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    public class CommanderUpgradeRewardParam
    {
        public List<CommanderUpgradeInfo> CommanderUpgradeInfos;
    }

    public class CommanderUpgradeModelView : WindowModelViewBase
    {
        public CommanderUpgradeRewardParam CommanderUpgradeRewardParam { get; private set; }

        public override void SetData(object param)
        {
            // Stores the object as is and posts no change event. A null param clears the property.
            CommanderUpgradeRewardParam = (CommanderUpgradeRewardParam) param;
        }
    }
}
