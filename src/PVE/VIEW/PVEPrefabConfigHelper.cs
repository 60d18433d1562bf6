/*
 * Caches the PVEUnitConfg component for each army config ID, taken from a config prefab loaded by
 * model name. The first request for an ID loads "<ModelName>_config". If that load fails, the
 * default config prefab is loaded and cached for that ID instead.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model;

namespace PVE.VIEW
{
    /// <summary>
    /// 缓存prefab的配置
    /// </summary>
    public class PVEPrefabConfigHelper : MonoBehaviour
    {
        
        /// <summary>
        /// Created on the first request. Entries are never removed, so each ID reaches the asset
        /// loader only once.
        /// </summary>
        private static Dictionary<int, PVEUnitConfg> _unitConfigDic;

        public static PVEUnitConfg GetPVEUnitConfig(int ArmyConfigId)
        {
            if(_unitConfigDic == null)
            {
                _unitConfigDic = new Dictionary<int, PVEUnitConfg>();
            }

            if (!_unitConfigDic.ContainsKey(ArmyConfigId))
            {
                ArmsData armsdata = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(ArmyConfigId);

                // When the army ID has no data, modelName stays null and the load looks for
                // "_config" alone.
                string modelName = null;
                if (armsdata != null)
                {
                    modelName = armsdata.ModelName;
                }
                
                GameObject model = CODAssetManager.Load<GameObject>(modelName + "_config");

                if (model == null)
                {
                    BattleLogicHelper.LogError("没有这个模型的prefab配置，模型名字：" + modelName);
                    // The fallback component is cached under this ID as well, so the
                    // missing-prefab error is logged once per ID.
                    model = CODAssetManager.Load<GameObject>("PveUnitConfg_Default");
                }

                PVEUnitConfg unitConfg = model.GetComponent<PVEUnitConfg>();

                _unitConfigDic.Add(ArmyConfigId, unitConfg);
            } 
            
            return _unitConfigDic[ArmyConfigId];
        }

        public static void OnDestroy()
        {
        }
    }
}
