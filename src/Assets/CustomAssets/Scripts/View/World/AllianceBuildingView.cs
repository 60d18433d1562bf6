/*
 * Draws an alliance building on the world map, one of four kinds: center, resource, tower or
 * depot. Init runs the base setup first, which stores the world point, then picks a model prefab
 * from the point type and, for resource buildings, from the config's resource type. AddModel swaps
 * in that model, and SetParameters attaches tower behaviour when the point is a tower. SetName
 * overrides the base hook so the name plate shows a type title and a status suffix, colored by
 * whether the building belongs to the local player's alliance.
 */
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using COD.AssetBundles;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class AllianceBuildingView : BuildingView
    {
        /// <summary>
        /// The model instance currently shown under this view; AddModel destroys it before loading
        /// a replacement, so repeated Init calls never stack models.
        /// </summary>
        private GameObject _obj;

        public override void SetName()
        {
            base.SetName();

            // Nothing is drawn until the name plate has been created asynchronously by the base
            // class and the point carries alliance building data.
            if (_buildingName != null && ModelView.PointDataData.AllianceBuilding != null)
            {
                var allianceBuilding = ModelView.PointDataData.AllianceBuilding;
                var nameColor = (int) BuildingNameView.NameColor.Player;

                // 第一行
                var nameStr = string.Empty;
                switch (ModelView.PointDataData.Type)
                {
                    case WorldPointType.PointtypeAlliancebuildingCenter:
                        nameStr = LangUtil.GetString("IDS_Help_Fortress_Title_1");
                        break;
                    case WorldPointType.PointtypeAlliancebuildingResource:
                        nameStr = LangUtil.GetString("IDS_Help_AllianceResource_Title_1");
                        break;
                    case WorldPointType.PointtypeAlliancebuildingTower:
                        nameStr = LangUtil.GetString("IDS_Help_AllianceTower_Title_1");
                        break;
                    case WorldPointType.PointtypeAlliancebuildingDepot:
                        nameStr = LangUtil.GetString("IDS_Help_AllianceWareHouse_Title_1");
                        break;
                }

                // Own alliance gets the Player color; anyone else's, or any building when the
                // player has no alliance, gets Enemy.
                if (PlayerModel.PlayerData.IsInAlliance() &&
                    PlayerModel.PlayerData.GetAllianceInfo().AllianceId == allianceBuilding.AllianceId)
                {
                    nameColor = (int) BuildingNameView.NameColor.Player;
                }
                else
                {
                    nameColor = (int) BuildingNameView.NameColor.Enemy;
                }

                // A negative build speed means demolition and takes priority over every other
                // state.
                if (allianceBuilding.BuildSpeed < 0)
                {
                    nameStr += "(" + LangUtil.GetString("IDS_Alliance_Building_Demolish") + ")";
                }
                else
                {
                    // Suffix choice, e.g. TotalBuildValue 100: Complete with BuildValue 100 gives
                    // "complete"; Complete with BuildValue 80 and speed 5 gives "building", speed
                    // 0 gives "broken"; not Complete with speed 5 gives "building", speed 0 gives
                    // "incomplete".
                    if (allianceBuilding.Complete)
                    {
                        if (allianceBuilding.BuildValue >= allianceBuilding.TotalBuildValue)
                        {
                            nameStr += "(" + LangUtil.GetString("IDS_Alliance_Building_Complete") + ")";
                        }
                        else if (allianceBuilding.BuildSpeed > 0)
                        {
                            nameStr += "(" + LangUtil.GetString("UI_World_Info_Building") + ")";
                        }
                        else
                        {
                            nameStr += "(" + LangUtil.GetString("IDS_Alliance_Building_Broken") + ")";
                        }
                    }
                    else
                    {
                        if (allianceBuilding.BuildSpeed > 0)
                        {
                            nameStr += "(" + LangUtil.GetString("UI_World_Info_Building") + ")";
                        }
                        else
                        {
                            nameStr += "(" + LangUtil.GetString("IDS_Alliance_Building_Incomplete") + ")";
                        }
                    }
                }


                _buildingName.SetText(nameStr, nameColor);
                // Alliance buildings show no level, so the level text is cleared.
                _buildingName.SetLevel(string.Empty);
            }
        }

        public override void Init(WorldPoint wp)
        {
            // The base call must come first because it assigns ModelView.PointDataData, which the
            // switch below reads.
            base.Init(wp);
            var modelPath = string.Empty;
            switch (ModelView.PointDataData.Type)
            {
                case WorldPointType.PointtypeAlliancebuildingCenter:
                    modelPath = "wmp_bld_AllianceBunker_pre";
                    break;
                case WorldPointType.PointtypeAlliancebuildingResource:
                    // Resource buildings share one point type, so the concrete model comes from
                    // the config row looked up by the building's ConfigId.
                    var config = GdsManager.Instance.GetGds<GdsAllianceBuilding>()
                        .GetItemById(ModelView.PointDataData.AllianceBuilding.ConfigId);
                    switch (config.ResourceType)
                    {
                        case 1:
                            modelPath = "wmp_bld_AllianceFarm_pre";
                            break;
                        case 2:
                            modelPath = "wmp_bld_AllianceSteelPlant_pre";
                            break;
                        case 3:
                            modelPath = "wmp_bld_AllianceOilRefinery_pre";
                            break;
                        case 4:
                            modelPath = "wmp_bld_AllianceMineralMine_pre";
                            break;
                        // An unknown resource type leaves modelPath empty, so AddModel only
                        // removes any old model and shows nothing.
                        default:
                            EDebug.LogError("策划表填写错误，该资源建筑没有资源类型");
                            break;
                    }

                    break;
                case WorldPointType.PointtypeAlliancebuildingTower:
                    modelPath = "wmp_bld_AllianceTower_pre";
                    break;
                case WorldPointType.PointtypeAlliancebuildingDepot:
                    modelPath = "wmp_bld_AllianceDepot_pre";
                    break;
            }

            AddModel(modelPath);
        }

        /// <summary>
        /// Destroys the previous model first, then loads the prefab synchronously and instantiates
        /// it under this transform. Empty names and failed loads both leave the view without a
        /// model.
        /// </summary>
        private void AddModel(string model)
        {
            if (_obj != null)
            {
                Destroy(_obj);
            }

            if (model == string.Empty)
            {
                return;
            }

            var modelPrefab = CODAssetManager.Load<GameObject>(model);
            if (modelPrefab == null)
            {
                EDebug.LogError("没有发现联盟建筑的模型: " + model);
                return;
            }

            // Local placement is kept relative to the parent, then lifted 0.1 world units and
            // scale reset to one.
            _obj = Instantiate(modelPrefab, transform, false);
            _obj.transform.position += Vector3.up * 0.1f;
            _obj.transform.localScale = Vector3.one;
            SetParameters(_obj);
        }

        /// <summary>
        /// Only towers get extra behaviour: an AllianceDefenseTower component obtained through
        /// AddMissingComponent and fed the building data.
        /// </summary>
        private void SetParameters(GameObject model)
        {
            if (ModelView.PointDataData.Type == WorldPointType.PointtypeAlliancebuildingTower)
            {
                var towerScript = model.AddMissingComponent<AllianceDefenseTower>();
                towerScript.SetData(ModelView.PointDataData.AllianceBuilding);
            }
        }

        public override bool IsSameType(WorldPoint wp)
        {
            // True for the four alliance building types; false for null and every other type.
            return wp != null && (wp.Type == WorldPointType.PointtypeAlliancebuildingCenter ||
                                  wp.Type == WorldPointType.PointtypeAlliancebuildingResource ||
                                  wp.Type == WorldPointType.PointtypeAlliancebuildingTower ||
                                  wp.Type == WorldPointType.PointtypeAlliancebuildingDepot);
        }
    }
}
