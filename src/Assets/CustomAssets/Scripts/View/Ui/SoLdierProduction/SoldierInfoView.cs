/*
 * Detail window for one army type, ModelView.CurrentArms, with a 3D model shown in a RawImage.
 * Start saves the active scene and additively loads a showcase scene chosen from
 * CityView.CurArmsType. On completion it activates that scene, posts the create-model event and
 * fills the texts, counts, stat board and button states. OnEnable runs before Start on first
 * activation, so _isFirstStart keeps it from calling LoadSceneComplete before the scene exists;
 * later enables rerun it directly. OnDestroy restores the saved scene and unloads the showcase
 * scene. Army-data and queue events keep the figures current while enabled.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.Soldier;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierInfoView : Window<SoldierInfoModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button DismissBtn;
        [SerializeField] protected Text Name;
        [SerializeField] protected Text Level;
        [SerializeField] protected Text CombatPower;
        [SerializeField] protected Text Description;
        [SerializeField] protected Button UpgradeBtn;
        [SerializeField] protected Text FreeNum;
        [SerializeField] protected Text AmountNum;
        [SerializeField] protected SoldierIndexBoard IndexBoard;
        [SerializeField]
        protected RawImage HeroDisplayImg;
        private ThreeModelToUI _modelUnit;
        [SerializeField] protected PointerResponser PointerResponser;
        [SerializeField] protected float RotateSpeed;
        private string _currentmodelname;
        private bool _draging;
        private float _deltaTotal;
        private bool _canUpgrade;
        private string _armySceneName;
        /// <summary>
        /// True only until Start runs; OnEnable uses it to tell the first activation from later
        /// re-enables.
        /// </summary>
        private bool _isFirstStart = true;
        [SerializeField]
        protected HeroSkillRect Skill1;
        private Scene _lastActiveScene;
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            FillData();
        }

        void Start()
        {
            // Captured before the additive load so OnDestroy can make it active again.
            _lastActiveScene = SceneManager.GetActiveScene();
            _isFirstStart = false;
            // Tank and Missile share one scene. Any other type leaves _armySceneName null.
            switch (CityView.CurArmsType)
            {
                case ArmyType.Infantry:
                    _armySceneName = "Show_Soldier_Scene";
                    break;
                case ArmyType.Tank:
                case ArmyType.Missile:
                    _armySceneName = "Show_Tank_Scene";
                    break;
                case ArmyType.Helicopter:
                    _armySceneName = "Show_Airplane_Scene";
                    break;

            }
            SceneLoadManager.Instance.LoadAsyncScene(_armySceneName, LoadSceneMode.Additive, LoadSceneComplete);
        }

        private void LoadSceneComplete()
        {
            // Unity creates new GameObjects in the active scene, so objects created after this
            // point go into the showcase scene.
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(_armySceneName));
            Utility.SafePostEvent(ViewEventHelper.CreateTrainModelEvent, 
                ModelView.CurrentArms.ShowModelName,HeroDisplayImg,ModelView.CurrentArms.Type);
            // The image is hidden in OnEnable and shown only here, after the scene is active and
            // the model event has been posted.
            HeroDisplayImg.gameObject.SetActive(true);
            FillData();
        }



        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDestroy()
        {
            // Restores the scene that was active before this window opened, then unloads the
            // showcase scene by the name chosen in Start.
            SceneManager.SetActiveScene(_lastActiveScene);
            if (BackBtn)
            {
                BackBtn.interactable = false;
            }

            if (HeroDisplayImg)
            {
                HeroDisplayImg.gameObject.SetActive(false);
            }
            SceneLoadManager.Instance.UnloadSceneAsync(_armySceneName);
        }

        private void OnEnable()
        {
            EventHelper.ArmyDataUpdateAction += FillData;
            EventHelper.ArmyQueueAddedAction += RefreshUpgradeBtn;
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            DismissBtn.onClick.AddListener(OnDismissClick);
            UpgradeBtn.onClick.AddListener(OnUpgradeButtonClick);
            // Kept hidden until LoadSceneComplete shows it again.
            HeroDisplayImg.gameObject.SetActive(false);
            if (!_isFirstStart)
            {
                LoadSceneComplete();
            }
        }

        void OnDisable()
        {
            EventHelper.ArmyDataUpdateAction -= FillData;
            EventHelper.ArmyQueueAddedAction -= RefreshUpgradeBtn;
            BackBtn.onClick.RemoveListener(OnBackClick);
            DismissBtn.onClick.RemoveListener(OnDismissClick);
            UpgradeBtn.onClick.RemoveListener(OnUpgradeButtonClick);
        }

        private void FillData()
        {
            Name.text = LangUtil.GetString(ModelView.CurrentArms.Name);
            Level.text = ModelView.CurrentArms.TypeId.ToString();
            CombatPower.text = ModelView.CurrentArms.Power.ToString();
            Description.text = LangUtil.GetString(ModelView.CurrentArms.Description);
            // AmountNum carries a leading slash, so FreeNum and AmountNum read together as, for
            // example, "35/120": the player's record count over ArmyManager's total free count.
            AmountNum.text = string.Format("/{0}", ArmyManager.GetTotalFreeCountById(PlayerModel.PlayerData,ModelView.CurrentArms.Id));
            var count = PlayerModel.PlayerData.GetArmyInfoByArmsId(ModelView.CurrentArms.Id);
            if (count != null)
            {
                FreeNum.text = count.Count.ToString();
            }
            else
            {
                FreeNum.text = "0";
            }
            IndexBoard.SetData(ModelView.CurrentArms);
            RefreshUpgradeBtn();
            Skill1.SetData(ModelView.CurrentArms.ArmySkillId);
            // The skill panel is filled but always hidden.
            Skill1.gameObject.SetActive(false);
        }

        /// <summary>
        /// The optional parameter lets this serve both as the ArmyQueueAddedAction handler and as a
        /// direct call. With no units, both buttons are disabled. Otherwise only the upgrade button
        /// is recomputed and Dismiss keeps its current state.
        /// </summary>
        private void RefreshUpgradeBtn(ArmyQueueInfo armyQueueInfo = null)
        {
            var a=PlayerModel.PlayerData.GetArmyInfoByArmsId(ModelView.CurrentArms.Id);
            if (a == null||a.Count==0)
            {
                _canUpgrade = false;
                UpgradeBtn.interactable = _canUpgrade;
                DismissBtn.interactable = _canUpgrade;
                return;
            }

            _canUpgrade = ArmyManager.UpgradeCheck(PlayerModel.PlayerData, ModelView.CurrentArms);
            UpgradeBtn.interactable = _canUpgrade;
        }

        private void OnDismissClick()
        {
            var m = new DestroySoldierData()
            {
                DestroyTargetId = ModelView.CurrentArms.Id,
            };
            CODWindowManager.Instance.Open(UiViewEnum.DestroySoldierView, m, WindowLayer.Popup,WindowAni.DefaultOpen);
            
        }

        /// <summary>
        /// Creates the model-to-UI unit once, then maps the arms type to a detail-view model type;
        /// Missile uses the mecha view. An unlisted type leaves the model unchanged.
        /// </summary>
        private void InitHeroDisplayCamera(string modelName)
        {
            if (_modelUnit == null)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(HeroDisplayImg);
            }

            switch (ModelView.CurrentArms.Type)
            {
                case (int)ArmyType.Infantry:
                    _modelUnit.UpdateModel(modelName, UIModelType.SoldierInDetailView);
                    break;
                case (int)ArmyType.Tank:
                    _modelUnit.UpdateModel(modelName, UIModelType.TankInDetailView);
                    break;
                case (int)ArmyType.Missile:
                    _modelUnit.UpdateModel(modelName, UIModelType.MechaInDetailView);
                    break;
                case (int)ArmyType.Helicopter:
                    _modelUnit.UpdateModel(modelName, UIModelType.PlaneInDetailView);
                    break;
                
            }
        }
        /// <summary>
        /// Drag state changes only for this window's own PointerResponser; events from other
        /// responsers are ignored.
        /// </summary>
        private void OnEndDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                _draging = false;
            }
        }

        private void OnBeginDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                _draging = true;

            }

        }

        /// <summary>
        /// Opens the promotion window from the current arms id to the highest level id ArmyManager
        /// reports as reachable for the player.
        /// </summary>
        private void OnUpgradeButtonClick()
        {
            var m = new SoldierUpgradeInfo()
            {
                CurrentArmyId = ModelView.CurrentArms.Id,
                TargetArmyId = ArmyManager.GetMaxUpgradeLevelId(PlayerModel.PlayerData,ModelView.CurrentArms.Id),
            };
            CODWindowManager.Instance.Open(UiViewEnum.SoldierPromotionView, m, WindowLayer.Window,WindowAni.DefaultOpen);
        }
    }
}
