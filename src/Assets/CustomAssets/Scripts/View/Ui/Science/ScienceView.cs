/*
 * Shows the research screen: one cell per technology type, plus either the research now running
 * with its countdown or up to two recommended technologies. Refresh, the science change event and
 * enabling the window lead to UpdateView or UpdateRecommendView, which read the player's science
 * queue and the config tables on every call. GetRecommendList picks at most one researchable
 * technology per unlocked type using Comparison, then orders those picks with ComparisonType. The
 * static RecommendFactor map is raised each time a technology is shown as a recommendation and
 * feeds back into Comparison, so among equal-power candidates the one shown less often comes
 * first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;

using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView;
using Assets.CustomAssets.Scripts.View;

namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class ScienceView : Window<ScienceModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackButton;
        [SerializeField]
        protected ScienceResearchCell[] Cells;
        [SerializeField]
        protected Image SearchIcon;
        [SerializeField]
        protected Text SearchDesc;
        [SerializeField]
        protected Text SearchName;
        [SerializeField]
        protected Button SpeedUpButton;
        [SerializeField]
        protected RecommendResearchItem RecommendItem1;
        [SerializeField]
        protected RecommendResearchItem RecommendItem2;
        [SerializeField]
        protected GameObject SearchContent;
        [SerializeField]
        protected Text SearchTime;
        [SerializeField]
        protected GameObject[] Lines;

        /// <summary>
        /// Config of the technology in the running queue. Only UpdateRecommendView sets it, and it
        /// is left in place after the countdown ends, so SpeedUpClick then opens the research popup
        /// for that technology instead of the speed-up list.
        /// </summary>
        private UFramework.TechBasic _tecBasic;
        /// <summary>
        /// Running queue entry, or null when nothing is running; Update counts it down and clears
        /// it once its end time has passed.
        /// </summary>
        private TechnologyQueueInfo _techQueue;
        /// <summary>
        /// 推荐因子
        /// </summary>
        private static Dictionary<int, int> RecommendFactor = new Dictionary<int, int>();

        /// <summary>
        /// Server time of the last recommendation pass, starting at 0. AddRecommendFactor compares
        /// against it before UpdateRecommendView moves it forward, so on the first pass the gap is
        /// the whole server time.
        /// </summary>
        private long _lastRecommendTime = 0;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void OnEnable()
        {
            // Each handler added here is removed in OnDisable, so reopening the window does not
            // stack duplicate subscriptions.
            BackButton.onValueChanged += BackButtonClick;
            SpeedUpButton.onClick.AddListener(SpeedUpClick);
            EventHelper.OnScienceChangeEvent += OnScienceChangeEvent;
            // Only the running or recommended area is refreshed on enable; the type cells are
            // filled by Refresh or by the science change event.
            UpdateRecommendView();
        }

        

        protected void OnDisable()
        {
            BackButton.onValueChanged -= BackButtonClick;
            SpeedUpButton.onClick.RemoveListener(SpeedUpClick);
            EventHelper.OnScienceChangeEvent -= OnScienceChangeEvent;
        }


        void OnScienceChangeEvent()
        {
            UpdateView();
        }

        protected void Update()
        {
            //科技研究倒计时
            if (_techQueue != null)
            {
                // EndTime and server time are in milliseconds; the difference is divided before
                // the cast to int. Example: 90500 ms left gives
                // 90 seconds.
                int leftCostTime = (int)((_techQueue.EndTime - Utility.GetServerTime()) / 1000);
                // A remainder of exactly zero is still displayed; only once it goes negative is
                // the entry dropped and the panel rebuilt from the player's current queue.
                if (leftCostTime >= 0)
                {
                    SearchTime.text = CommonUtils.SecondToString(leftCostTime);
                }
                else
                {
                    _techQueue = null;
                    UpdateRecommendView();
                }
            }
        }

        /// <summary>
        /// 更新页面
        /// </summary>
        private void UpdateView()
        {
            // Types are taken in the order the config dictionary enumerates its values, and cell i
            // shows the i-th type. Example: 3 types and 5 cells fill cells 0 to 2, and cells 3 and
            // 4 are hidden together with their lines.
            List<TechType> techTypeList = new List<TechType>();
            techTypeList.AddRange(GdsManager.Instance.GetGds<GdsTechType>().GetAllItem().Values);
            for (int i = 0, length = Cells.Length; i < length; i++)
            {
                if (techTypeList.Count > i)
                {
                    Cells[i].SetData(techTypeList[i]);
                    Lines[i].SetActive(true);
                    Cells[i].transform.gameObject.SetActive(true);
                }
                else
                {
                    Cells[i].transform.gameObject.SetActive(false);
                    Lines[i].SetActive(false);
                }
            }
            UpdateRecommendView();
        }

        /// <summary>
        /// 更新推荐计划
        /// </summary>
        private void UpdateRecommendView()
        {
            //正在研究的科技
            List<TechnologyQueueInfo> techQueues = PlayerModel.PlayerData.GetScienceQueue();
            // When any research is queued, both recommendation items are hidden and the running
            // research is shown instead; the countdown in Update starts from the entry stored
            // here.
            if (techQueues.Count > 0)
            {

                SearchContent.SetActive(true);
                RecommendItem1.transform.gameObject.SetActive(false);
                RecommendItem2.transform.gameObject.SetActive(false);
                //目前只考虑单线程
                _techQueue = techQueues[0];
                _tecBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetItemById(_techQueue.TechId);
                SetSearchView();
            }
            else
            {
                SearchContent.SetActive(false);
                RecommendItem1.transform.gameObject.SetActive(true);
                RecommendItem2.transform.gameObject.SetActive(true);
                //推荐研究1，2
                List<TechBasic> recommendList = GetRecommendList();
                // One or two candidates fill the items in sorted order, and each candidate shown
                // has its factor raised; an empty list hides both items.
                if (recommendList.Count == 1)
                {
                    RecommendItem1.SetData(recommendList[0]);
                    RecommendItem2.transform.gameObject.SetActive(false);
                    AddRecommendFactor(recommendList[0]);
                }
                else if (recommendList.Count > 1)
                {
                    RecommendItem1.SetData(recommendList[0]);
                    RecommendItem2.SetData(recommendList[1]);
                    AddRecommendFactor(recommendList[0]);
                    AddRecommendFactor(recommendList[1]);
                }
                else
                {
                    RecommendItem1.transform.gameObject.SetActive(false);
                    RecommendItem2.transform.gameObject.SetActive(false);
                }

                // The timestamp moves only when more than 300 server-time units have passed since
                // the previous pass, the same threshold AddRecommendFactor uses, so refreshes that
                // come quickly one after another do not keep raising the factors.
                long curTime = Utility.GetServerTime() - _lastRecommendTime;
                if (curTime > 300)
                {
                    _lastRecommendTime = Utility.GetServerTime();
                }
            }
        }

        /// <summary>
        /// Counts how often a technology has been recommended. A new id starts at 10; a known id
        /// gains 10 only when more than 300 server-time units have passed since _lastRecommendTime.
        /// Example: the first time it is shown gives 10, shown again 1000 later gives 20, and shown
        /// again 100 after that stays at 20. The map is static, so the counts carry over between
        /// window instances.
        /// </summary>
        private void AddRecommendFactor(TechBasic tb)
        {
            if (RecommendFactor.ContainsKey(tb.Id))
            {
                long subTime = Utility.GetServerTime() - _lastRecommendTime;
                if (subTime > 300)
                {
                    RecommendFactor[tb.Id] = RecommendFactor[tb.Id] + 10;
                }
            }
            else
            {
                RecommendFactor.Add(tb.Id, 10);
            }
        }

        /// <summary>
        /// 设置研究中的view
        /// </summary>
        private void SetSearchView()
        {
            SearchIcon.sprite = CODUtil.GetSpriteByName(_tecBasic.Icon);
            SearchName.text = LangUtil.GetString(_tecBasic.Name);
            SearchDesc.text = LangUtil.GetString(_tecBasic.Description);
        }

        /// <summary>
        /// 推荐计划
        /// </summary>
        /// <returns></returns>
        public List<TechBasic> GetRecommendList()
        {
            // Gathers at most one candidate per unlocked tech type, so the result never has more
            // entries than there are types.
            List<TechBasic> techList = new List<TechBasic>();
            List<TechBasic> techBasicList = new List<TechBasic>();
            Dictionary<int, TechType> typeDic = GdsManager.Instance.GetGds<GdsTechType>().GetAllItem();
            foreach (var kv in typeDic)
            {
                
                //首先检查type的锁
                bool isLock = CheckTypeLock(kv.Value);
                if (isLock)
                {
                    continue;
                }
                // The buffer is reused for every type, so it is cleared before each type's rows
                // are gathered.
                techBasicList.Clear();
                int maxRow = PlayerModel.PlayerData.GetMaxRowByType(kv.Key);
                // Row i is gathered only when row i-1 is unlocked, for i from 1 to maxRow-1, so
                // row 0 is never gathered here. Example: maxRow 4 checks rows 0, 1 and 2 to decide
                // on rows 1, 2 and 3.
                for (int i = 1; i < maxRow; i++)
                {
                    //按解锁行来  
                    bool isRowOpen = PlayerModel.PlayerData.CheckRowUnLock(kv.Key, i - 1);
                    if (isRowOpen)
                    {
                        List<TechBasic> list = PlayerModel.PlayerData.GetTechBasicListByTypeAndRow(kv.Key, i);//这一行所有科技
                        techBasicList.AddRange(list);
                    }
                }
                if (techBasicList.Count > 0)
                {
                    List<TechBasic> firstCanSearchList = new List<TechBasic>();            //这种类型可研究的科技
                    foreach (TechBasic item in techBasicList)
                    {
                        bool canSearch = PlayerModel.PlayerData.CheckCanSearchScience(item.Id);
                        if (canSearch)
                        {
                            firstCanSearchList.Add(item);
                        }
                    }
                    //根据战力，ShowPosition排序
                    firstCanSearchList.Sort(Comparison);
                    if (firstCanSearchList.Count > 0)
                    {
                        techList.Add(firstCanSearchList[0]);
                    }
                }
            }
            //根据战力，最大科技类型 排序
            techList.Sort(ComparisonType);
            return techList;
        }

        /// <summary>
        /// 根据战力，按钮列的排序
        /// </summary>
        /// <param name="tech1"></param>
        /// <param name="tech2"></param>
        /// <returns></returns>
        static int Comparison(TechBasic tech1, TechBasic tech2)
        {

            // Each side's TechLevel is looked up at the player's current level of that technology.
            // A missing level sorts before any present one, and two missing levels compare equal.
            int curTechLv = PlayerModel.PlayerData.GetScienceInfoLvById(tech1.Id);
            TechLevel techLevel = PlayerModel.PlayerData.GetScienceTechLevel(tech1.Id, curTechLv);

            int curTechLv2 = PlayerModel.PlayerData.GetScienceInfoLvById(tech2.Id);
            TechLevel techLevel2 = PlayerModel.PlayerData.GetScienceTechLevel(tech2.Id, curTechLv2);
            if (techLevel == null)
            {
                return techLevel2 == null ? 0 : -1;
            }
            if (techLevel2 == null)
            {
                return 1;
            }
            //优先战力最小的
            if (techLevel.Power < techLevel2.Power)
            {
                return -1;
            }
            else if (techLevel.Power == techLevel2.Power)
            {
                int tech1Value = 0;
                int tech2Value = 0;
                if (RecommendFactor.ContainsKey(tech1.Id))
                {
                    tech1Value = RecommendFactor[tech1.Id];
                }
                if (RecommendFactor.ContainsKey(tech2.Id))
                {
                    tech2Value = RecommendFactor[tech2.Id];
                }
                // The smaller count comes first; equal counts fall through to the position
                // check.
                if (tech1Value < tech2Value)
                {
                    return -1;
                }
                if (tech1Value > tech2Value)
                {
                    return 1;
                }

                // Split always yields at least one part, so an empty or non-numeric first part
                // makes int.Parse throw. The larger number sorts first: positions "3;1" and "1;2"
                // give 3 and 1, so tech1 comes first.
                string[] posArray = tech1.Position.Split(';');
                int pos1 = 0;
                if (posArray.Length > 0)
                {
                    pos1 = int.Parse(posArray[0]);
                }
                string[] posArray2 = tech2.Position.Split(';');
                int pos2 = 0;
                if (posArray2.Length > 0)
                {
                    pos2 = int.Parse(posArray2[0]);
                }
                if (pos1 > pos2)
                {
                    return -1;
                }
                if (pos1 < pos2)
                {
                    return 1;
                }
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// 根据战力，最大科技类型 排序
        /// </summary>
        /// <param name="tech1"></param>
        /// <param name="tech2"></param>
        /// <returns></returns>
        static int ComparisonType(TechBasic tech1, TechBasic tech2)
        {

            int curTechLv = PlayerModel.PlayerData.GetScienceInfoLvById(tech1.Id);
            TechLevel techLevel = PlayerModel.PlayerData.GetScienceTechLevel(tech1.Id, curTechLv);

            int curTechLv2 = PlayerModel.PlayerData.GetScienceInfoLvById(tech2.Id);
            TechLevel techLevel2 = PlayerModel.PlayerData.GetScienceTechLevel(tech2.Id, curTechLv2);
            if (techLevel == null)
            {
                return techLevel2 == null ? 0 : -1;
            }
            if (techLevel2 == null)
            {
                return 1;
            }
            //优先战力最小的
            if (techLevel.Power < techLevel2.Power)
            {
                return -1;
            }
            else if (techLevel.Power == techLevel2.Power)
            {
                // Null and power ordering match Comparison. Ties are broken by the tech type's
                // Order, smaller first, and the recommend factor plays no part.
                TechType techType1 = GdsManager.Instance.GetGds<GdsTechType>().GetItemById(tech1.TypeId);
                TechType techType2 = GdsManager.Instance.GetGds<GdsTechType>().GetItemById(tech2.TypeId);
                if (techType1.Order < techType2.Order)
                {
                    return -1;
                }
                if (techType1.Order > techType2.Order)
                {
                    return 1;
                }
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// 检查科技类型的锁
        /// </summary>
        /// <param name="tech"></param>
        private bool CheckTypeLock(TechType tech)
        {
            bool isLock = false;
            // Unlocklevel is a '|'-separated list of "buildingTypeId;level" pairs, and every pair
            // must be met. Entries that do not split into exactly two parts are skipped, so an
            // empty string leaves the type unlocked. Example: "2;5|7;3" locks the type unless the
            // highest type-2 building is at least level 5 and the highest type-7 building is at
            // least level 3.
            string[] unlocklevel = tech.Unlocklevel.Split('|');
            for (int i = 0; i < unlocklevel.Length; i++)
            {
                string[] lockArray = unlocklevel[i].Split(';');
                if (lockArray.Length == 2)
                {
                    int lockId = int.Parse(lockArray[0]);
                    int lockLevel = int.Parse(lockArray[1]);
                    BuildingBaseModelView building = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(lockId);
                    // A building type that has not been built at all also locks the type.
                    if (building == null || (building != null && building.Level < lockLevel))
                    {
                        isLock = true;
                        break;
                    }
                }
            }
            return isLock;
        }

        private void BackButtonClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            
            Close(WindowAni.CloseAniNone);
        }

        private void SpeedUpClick()
        {
            // With a running queue this opens the item selection window, with the queue's times
            // converted from milliseconds to whole seconds; without one it opens the research
            // popup for the remembered technology. Nothing happens until a queue has been seen,
            // because _tecBasic is still null.
            if (_tecBasic != null)
            {
                if (_techQueue != null)
                {
                    ItemSpeedOpen itemSpeedOpen = new ItemSpeedOpen();
                    itemSpeedOpen.Id = _techQueue.Id;
                    itemSpeedOpen.Sender = SpeedUpSender.Science;
                    itemSpeedOpen.SpeedItemType = SpeedItemType.Scientific;
                    itemSpeedOpen.ExchangeType = ExchangeType.ExchangeResearchTime;
                    itemSpeedOpen.EndTime = (int)(_techQueue.EndTime / 1000);
                    itemSpeedOpen.StartTime = (int)(_techQueue.StartTime / 1000);
                    itemSpeedOpen.TotalTime = (int)(_techQueue.TotalTime / 1000);

                    SelectItemParam param2 = new SelectItemParam();
                    param2.SelectItemType = SelectItemType.SpeedItem;
                    param2.CurrentSpeedData = itemSpeedOpen;
                    CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param2, WindowLayer.Window, WindowAni.DefaultOpen);
                }
                else
                {
                    CODWindowManager.Instance.Open(UiViewEnum.ScienceResearchView, _tecBasic, WindowLayer.Popup, WindowAni.DefaultOpen);
                }
            }
        }
    }
}
