/*
 * Builds the tap menu for a monster point. When the point carries monster data, the name label is
 * replaced by the monster's configured name. Button 0 closes this menu and opens the monster info
 * popup for the point. Button 1 starts the shared monster attack flow.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMonster : BuildingMenuDelegate
    {
        public BuildingMenuDelegateMonster(BuildingMenu owner) : base(owner)
        {
            
        }

        public override void Setup()
        {
            base.Setup();
            // Points without MonsterMsg keep whatever name base.Setup() wrote.
            if (VarDelegate.ModelView.Wpoint.MonsterMsg != null)
            {
                // The name comes from the GdsEnemyField config row whose id is the monster's
                // CfgId.
                EnemyField enemyField = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(VarDelegate.ModelView.Wpoint.MonsterMsg.CfgId);
                VarDelegate.TextUserName.text = enemyField.Name;
            }
        }
        
        public override void OnBtn0Click()
        {
            // The menu is closed before MonsterInfo opens, so the two windows are never shown
            // together.
            CODWindowManager.Instance.CloseWindow (UiViewEnum.BuildingMenu);
            CODWindowManager.Instance.Open(UiViewEnum.MonsterInfo,
                VarDelegate.ModelView.Wpoint,
                WindowLayer.Popup,
                WindowAni.DefaultOpen,
                true);
        }

        public override void OnBtn1Click()
        {
            MonsterSpeedAttack();
        }
    }
}
