/*
 * Shows a resource field point. The point type chooses the model name, which is written into the
 * config item's Model field. A self or enemy collecting marker is shown from the point's host id.
 * The matching cached model is shown, or loaded if it is not cached yet. Only one load runs at a
 * time: _pendingModel records the latest wanted model, and each finished load starts the next one
 * if the wanted model changed meanwhile.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using System.Collections.Generic;
    using COD.AssetBundles;
    using Foundation.Common;
    using Model.ClientSync;
    using Model.ClientSync.Gds;
    using Model.Gds;
    using Model.Player;
    using UFramework;
    using UnityEngine;
    using WorldPointType = Com.Albetro.Cod.Protocol.WorldPointType;

    public class ResourceBuildingView : BuildingView {
        [SerializeField] protected GameObject SelfCollect;
        [SerializeField] protected GameObject EnemyCollect;

        private MaterialPropertyBlock _prop;
        private SpriteRenderer _hintRenderer;
        /// <summary>
        /// True while a load is running; AddResModel refuses to start another until the callback
        /// clears it.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Latest model requested by Init; a finished load compares its own model with this one to
        /// decide whether to hide its copy and load this one next.
        /// </summary>
        private string _pendingModel;
        private readonly Dictionary<string, GameObject> _models = new Dictionary<string, GameObject>();

        public override void Init(Com.Albetro.Cod.Protocol.WorldPoint wp) {
            base.Init(wp);
            foreach (var data in _models) {
                data.Value.SetActive(false);
            }
            // Any type other than can, oil or tombarthite is given the steel model, including the
            // steel type itself.
            var resourceField = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(ModelView.PointDataData.ResourceField.CfgId);
            if (wp.Type == WorldPointType.PointtypeResourceCan) {
                resourceField.Model = "Model_Can_1";
            } else if (wp.Type == WorldPointType.PointtypeResourceOil) {
                resourceField.Model = "Model_Oil_1";
            } else if (wp.Type == WorldPointType.PointtypeResourceTombarthite) {
                resourceField.Model = "Model_Tombarthite_1";
            }
            else {
                resourceField.Model = "Model_Steel_1";
            }
            SelfCollect.SetActive(false);
            EnemyCollect.SetActive(false);
            // A host id of 0 means nobody is collecting, so both markers stay hidden. A nonzero id
            // shows the self marker for the local player and the enemy marker for anyone else.
            if (wp.HostUUID != 0 && wp.HostUUID == PlayerModel.PlayerData.Id) {
                SelfCollect.SetActive(true);
            } else if (wp.HostUUID != 0 && wp.HostUUID != PlayerModel.PlayerData.Id) {
                EnemyCollect.SetActive(true);
            }
            _pendingModel = resourceField.Model;
            if (_models.ContainsKey(resourceField.Model)) {
                _models[resourceField.Model].SetActive(true);
            } else {
                AddResModel(resourceField.Model);
            }
        }

        /// <summary>
        /// A call made during a load is dropped. For example, if Init asks for oil while can is
        /// loading, the can copy is hidden when it arrives and the oil load then starts.
        /// </summary>
        private void AddResModel(string model) {
            if (_isLoading) {
                return;
            }
            _isLoading = true;
            CODAssetManager.LoadAsync<GameObject>(model, obj => {
                var copy = Instantiate(obj, transform, false);
                // Lifted 0.1 units above the tile.
                copy.transform.position += Vector3.up*0.1f;
                // Cached under the loaded asset's name; Init finds it again only when that name
                // matches the requested model name.
                if (!_models.ContainsKey(obj.name)) {
                    _models.Add(obj.name, copy);
                }
                _isLoading = false;
                // A copy that is no longer the wanted model is hidden. The wanted model is then
                // loaded if it is not already cached.
                if (model != _pendingModel) {
                    copy.SetActive(false);
                    if (!_models.ContainsKey(_pendingModel)) {
                        AddResModel(_pendingModel);
                    }
                }
            });
        }

        public override void SetName() {
            // Shows only the field level from the config, with the label text cleared.
            if (_buildingName != null && ModelView.PointDataData.ResourceField != null) {
                var resourceField = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(ModelView.PointDataData.ResourceField.CfgId);
                if (resourceField != null) {
                    _buildingName.SetText(string.Empty);
                    _buildingName.SetLevel(resourceField.Level);
                } else {
                    EDebug.Log("GdsEnemyField id not find CfgId=" + ModelView.PointDataData.ResourceField.CfgId);
                }
            }
        }

        /// <summary>
        /// Covers the four resource point types, so any of them can reuse this view.
        /// </summary>
        public override bool IsSameType(Com.Albetro.Cod.Protocol.WorldPoint wp) {
            return wp != null &&
                   (wp.Type == WorldPointType.PointtypeResourceCan ||
                    wp.Type == WorldPointType.PointtypeResourceOil ||
                    wp.Type == WorldPointType.PointtypeResourceSteel ||
                    wp.Type == WorldPointType.PointtypeResourceTombarthite);
        }
    }
}
