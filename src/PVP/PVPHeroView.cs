/*
 * Builds the soldier models for one army inside a hero view. The army's config supplies the model
 * name and formation. The formation's positions come as a flat list of x and z pairs, and each
 * pair becomes one instantiated model, scaled by 1.34, turned 90 degrees about Y and given a
 * PVEPlayerView.
 */
namespace PVP
{
    using System;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using UFramework;
    using UnityEngine;
    using PVE.VIEW;

    public class PVPHeroView : BaseHeroView
    {
        public override void CreateAllPlayerView(int armyId, bool leftSide, Action loadDoneCallBack)
        {
            base.CreateAllPlayerView(armyId, leftSide, loadDoneCallBack);
            // The list is emptied after the base call so only the models built here are counted.
            _playerViewList.Clear();
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            GameObject prefab = CODAssetUtil.LoadWithDefault<GameObject>(armsData.ModelName, CODMiniPackUtil.PveModelMiniId(armyId));
            FormationList formation = GdsManager.Instance.GetGds<GdsFormationList>().GetItemById(armsData.Formation);
            Google.Protobuf.Collections.RepeatedField<float> positions = GdsManager.Instance.GetGds<GdsFormationList>().GetPositions(formation.Id, formation.Count);
            if (prefab != null)
            {
                float scale = 1.34f;
                // Example: ten position values give five models, and the pair (1, -0.5) lands at
                // local (1.34, 0, -0.67). If the prefab does not load, no models are made and
                // _playerCount becomes 0.
                for (int i = 0; i < positions.Count / 2; i++)
                {
                    GameObject playerObj = Instantiate(prefab);
                    playerObj.transform.SetParent(transform);
                    playerObj.transform.localPosition = new Vector3(positions[i * 2] * scale, 0f, positions[i * 2 + 1] * scale);
                    playerObj.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
                    PVEPlayerView playerView = playerObj.AddComponent<PVEPlayerView>();
                    playerView.Init(armyId, 1f);
                    _playerViewList.Add(playerView);
                }
            }
            _playerCount = _playerViewList.Count;
        }
    }
}
