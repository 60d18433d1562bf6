/*
 * Renders a player's city on the world map. Init picks a castle model from the castle level, loads
 * each level's prefab once and keeps the instances by level, and shows only the current one. About
 * 0.15 s later, UpdateEffect hides every effect and then turns on or loads the ones the point data
 * calls for: shield, fire, smoke, and for the player's own city the marker and move particle.
 * While the view is enabled, a move-city success plays the particle and a sound for the own city,
 * and a flag update refreshes its flag. SetName builds the name label.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UFramework;

namespace CustomAssets.Scripts.View.World
{
    public class UserBuildingView : BuildingView
    {
        [SerializeField]
        protected Transform ModelTran;
        [SerializeField]
        protected Transform EffectTran;

        /// <summary>
        /// Castle instances keyed by level 1 to 5; Init activates only the current level's
        /// instance.
        /// </summary>
        private readonly Dictionary        < long, GameObject > _models = new Dictionary        < long, GameObject >       ();
        /// <summary>
        /// Effect instances keyed by the fixed key strings passed to InitEffectObject, not by
        /// prefab name.
        /// </summary>
        private readonly Dictionary        < string, GameObject > _effectList = new Dictionary        < string, GameObject >();
        /// <summary>
        /// Captured when the MoveParticle effect finishes loading; MoveCitySuccess plays it only if
        /// it is already set.
        /// </summary>
        private ParticleSystem _moveParticle;
        
        public Vector3 LocalPosition = new Vector3(0, 0.03f, 0);
        /// <summary>
        /// Allows one castle load at a time; Init returns without loading while it is true.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Last level chosen by Init; the load callback compares against it to decide whether its
        /// model stays visible.
        /// </summary>
        private int _currentLevel;

        protected string ProtectEffect = "Wmp_Huzhao";
        protected string SelfEffect = "MyCityTileFx";
        protected string SmokingEffect = "Wmp_Yan_Cz";
        protected string FireEffect = "Wmp_Fire_Cz";
        protected string MoveParticle = "eff_bd";


        /// <summary>
        /// The level fills {0}, so level 3 gives wmp_bld_TheMainCityLv03_pre.
        /// </summary>
        private string CastlePrefabName = "wmp_bld_TheMainCityLv0{0}_pre";
        public override void OnEnable()
        {
            base.OnEnable();
            WorldMapModelView.OnMoveCitySuccess += MoveCitySuccess;
            EventHelper.OnPLayerFlagUpdateAction += OnChangeFlag;
        }

        public override void OnDisable()
        {
            base.OnDisable();
            WorldMapModelView.OnMoveCitySuccess  -= MoveCitySuccess;
            EventHelper.OnPLayerFlagUpdateAction -= OnChangeFlag;
        }

        public override void Init(WorldPoint wp)
        {
            base.Init(wp);
            // Every cached model is hidden before the current level's model is shown.
            foreach (var pair in _models)
            {
                pair.Value.SetActive(false);
            }
            var level = 0;
            if (wp.PlayerMsg != null)
                level = wp.PlayerMsg.CastleLevel/6;
            level = Math.Max(level, 1);
            level = Math.Min(level, 5);
            _currentLevel = level;

            // The delayed call reads ModelView.PointDataData when it fires, not when it was
            // scheduled.
            Utility.DoWait(()=> { UpdateEffect();}, new WaitForSeconds(0.15f));
            
            if (_models.ContainsKey(level))
            {
                _models[level].SetActive(true);
            }
            else
            {
                var prefabName = string.Format(CastlePrefabName, level);


                // While another level is loading, this level is not requested and no model is
                // shown until a later Init asks for it again.
                if(_isLoading)
                {return;}

                _isLoading = true;

                CODAssetManager.LoadAsync<GameObject>(prefabName, (preObj) =>
                    {
                        var obj = GameObject.Instantiate(preObj, ModelTran, false);
                        obj.transform.localPosition = LocalPosition;
                        // If the level is already cached, the existing entry is kept.
                        if (!_models.ContainsKey(level))
                        {
                            _models.Add(level, obj);
                        }

                        // The loaded model stays active only if no later Init has chosen another
                        // level.
                        obj.SetActive(level == _currentLevel);
                        _isLoading = false;
                    });
            }
        }

        private void UpdateEffect()
        {
            // Every effect is hidden first, so only the effects that the checks below request stay
            // visible.
            foreach (var gameObject in _effectList.Values)
            {
                gameObject.gameObject.SetActive(false);
            }

            // Without point data, every effect stays hidden.
            if (ModelView.PointDataData == null)
            {
                return;
            }


            if (ModelView.PointDataData.PlayerMsg != null && ModelView.PointDataData.PlayerMsg.IsShield)
            {
                InitEffectObject("ProtectEffect", this.ProtectEffect);
            }

            //攻占状态
            if (ModelView.PointDataData.PlayerMsg != null && ModelView.PointDataData.PlayerMsg.PlayerCityStatus == 1)
            {
                InitEffectObject("FireEffect", this.FireEffect);
            }
            //废墟
            if (ModelView.PointDataData.PlayerMsg != null && ModelView.PointDataData.PlayerMsg.PlayerCityStatus == 2)
            {
                InitEffectObject("SmokingEffect", this.SmokingEffect);
            }

            // Own city means a user point with player data whose host id equals the current
            // player's id.
            if (ModelView.PointDataData.Type == WorldPointType.PointtypeUser && ModelView.PointDataData.PlayerMsg != null && ModelView.PointDataData.HostUUID == PlayerModel.PlayerData.Id)
            {
                InitEffectObject("SelfEffect", this.SelfEffect);
                InitEffectObject("MoveParticle", this.MoveParticle);
            }

        }


        private void InitEffectObject(string key, string effectName)
        {
            GameObject effectObj;
            // The null check also catches effect objects destroyed since they were stored.
            if (_effectList.TryGetValue(key, out effectObj) && effectObj != null)
            {
                effectObj.gameObject.SetActive(true);
                return;
            }

            CODAssetManager.LoadAsync<GameObject>(effectName, (obj) =>
            {
                // Several loads for the same key can be in flight before the first one completes,
                // so only the first callback stores an instance.
                if (!_effectList.ContainsKey(key))
                {
                    effectObj = Instantiate(obj, EffectTran, false);
                     if(effectObj == null)
                     {return;}

                    _effectList[key] = effectObj;

                    if (key.Equals("MoveParticle"))
                    {
                        // Passing true also finds a ParticleSystem on an inactive child.
                        _moveParticle = effectObj.GetComponentInChildren<ParticleSystem>(true);
                    }
                }
            });
        }

        public override void SetName()
        {
            // With no label or no player data, the label is hidden and nothing else is set.
            if (_buildingName == null || ModelView.PointDataData == null || ModelView.PointDataData.PlayerMsg == null )
            {
                if(_buildingName != null) _buildingName.gameObject.SetActive(false);
                
                return;
            }
            // Label type 0 is the default, 1 is the player's own city and 3 is an alliance member;
            // members get their alliance nickname in parentheses, giving (Tag)Name.
            int type = 0;
            string name = ModelView .PointDataData.PlayerMsg.NickName;
            if (WorldMapHelper.IsSelf(ModelView.PointDataData))
            {
                type = 1;
            }
            else if (WorldMapHelper.IsInAlliance(ModelView.PointDataData))
            {
                type = 3;
                name = "(" + ModelView.PointDataData.PlayerMsg.AllianceNickName + ")" + name;
            }
            
            _buildingName.SetText(name, type);
            _buildingName.SetLevel(ModelView.PointDataData.PlayerMsg.CastleLevel);
            // Only user points show a flag; other points hide the national display.
            if (ModelView.PointDataData.Type == WorldPointType.PointtypeUser )
            {
                _buildingName.SetNationalFlag(ModelView.PointDataData.PlayerMsg.FlagIcon);
            }
            else
            {
                _buildingName.SetNationalShow(false);
            }
        }

        private void MoveCitySuccess()
        {
            // Only the player's own city plays the move particle and sound.
            if (ModelView.PointDataData.Type == WorldPointType.PointtypeUser && ModelView.PointDataData.PlayerMsg != null && ModelView.PointDataData.HostUUID == PlayerModel.PlayerData.Id)
            {
                if (_moveParticle != null)
                {
                    _moveParticle.Play();
                }
                AudioUtil.PlayEffect("UI_Default_MoveCity");
            }
        }


        public override bool IsSameType(WorldPoint wp)
        {
            // The view can be reused for any user-type point.
            return wp != null && wp.Type == WorldPointType.PointtypeUser;
        }

        private void OnChangeFlag()
        {
            // Flag updates apply only to the player's own city, and use the player's current flag.
            if (WorldMapHelper.IsSelf(ModelView.PointDataData))
            {
                _buildingName.SetNationalFlag(PlayerModel.PlayerData.Flag);
            }
        }
        
    }
}
