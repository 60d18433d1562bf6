/*
 * Shows one building's details in a window with three tabs (description, sub-buildings, upgrade),
 * a 3D model that a dedicated camera renders into a RawImage, and a scroll list of rows for
 * effects, power, description and unlocks. Refresh reads the bound building data and caches the
 * level records for its current and next level. It then calls BoxSwitch, which syncs the toggles
 * and tab boxes to ModelView.CurrentType and rebuilds the rows, level labels, level board and
 * model. Off the upgrade tab, the previous and next buttons move a preview level between 1 and the
 * maximum and rebuild the model and rows for it. _currentlevel is the shared state: Refresh and
 * the upgrade tab reset it to the building's real level, and the preview buttons move it. OnEnable
 * and OnDisable pair each subscription and create or release the render texture.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// The window's ModelView supplies Data (the building shown) and CurrentType (the selected
    /// tab), and the methods below read both.
    /// </summary>
    public class BuildingDetailView : Foundation.ModelView.Window<BuildingDetailModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;

        [SerializeField]
        protected Button PreBtn;

        [SerializeField]
        protected Button NextBtn;

        [SerializeField]
        protected CodToggle AncillaryTog;

        [SerializeField]
        protected CodToggle DetailTog;

        [SerializeField]
        protected CodToggle UpgradeTog;

        [SerializeField]
        protected BuildingDetailAncillaryBox AncillaryBox;

        [SerializeField]
        protected BuildingDetailDetailBox DetailBox;

        [SerializeField]
        protected BuildingDetailUpgradeBox UpgradeBox;

        [SerializeField]
        protected Text NameTxt;

        [SerializeField]
        protected Text LevelTxt;

        [SerializeField]
        protected Text NextLevelTxt;
        
        [SerializeField]
        protected Text MaxLevelTxt;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected BuildingLevelUpBuffRectModelView BuildingLevelUpBuffRectPrefab;
        
        [SerializeField]
        protected UpgradeBoxRewardRect RewardRect;

        [SerializeField]
        protected ProsperityItem ProsperityItemRect;

        [SerializeField]
        protected RawImage Rawimage;

        /// <summary>
        /// This camera writes into the render texture that Rawimage shows. CreatModel moves it
        /// relative to _cameraInitPosition to fit each model's footprint.
        /// </summary>
        [SerializeField]
        protected Camera Rawcamera;

        [SerializeField]
        protected Transform ModelRoot;

        [SerializeField]
        protected GameObject LevelInfoRoot;

        [SerializeField]
        protected Text CurLevelText;

        [SerializeField]
        protected Text NextLevelText;

        [SerializeField]
        protected GameObject GridRoot;

        [SerializeField]
        protected GameObject UpgradeRewardTextObj;

        [SerializeField]
        protected GameObject Arrow;

        [SerializeField]
        protected BuildLevelInfoBoard BuildLevelBoard;


        /// <summary>
        /// Created in InitHeroDisplayCamera at the size of Rawimage's rect and released in
        /// OnDisable.
        /// </summary>
        private RenderTexture _heroDisplayRenderTexture;
        /// <summary>
        /// Each list tracks the rows it spawned under Scroll.content, so the matching refresh can
        /// destroy the old set before adding a new one.
        /// </summary>
        private readonly List<BuildingLevelUpBuffRectModelView> _buildingBuffRectList = new List<BuildingLevelUpBuffRectModelView>();
        private readonly List<BuildingLevelUpBuffRectModelView> _buildingUnlockRectList = new List<BuildingLevelUpBuffRectModelView>();
        private readonly List<BuildingLevelUpBuffRectModelView> _buildingNormalInfoRectList = new List<BuildingLevelUpBuffRectModelView>();
        private readonly List<BuildingLevelUpBuffRectModelView> _buildingPowerRectList = new List<BuildingLevelUpBuffRectModelView>();
        private readonly List<UpgradeBoxRewardRect> _rewardlist = new List<UpgradeBoxRewardRect>();

        /// <summary>
        /// The single model instance on display. CreatModel destroys it before building the next
        /// one.
        /// </summary>
        private GameObject _model;
        /// <summary>
        /// The level whose model and rows are shown. It equals the building's real level after
        /// Refresh and on the upgrade tab, and the preview buttons move it anywhere from 1 to
        /// _maxlevel.
        /// </summary>
        private int _currentlevel;
        private int _maxlevel;
        /// <summary>
        /// Read from the camera on the first enable. Zero counts as "not yet captured", so a camera
        /// that starts at the origin is simply read again on each enable.
        /// </summary>
        private Vector3 _cameraInitPosition;
        /// <summary>
        /// Parented under the model, so it goes away when CreatModel destroys _model.
        /// </summary>
        private GameObject _upgradeParticle;
        /// <summary>
        /// Level records for the building's real level and the level after it, cached by Refresh.
        /// The power row allows _nextBuildingLevel to be null.
        /// </summary>
        private BuildingLevel _curBuildingLevel;
        private BuildingLevel _nextBuildingLevel;

        /// <summary>
        /// The render texture is built before the handlers are attached. The Back button is also
        /// tagged here each time the window is enabled.
        /// </summary>
        protected void OnEnable()
        {
            InitHeroDisplayCamera();
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            PreBtn.onClick.AddListener(OnPreClick);
            NextBtn.onClick.AddListener(OnNextClick);
            AncillaryTog.onValueChanged += OnAncillarySelect;
            UpgradeTog.onValueChanged += OnUpgradeSelect;
            DetailTog.onValueChanged += OnDetailSelect;
            BuildingDetailUpgradeBox.JumpAction += JumpAction;
            EventHelper.ResourceNotEnoughAction += ResourceNotEnoughAction;
            EventHelper.ShowBuildingUpgradeParticle += ShowUpgradeParticle;
        }

        /// <summary>
        /// Detaches exactly the handlers OnEnable attached, so enabling the window again does not
        /// double them.
        /// </summary>
        protected void OnDisable()
        {
            ReleaseHeroDisplayRenderTexture();
            BackBtn.onValueChanged -= OnBackClick;
            PreBtn.onClick.RemoveListener(OnPreClick);
            NextBtn.onClick.RemoveListener(OnNextClick);
            AncillaryTog.onValueChanged -= OnAncillarySelect;
            UpgradeTog.onValueChanged -= OnUpgradeSelect;
            DetailTog.onValueChanged -= OnDetailSelect;
            BuildingDetailUpgradeBox.JumpAction -= JumpAction;

            EventHelper.ResourceNotEnoughAction -= ResourceNotEnoughAction;
            EventHelper.ShowBuildingUpgradeParticle -= ShowUpgradeParticle;
        }

        /// <summary>
        /// The BuildingInfo argument is not consulted. The particle on whichever model is currently
        /// shown plays.
        /// </summary>
        private void ShowUpgradeParticle(BuildingInfo obj)
        {
            if (_upgradeParticle != null)
            {
                ParticleSystem p = _upgradeParticle.GetComponentInChildren<ParticleSystem>();
                p.Play();
            }
        }

        private void ResourceNotEnoughAction(Dictionary<ResourceType, long> obj)
        {
            
        }

        /// <summary>
        /// Upgrade and sub-building tabs are hidden while viewing another city. The upgrade tab is
        /// also hidden at max level, and the sub-building tab when the building type lists no
        /// outbuildings.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpgradeTog.gameObject.SetActive(!PlayerModel.PlayerData.IsOtherCityModel && this.ModelView.Data.Level < this.ModelView.Data.GdsBuildingBasic.MaxLevel);
            AncillaryTog.gameObject.SetActive(!PlayerModel.PlayerData.IsOtherCityModel && this.ModelView.Data.GdsBuildingBasic.Outbuildings.Count > 0);
            LevelTxt.text = LangUtil.GetString("UI_City_Text_Lv_Building", this.ModelView.Data.Level.ToString());
            _maxlevel = this.ModelView.Data.GdsBuildingBasic.MaxLevel;
            _currentlevel = this.ModelView.Data.Level;
            // Caches the current and next level records for the upgrade rows. At max level, the
            // next lookup asks for _maxlevel + 1.
            _curBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel);
            _nextBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel + 1);
            // At max level the scroll list's parent and the arrow are hidden, so there is no
            // upgrade comparison to show.
            if (this.ModelView.Data.Level >= _maxlevel)
            {
                NextLevelTxt.text = "Max Level!";
                Scroll.transform.parent.gameObject.SetActive(false);
                Arrow.SetActive(false);
            }
            else
            {
                Scroll.transform.parent.gameObject.SetActive(true);
                NextLevelTxt.text = LangUtil.GetString("UI_City_Text_Lv_Building", (this.ModelView.Data.Level + 1).ToString());
            }
            NameTxt.text = LangUtil.GetString(this.ModelView.Data.GdsBuildingBasic.Name);
            // BoxSwitch runs after _currentlevel and the level records are set, because every row,
            // the level text and the model read them.
            BoxSwitch();
            // Announces the building on display after all UI is rebuilt for it.
            Foundation.Common.Utility.SafePostEvent(BuildingBaseModelView.SelectedChangeEvent, this.ModelView.Data);
        }

        private void InitHeroDisplayCamera()
        {
            // Frees any texture left from an earlier enable before a new one replaces it.
            ReleaseHeroDisplayRenderTexture();
            // Width and height are truncated to int. For example, a 512.7 x 300 rect gives a 512 x
            // 300 texture with a 24-bit depth buffer.
            _heroDisplayRenderTexture = new RenderTexture((int)Rawimage.rectTransform.rect.width, (int)Rawimage.rectTransform.rect.height, 24);
            Rawcamera.targetTexture = _heroDisplayRenderTexture;
            Rawimage.texture = _heroDisplayRenderTexture;
            Rawcamera.enabled = true;
            // Sets the preview buttons from the upgrade toggle state as it stands on enable.
            RefreshPreNextButton();
            if (_cameraInitPosition == Vector3.zero)
            {
                _cameraInitPosition = Rawcamera.transform.localPosition;
            }
        }

        private void ReleaseHeroDisplayRenderTexture()
        {
            if (_heroDisplayRenderTexture != null)
            {
                _heroDisplayRenderTexture.Release();
                _heroDisplayRenderTexture = null;
            }
        }

        /// <summary>
        /// Swaps in another building and does a full Refresh. CurrentType is kept, so the same tab
        /// stays selected.
        /// </summary>
        private void JumpAction(BuildingBaseModelView obj)
        {
            this.ModelView.Data = obj;
            Refresh();
        }

        /// <summary>
        /// The bool value is ignored. Any firing sets the tab type, and BoxSwitch then re-derives
        /// all three toggles from it.
        /// </summary>
        private void OnAncillarySelect(bool value)
        {
            this.ModelView.CurrentType = BuildingDetailType.SubBuild;
            BoxSwitch();
        }

        private void OnUpgradeSelect(bool value)
        {
            this.ModelView.CurrentType = BuildingDetailType.Upgrade;
            BoxSwitch();
        }

        private void OnDetailSelect(bool value)
        {
            this.ModelView.CurrentType = BuildingDetailType.Detail;
            BoxSwitch();
        }

        /// <summary>
        /// Toggles are set first because the refresh helpers below branch on UpgradeTog.IsOn.
        /// </summary>
        private void BoxSwitch()
        {
            AncillaryTog.IsOn = this.ModelView.CurrentType == BuildingDetailType.SubBuild;
            UpgradeTog.IsOn = this.ModelView.CurrentType == BuildingDetailType.Upgrade;
            DetailTog.IsOn = this.ModelView.CurrentType == BuildingDetailType.Detail;

            DetailBox.gameObject.SetActive(this.ModelView.CurrentType == BuildingDetailType.Detail);
            UpgradeBox.gameObject.SetActive(this.ModelView.CurrentType == BuildingDetailType.Upgrade);
            AncillaryBox.gameObject.SetActive(this.ModelView.CurrentType == BuildingDetailType.SubBuild);

            // Only the visible box receives data. The other two are left untouched while hidden.
            switch (this.ModelView.CurrentType)
            {
                case BuildingDetailType.Detail:
                    DetailBox.SetData(LangUtil.GetString(this.ModelView.Data.GdsBuildingBasic.Descript));
                    break;
                case BuildingDetailType.SubBuild:
                    AncillaryBox.SetData(this.ModelView.Data);
                    break;
                case BuildingDetailType.Upgrade:
                    UpgradeBox.SetData(this.ModelView.Data);
                    break;
            }

            // The upgrade tab compares the real level with the next one, so any preview level is
            // discarded here.
            if (UpgradeTog.IsOn)
            {
                _currentlevel = this.ModelView.Data.Level;
            }
            // Order matters only in that every step reads the _currentlevel just settled above.
            // The level board always uses the real level.
            RefreshPreNextButton();
            RefreshLevelUpRect();
            RefreshLevelText();
            RefreshLevelBoard();
            // The model is built from BuildingTypeId. The event below looks up the level record by
            // GdsBuildingBasic.TypeId and posts its Model path together with Rawimage.
            CreatModel(this.ModelView.Data.BuildingTypeId, _currentlevel);
            var level = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.GdsBuildingBasic.TypeId, _currentlevel);
            Foundation.Common.Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, level.Model, Rawimage);
        }

        private void RefreshLevelBoard()
        {
            // Passes the building's real level, so paging the preview does not change the board.
            BuildLevelBoard.SetData(this.ModelView.Data.BuildingTypeId,this.ModelView.Data.Level);
        }

        /// <summary>
        /// Clamped at _maxlevel. At the maximum a click still rebuilds the same model and rows, for
        /// example max 25: 25 becomes 26, then 25.
        /// </summary>
        private void OnNextClick()
        {
            _currentlevel++;
            if (_currentlevel > _maxlevel)
            {
                _currentlevel = _maxlevel;
            }
            // Refreshes only the model and the rows and labels that depend on the preview level.
            // Tabs and the level board stay as they are.
            CreatModel(this.ModelView.Data.GdsBuildingBasic.TypeId, _currentlevel);
            var level = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.GdsBuildingBasic.TypeId, _currentlevel);
            Foundation.Common.Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, level.Model, Rawimage);
            RefreshLevelUpRect();
            RefreshLevelText();
        }

        /// <summary>
        /// Floored at 1. From level 1 a click rebuilds level 1 again.
        /// </summary>
        private void OnPreClick()
        {
            _currentlevel--;
            if (_currentlevel < 1)
            {
                _currentlevel = 1;
            }
            CreatModel(this.ModelView.Data.GdsBuildingBasic.TypeId, _currentlevel);
            var level = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.GdsBuildingBasic.TypeId, _currentlevel);
            Foundation.Common.Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, level.Model, Rawimage);
            RefreshLevelUpRect();
            RefreshLevelText();
        }

        private void OnBackClick()
        {
            // Closes the window with no close animation and no callback.
            Close(Foundation.UI.WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// Builds the display model for a type id and level, frames the camera, attaches the
        /// upgrade particle and resizes the floor grid. It replaces the previous model each time.
        /// </summary>
        private void CreatModel(int id, int level)
        {
            if (_model != null)
            {
                Destroy(_model);
            }
            var data = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(id, level);
            var modelWidth = this.ModelView.Data.Width;
            var modelHeight = this.ModelView.Data.Height;
            // For width 40, the footprint used for framing comes from settings record 1 instead of
            // the building's own size. RefreshGridRoot repeats the same rule.
            if (this.ModelView.Data.Width == 40)
            {
                var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
                modelWidth = setting.WallsShowModelAreaX;
                modelHeight = setting.WallsShowModelAreaY;
            }
            // The camera rises by the footprint width and pulls back 1.4 per unit of height. For
            // example, a 4 x 4 building gives y + 4 and z - 5.6 from the captured start position.
            Rawcamera.transform.localPosition = new Vector3(_cameraInitPosition.x, _cameraInitPosition.y + modelWidth, _cameraInitPosition.z - 1.4f * modelHeight);
            // Prefers the level's ModelShow path and falls back to Model when ModelShow is empty.
            var resPath = string.IsNullOrEmpty(data.ModelShow)? data.Model : data.ModelShow;
            var bundleId = BuildingManager.GetMiniPackIdByBuildingType((BuildingType)id);
            // The type id is cast to BuildingType to pick the bundle that LoadWithDefault
            // searches.
            var prefab = CODAssetUtil.LoadWithDefault<Transform>(resPath, (DefaultAssetType)bundleId);
            // If the level's asset cannot be loaded, a generic prefab named by width is used
            // instead, for example width 3 loads "ctm_bld_3".
            if (prefab == null)
            {
                prefab = CODAssetManager.Load<Transform>("ctm_bld_" + this.ModelView.Data.Width);
            }
            var model = Foundation.Common.Utility.AddChildAsLastSibling(prefab, ModelRoot);
            _model = model.gameObject;
            // A width-1 model sits at the root's origin. Larger ones shift by half their
            // footprint, for example 4 x 4 gives (-2, 0.05, 2), using float division.
            if (this.ModelView.Data.Width == 1)
            {
                _model.transform.localPosition = Vector3.zero;
            }
            else
            {
                _model.transform.localPosition = new Vector3(-modelWidth / 2f, 0.05f, modelHeight / 2f);
            }
            
            var prefab_1 = CODAssetManager.Load<GameObject>("City_Building_shengjiOnUI");
            if (prefab_1 != null)
            {
                // For width 40 the particle hangs off the model root, otherwise off the model's
                // first child.
                _upgradeParticle = Instantiate(prefab_1, this.ModelView.Data.Width == 40 ? _model.transform : _model.transform.GetChild(0));
                // Widths 4, 5, 6 and 8 scale the particle, and width 40 scales and moves it. Any
                // other width keeps the prefab's scale and is placed at the parent's origin.
                switch (this.ModelView.Data.Width)
                {
                    case 4:
                        _upgradeParticle.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                        break;
                    case 5:
                        _upgradeParticle.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                        break;
                    case 6:
                        _upgradeParticle.transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
                        break;
                    case 8:
                        _upgradeParticle.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
                        break;
                    case 40: //墙
                        _upgradeParticle.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                        _upgradeParticle.transform.localPosition = new Vector3(2.92f,0,-2.95f);
                        break;
                    default:
                        _upgradeParticle.transform.localPosition = new Vector3(0, 0, 0);
                        break;
                }
            }
            // Moves the whole model hierarchy, the particle included, onto the UI layer.
            _model.transform.ChangeLayersRecursively("UI");
            // Looks up a child effect by a path built from the building type id and hides it when
            // that child exists.
            var healEffect = _model.transform.Find("Building/Direction/building_" + this.ModelView.Data.BuildingTypeId + "(Clone)/eff_zhiliao");
            if (healEffect != null)
            {
                healEffect.gameObject.SetActive(false);
            }
            RefreshGridRoot();
            // Runs after the hierarchy is complete, so the "hold" trigger reaches every child that
            // CODUtil.SetSetTriggerDeep visits.
            CODUtil.SetSetTriggerDeep(_model.transform, "hold");
        }

        private void RefreshLevelUpRect()
        {
            // On the upgrade tab at or above max level, the rows built earlier stay in place
            // rather than being rebuilt. The scroll area holding them is hidden at max level in Refresh.
            if (UpgradeTog.IsOn && _currentlevel >= _maxlevel) return;
            // Each helper appends its rows as last siblings, so the list reads effects, power,
            // description, then unlocks.
            RefreshBuffRectPrefab();
            RefreshPowerInfoRectPrefab();
            RefreshNormalInfoRectPrefab();
            RefreshUnlockRectPrefab();
        }
        
        void UpRewards(BuildingLevel bl)
        {
        }
        
        /// <summary>
        /// Always produces exactly one power row. On the upgrade tab it compares current with next
        /// power (next is 0 when there is no next record). Otherwise it shows the preview level's
        /// power.
        /// </summary>
        private void RefreshPowerInfoRectPrefab()
        {
            foreach (var rect in _buildingPowerRectList)
            {
                Destroy(rect.gameObject);
            }
            _buildingPowerRectList.Clear();

            if (UpgradeTog.IsOn)
            {
                var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                newRect.SetUpgradePower(_curBuildingLevel.Power, _nextBuildingLevel==null?0:_nextBuildingLevel.Power);
                _buildingPowerRectList.Add(newRect);
            }
            else
            {
                var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                newRect.SetDetailPower(GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel).Power);
                _buildingPowerRectList.Add(newRect);
            }
        }
        
        private void RefreshBuffRectPrefab()
        {
            foreach (var rect in _buildingBuffRectList)
            {
                Destroy(rect.gameObject);
            }
            _buildingBuffRectList.Clear();

            foreach (var rect in _rewardlist)
            {
                Destroy(rect.gameObject);
            }
            _rewardlist.Clear();
            // The Unity object check skips the label when it is not assigned. It shows only on the
            // upgrade tab.
            if (UpgradeRewardTextObj)
            {
                UpgradeRewardTextObj.SetActive(UpgradeTog.IsOn);
            }
            

            if (UpgradeTog.IsOn)
            {
                if (this.ModelView.Data.Level >= this.ModelView.Data.GdsBuildingBasic.MaxLevel)
                {
                    UpRewards(null);
                }
                else
                {
                    UpRewards(_nextBuildingLevel);
                }
                
                
                // Both level records must carry effect strings. Entries are paired by position,
                // each as "id;value" split by '|'. For example, cur "10501;20|10602;0" and next
                // "10501;30|10602;0" give one row, type 105 from 20 to 30. The second entry is
                // dropped because both values are 0.
                if (!string.IsNullOrEmpty(_curBuildingLevel.BasicEffect) && !string.IsNullOrEmpty(_nextBuildingLevel.BasicEffect))
                {
                    var list = _curBuildingLevel.BasicEffect.Split('|');
                    var list2 = _nextBuildingLevel.BasicEffect.Split('|');
                    for (int i = 0; i < list.Length; i++)
                    {
                        var list_1 = list[i].Split(';');
                        // Integer division groups effect ids by hundreds: 10501 / 100 = 105, which
                        // is then used as the EffectType.
                        var type = int.Parse(list_1[0]) / 100;
                        var val = int.Parse(list_1[1]);
                        var list2_1 = list2[i].Split(';');
                        var nextval = int.Parse(list2_1[1]);
                        if (val == 0 && nextval == 0)
                        {
                            continue;
                        }
                        var per = BuildingManager.GetBuildTotalEffectPercent(PlayerModel.PlayerData, ModelView.Data.CurrentBuildingInfo, (EffectType)type); // 万分比
                        var dt = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(int.Parse(list_1[0]));
                        bool isPercent = false;
                        if (dt != null)
                        {
                            // A GdsEffectFunction record whose Type is 2 makes the row show a
                            // percentage. A missing record shows a plain number.
                            isPercent = dt.Type == 2;
                        }
                        var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                        newRect.SetUpgradeBuffData(i, type, val, nextval, isPercent);
                        _buildingBuffRectList.Add(newRect);
                    }
                }
                
                // Adds a comparison row of attack values from the arms records for the current and
                // next level.
                if (_curBuildingLevel.TowerData > 0)
                {
                    var dt = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_curBuildingLevel.TowerData);
                    var dt2 = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_nextBuildingLevel.TowerData);
                    if (dt != null)
                    {
                        BuildingLevelUpBuffRectModelView.ArmysDataItem data = new BuildingLevelUpBuffRectModelView.ArmysDataItem();
                        data.Icon = string.Empty;
                        data.CurVal = dt.Attack;
                        data.NextVal = dt2.Attack;
                        data.Des = "UI_Army_Info_Hurt";
                        var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                        newRect.SetArmysData(data);
                        _buildingBuffRectList.Add(newRect);
                    }
                }
            }
            else
            {
                int index = 0;
                // Off the upgrade tab, rows describe the preview level alone instead of a
                // comparison.
                var previewLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel);
                if (!string.IsNullOrEmpty(previewLevel.BasicEffect))
                {
                    // BuildingManager turns the level's effect string into a map from effect id to
                    // value, with the second argument set to true.
                    var dic = BuildingManager.GetBuildingBasicEffectMap(previewLevel, true);
                    foreach (var kvp in dic)
                    {
                        var type = kvp.Key / 100;
                        var val = kvp.Value;
                        var per = BuildingManager.GetBuildTotalEffectPercent(PlayerModel.PlayerData, ModelView.Data.CurrentBuildingInfo, (EffectType)type); // 万分比
                        // per is in parts per ten thousand. For example, val 200 and per 1500 give
                        // Math.Round(200 * 0.15) = 30.
                        var num = (int)Math.Round(val * (per / 10000f));
                        // Zero-value effects get no row, and index advances only for rows actually
                        // added.
                        if (val == 0)
                        {
                            continue;
                        }
                        var dt = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(kvp.Key);
                        bool isPercent=false;
                        if (dt != null)
                        {
                            isPercent = dt.Type == 2;
                        }
                        var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                        // The row receives both the preview level and the real level.
                        newRect.SetBuildingLevel(this._currentlevel, this.ModelView.Data.Level);
                        newRect.SetDetailBuffData(index++, type, val, num, isPercent);
                        _buildingBuffRectList.Add(newRect);
                    }
                }
                if (previewLevel.TowerData > 0)
                {
                    var dt = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(previewLevel.TowerData);
                    if (dt != null)
                    {
                        BuildingLevelUpBuffRectModelView.ArmysDataItem data = new BuildingLevelUpBuffRectModelView.ArmysDataItem();
                        data.Icon = string.Empty;
                        data.CurVal = dt.Attack;
                        // Without a next level to compare, the preview level's attack fills both
                        // current and next.
                        data.NextVal = dt.Attack;
                        data.Des = "UI_Army_Info_Hurt";
                        var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                        newRect.SetArmysData(data);
                        _buildingBuffRectList.Add(newRect);
                    }
                }
            }
        }

        /// <summary>
        /// Unlock rows and the prosperity figure describe the level in _currentlevel, which may be
        /// a preview level.
        /// </summary>
        private void RefreshUnlockRectPrefab()
        {
            foreach (var rect in _buildingUnlockRectList)
            {
                Destroy(rect.gameObject);
            }
            _buildingUnlockRectList.Clear();
            var data = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel);
            // Both an id list and a non-zero UnlockType are required. Each "id;count" entry split
            // by '|' becomes one row of that type.
            if (!string.IsNullOrEmpty(data.UnlockIds) && data.UnlockType != 0)
            {
                var unlockType = data.UnlockType;
                var str = data.UnlockIds.Split('|');

                for (int i = 0; i < str.Length; i++)
                {
                    var temp = str[i].Split(';');
                    // Entries without a count part are skipped instead of failing to parse.
                    if (temp.Length > 1)
                    {
                        int id = int.Parse(temp[0]);
                        int count = int.Parse(temp[1]);
                        var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
                        newRect.SetUnlockData(unlockType, id, count);
                        _buildingUnlockRectList.Add(newRect);
                    }
                }
            }
            // The first requirement whose leading number is 1 supplies the value passed to
            // ProsperityItemRect. With no such entry it receives 0.
            var str2 = FunUtil.GetLongListFromString(data.BuildingRequire);
            long prosperity = 0;
            foreach (var list1 in str2)
            {
                long bid = list1[0];
                if (bid != 1)
                {
                    continue;
                }
                prosperity = list1[1];
                break;
            }
            ProsperityItemRect.SetData(prosperity);
        }

        
        /// <summary>
        /// Adds at most one row holding the level's LevelUpEffectDescription. An empty description
        /// adds no row.
        /// </summary>
        private void RefreshNormalInfoRectPrefab()
        {
            foreach (var rect in _buildingNormalInfoRectList)
            {
                Destroy(rect.gameObject);
            }
            _buildingNormalInfoRectList.Clear();
            var data = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.Data.BuildingTypeId, _currentlevel);
            if (data.LevelUpEffectDescription == string.Empty)
            {
                return;
            }
            var newRect = Utility.AddChildAsLastSibling(BuildingLevelUpBuffRectPrefab, Scroll.content);
            newRect.SetNormalInfoData(data.LevelUpEffectDescription);
            _buildingNormalInfoRectList.Add(newRect); 
        }

        /// <summary>
        /// The preview buttons show only off the upgrade tab, since that tab pins _currentlevel to
        /// the real level.
        /// </summary>
        private void RefreshPreNextButton()
        {
            PreBtn.gameObject.SetActive(!UpgradeTog.IsOn);
            NextBtn.gameObject.SetActive(!UpgradeTog.IsOn);
        }

        /// <summary>
        /// On the upgrade tab this shows "current → next" or, at max level, only the max label. Off
        /// it, a single label with the preview level replaces the text Refresh set earlier.
        /// </summary>
        private void RefreshLevelText()
        {
            if (UpgradeTog.IsOn)
            {
                LevelInfoRoot.SetActive(true);
                LevelTxt.gameObject.SetActive(false);
                CurLevelText.text = LangUtil.GetString("UI_City_Text_Lv", _currentlevel.ToString());
                if (_currentlevel >= this.ModelView.Data.GdsBuildingBasic.MaxLevel)
                {
                    CurLevelText.gameObject.SetActive(false);
                    NextLevelText.gameObject.SetActive(false);
                    MaxLevelTxt.gameObject.SetActive(true);
                    MaxLevelTxt.text = LangUtil.GetString("UI_City_Text_Lv", _currentlevel.ToString());
                }
                else
                {
                    CurLevelText.gameObject.SetActive(true);
                    NextLevelText.gameObject.SetActive(true);
                    MaxLevelTxt.gameObject.SetActive(false);
                    NextLevelText.text = LangUtil.GetString("UI_City_Text_Lv", (_currentlevel + 1).ToString());
                }
            }
            else
            {
                LevelInfoRoot.SetActive(false);
                LevelTxt.gameObject.SetActive(true);
                LevelTxt.text = LangUtil.GetString("UI_City_Text_Lv", _currentlevel.ToString());
            }
        }

        /// <summary>
        /// Sizes the floor grid one unit larger than the footprint and tiles its texture once per
        /// unit. For example, 3 x 3 gives a scale of (4, 4, 1) and a tiling of (3, 3).
        /// </summary>
        private void RefreshGridRoot()
        {
            var modelWidth = this.ModelView.Data.Width;
            var modelHeight = this.ModelView.Data.Height;
            if (this.ModelView.Data.Width == 40)
            {
                var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
                modelWidth = setting.WallsShowModelAreaX;
                modelHeight = setting.WallsShowModelAreaY;
            }
            GridRoot.transform.localScale = new Vector3(modelWidth + 1, modelHeight + 1, 1);
            // Renderer.material gives this renderer its own material instance, so the tiling
            // change is not applied to the shared asset.
            GridRoot.GetComponent<Renderer>().material.SetTextureScale("_MainTex", new Vector2(modelWidth, modelHeight));
        }
    }
}
