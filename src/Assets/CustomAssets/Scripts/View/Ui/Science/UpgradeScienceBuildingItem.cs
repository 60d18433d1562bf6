/*
 * Displays one requirement row in the research window, filled by one of three setters: SetData for
 * a building level requirement, SetScienceData for a required technology level, or SetScienceQueue
 * for research already running. A met requirement shows a green name and a check mark; an unmet
 * one shows a red name with a Goto or Research button. For a running queue, Update shows the
 * countdown and progress bar and destroys the row once the end time passes. The buttons either
 * open the building detail window or post OnGoToUpgradeScienceEvent with the row's technology.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;

using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class UpgradeScienceBuildingItem : MonoBehaviour
    {
        [SerializeField]
        protected Button GotoButton;
        [SerializeField]
        protected Text BuildingNameText;
        [SerializeField]
        protected GameObject BuildingCheckMarkImage;
        [SerializeField]
        protected Image BuildingStateLineImage;
        [SerializeField]
        protected Image BuildingIconImage;
        [SerializeField]
        protected Button ResearchButton;
        [SerializeField]
        protected Text TimeText;
        [SerializeField]
        protected Text LvText;
        [SerializeField]
        protected Slider SliderBar;

        /// <summary>
        /// Created only by SetData when a building of the required type exists; GoToClick tries it
        /// before the queue branch.
        /// </summary>
        private BuildingDetailData _curBuildingDetailData;
        private UFramework.TechBasic _techBasic;
        private TechnologyQueueInfo _techQueue;
        private string _bName;
        private int _curLv;

        protected void Start()
        {
            // Cleared at start, so rows without a running queue show no time.
            TimeText.text = string.Empty;
        }

        protected void Update()
        {
            if (_techQueue != null)
            {
                int leftCostTime = (int)((_techQueue.EndTime - Utility.GetServerTime()) / 1000);
                // Both values are whole seconds, and the bar fills as 1 minus remaining over
                // total. Example: a total of 200 s with 50 s left gives 0.75.
                int totalCostTime = (int)((_techQueue.EndTime - _techQueue.StartTime) / 1000);

                if (leftCostTime >= 0)
                {
                    string str = CommonUtils.SecondToString(leftCostTime);
                    TimeText.text = str;
                    SliderBar.value = 1 - leftCostTime * 1f / totalCostTime;
                }
                else
                {
                    // Once the end time has passed, the row removes itself instead of showing a
                    // finished state.
                    _techQueue = null;
                    UnityEngine.Object.Destroy(gameObject);
                }
            }
        }

        protected void OnEnable()
        {
            // Listeners are paired with the removals in OnDisable, so a row that is enabled again
            // does not fire twice.
            GotoButton.onClick.AddListener(GoToClick);
            ResearchButton.onClick.AddListener(ResearchClick);
        }
        protected void OnDisable()
        {
            GotoButton.onClick.RemoveListener(GoToClick);
            ResearchButton.onClick.RemoveListener(ResearchClick);
        }

        void GoToClick()
        {
            if (_curBuildingDetailData != null)
            {
                // The detail data is switched to upgrade mode before the building detail window
                // opens, and the research window is then closed.
                _curBuildingDetailData.Type = BuildingDetailType.Upgrade;
                CityView.CurUiModelType = UIModelType.Building;
                CODWindowManager.Instance.Open(UiViewEnum.BuildingDetailView, _curBuildingDetailData, WindowLayer.Window, WindowAni.DefaultOpen);
                CODWindowManager.Instance.CloseWindow(UiViewEnum.ScienceResearchView);
            }
            else if (_techQueue != null && _techBasic != null)
            {
                // A queue row posts the same event as ResearchClick.
                Utility.SafePostEvent(EventHelper.OnGoToUpgradeScienceEvent, _techBasic);
            }
        }

        void ResearchClick()
        {
            if (_techBasic != null)
            {
                Utility.SafePostEvent(EventHelper.OnGoToUpgradeScienceEvent, _techBasic);
            }
        }

        /// <summary>
        /// 初始化 建筑科技view
        /// </summary>
        /// <param name="buildingCfgId"></param>
        /// <param name="needLv"></param>
        public void SetData(int buildingCfgId, int needLv)
        {
            BuildingBasic bBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingCfgId);
            string bName = string.Empty;

            // The requirement is judged against the highest-level building of that type. With none
            // built, the level stays 1, the row counts as unmet and no new detail data is created.
            // Example: needing level 10 with level 8 built gives a red row with Goto shown.
            BuildingBaseModelView building = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(buildingCfgId);
            bool islv = false;
            int curLv = 1;
            GotoButton.gameObject.SetActive(false);
            if (building != null)
            {
                curLv = building.Level;
                islv = curLv >= needLv;
                _curBuildingDetailData = new BuildingDetailData();
                _curBuildingDetailData.BuildingBaseModelView = building;
            }
            if (bBasic != null)
            {
                bName = LangUtil.GetString(bBasic.Name);
            }
            if (!islv)
            {
                BuildingNameText.text = "<color=#ff0000>" + bName + "</color>";
                BuildingStateLineImage.color = Color.red;
                GotoButton.gameObject.SetActive(true);
            }
            else
            {
                BuildingNameText.text = "<color=#87D25AFF>" + bName + "</color>";
                // The same green as the name's colour tag, given as byte values divided by 255.
                BuildingStateLineImage.color = new Color(0x87 / 255.0f, 0xd2 / 255.0f, 0x5a / 255.0f);
            }
            LvText.text = "Lv." + needLv;
            BuildingCheckMarkImage.SetActive(islv);

            // The icon comes from the level config at the current building level, or at level 1
            // when none is built.
            BuildingLevel levelCfg = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingCfgId, curLv);
            if (levelCfg != null)
            {
                BuildingIconImage.sprite = CODUtil.GetSpriteByName(levelCfg.Icon);
            }
        }

        /// <summary>
        /// 初始化 科技view
        /// </summary>
        /// <param name="techQueue"></param>
        public void SetScienceQueue(TechnologyQueueInfo techQueue)
        {
            _techQueue = techQueue;

            int techLv = PlayerModel.PlayerData.GetScienceInfoLvById(techQueue.TechId);
            TechLevel techLevel = PlayerModel.PlayerData.GetScienceTechLevel(techQueue.TechId, techLv);
            if (techLevel != null)
            {
                 // When the level or basic config is missing, _bName keeps its previous value; it
                 // starts as null, which concatenates as an empty name.
                 _techBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetItemById(techQueue.TechId);
                if (_techBasic != null)
                {
                    _bName = LangUtil.GetString(_techBasic.Name);
                    BuildingIconImage.sprite = CODUtil.GetSpriteByName(_techBasic.Icon);
                }
            }
            BuildingNameText.text = "<color=#ADAEB5>" + _bName + "  </color>";
            // Shows the level being researched, one above the player's current level: a current
            // level of 4 shows Lv.5.
            LvText.text = "Lv." + (techLv+1).ToString();
            BuildingStateLineImage.color = Color.red;

            ResearchButton.gameObject.SetActive(false);
            GotoButton.gameObject.SetActive(true);
            BuildingCheckMarkImage.SetActive(false);
            SliderBar.transform.gameObject.SetActive(true);
        }

        /// <summary>
        /// 初始化 科技view
        /// </summary>
        /// <param name="techLevelId"></param>
        public void SetScienceData(int techLevelId)
        {
            string bName = string.Empty;
            bool islv = false;
            int curLv = 1;
            // A missing TechLevel config leaves the row unmet at Lv.1, with an empty name and the
            // Research button shown.
            TechLevel tlCfg = GdsManager.Instance.GetGds<GdsTechLevel>().GetItemById(techLevelId);
            ResearchButton.gameObject.SetActive(false);
            GotoButton.gameObject.SetActive(false);
            SliderBar.transform.gameObject.SetActive(false);
            
            int techLv = 0;
            if (tlCfg != null)
            {
                _techBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetItemById(tlCfg.TechId);
                techLv = PlayerModel.PlayerData.GetScienceInfoLvById(tlCfg.TechId);
                if (_techBasic != null)
                {
                    bName = LangUtil.GetString(_techBasic.Name);
                    BuildingIconImage.sprite = CODUtil.GetSpriteByName(_techBasic.Icon);
                }
                curLv = tlCfg.Level;
                // Met when the player's level of that technology reaches the required level: a
                // requirement of 3 with a current level of 2 is unmet and shows Research.
                islv = techLv >= curLv;
            }
            if (!islv)
            {
                BuildingNameText.text = "<color=#ff0000>" + bName + "</color>";
                BuildingStateLineImage.color = Color.red;
                ResearchButton.gameObject.SetActive(true);
            }
            else
            {
                BuildingNameText.text = "<color=#87D25AFF>" + bName + "</color>";
                BuildingStateLineImage.color = new Color(0x87 / 255.0f, 0xd2 / 255.0f, 0x5a / 255.0f);
            }
            LvText.text = "Lv." + curLv;

            BuildingCheckMarkImage.SetActive(islv);
        }
    }
}
