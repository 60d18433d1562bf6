/*
 * Derives machine-component level and experience figures from the GdsComponentLevel table, where
 * each row holds a component id, a level and an Exp value. Each method scans the whole table and
 * keeps only the rows for the given config id. IsCanUpgradeComponent combines the maximum level
 * found this way with the player's count of the upgrade item named in GdsComponentBasic.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model.MysteryTechnology
{
    public class MysteryTechnologyManager : NoObjSingleton <MysteryTechnologyManager> {

        /// <summary>
        /// Exp is added only when a row's level exceeds the highest level seen so far, so the total
        /// depends on row order. Rows with levels 1(10), 2(20), 3(30) in that order give 60, but in
        /// the order 3, 1, 2 they give 30.
        /// </summary>
        public int GetMachineComponentMaxLevelNeedValueByConfigId(int configId)
        {
            int tempValue=0;
            var componentLevelList=GdsManager.Instance.GetGds<GdsComponentLevel>().GetAllItem();
            int tempLevel = 0;
            foreach (var item in componentLevelList)
            {
                if (item.Value.ComponentId == configId)
                {
                    if (tempLevel < item.Value.Level)
                    {
                        tempLevel = item.Value.Level;
                        tempValue += item.Value.Exp;

                    }
                }
                
            }
            return tempValue;
        }

        /// <summary>
        /// Adds the player's stored Exp to the Exp of every row at or below the current level. For
        /// level 2, Exp 5 and rows 1(10), 2(20), 3(30), the result is 35. The component must exist
        /// for the player, since its fields are read directly.
        /// </summary>
        public int GetCurrentComponentExpByConfigId(int configId)
        {
            MachineComponentInfo machineComponentInfo= PlayerModel.PlayerData.GetMachineComponentByConfigId(configId);
            int level = machineComponentInfo.Level;
            int tempValue= machineComponentInfo.Exp;
            var componentLevelList = GdsManager.Instance.GetGds<GdsComponentLevel>().GetAllItem();
            foreach (var item in componentLevelList)
            {
                if (item.Value.ComponentId == configId)
                {
                    if (level >= item.Value.Level)
                    {
                        tempValue += item.Value.Exp;

                    }
                }

            }
            return tempValue;
        }

        /// <summary>
        /// Returns 0 when the table has no rows for configId.
        /// </summary>
        public int GetComponentMaxLevelByConfig(int configId)
        {
            var componentLevelList = GdsManager.Instance.GetGds<GdsComponentLevel>().GetAllItem();
            int tempLevel=0;
            foreach (var item in componentLevelList)
            {
                if (item.Value.ComponentId == configId)
                {
                    if (tempLevel < item.Value.Level)
                    {
                        tempLevel = item.Value.Level;
                    }
                }
            }
            return tempLevel;
        }

        public bool IsCanUpgradeComponent(MachineComponentInfo componentInfo)
        {
            bool isCan = true;
            int maxLevel = GetComponentMaxLevelByConfig(componentInfo.ConfigId);
            // Being at the maximum level blocks the upgrade. Below it, at least one of the
            // component's configured upgrade item must be in the player's inventory.
            if (componentInfo.Level == maxLevel)
            {
                isCan = false;
            }
            else
            {
                var componentCfg = GdsManager.Instance.GetGds<GdsComponentBasic>().GetItemById(componentInfo.ConfigId);
                ProtoItem protoItem=PlayerModel.PlayerData.GetProtoItemByCfgId(componentCfg.Item);
                if (protoItem == null || protoItem.Count < 1) isCan = false;
            }

            return isCan;
        }
    }

}
