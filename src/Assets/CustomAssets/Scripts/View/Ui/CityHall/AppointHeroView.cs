/*
 * Lists the city-hall appointment buildings the player has unlocked, filtered by a develop or a
 * military toggle, and lets the player auto-assign heroes to them. Enabling the window, a toggle
 * change or a Refresh rebuilds the building cells from the GdsAppointBuilding table and updates
 * the toggle red-point counts. The one-key button ranks unlocked buildings and heroes, writes each
 * pairing through PlayerModel.PlayerData and sends every appointment to the server. It opens a
 * completion popup only when HaveChange finds a real difference from the appointments recorded
 * beforehand. Hero ranking relies on the static _appointBuildingAttr, which must be set before
 * each sort that uses SortAppointHero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointHeroView : Window<AppointHeroModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button OneKeyAppointButton;
        [SerializeField] protected Button SureButton;
        [SerializeField] protected Transform ScrollContent;
        [SerializeField] protected CodToggle DevelopToggle;
        [SerializeField] protected CodToggle MilitaryToggle;
        [SerializeField] protected AppointHeroCell HeroCell;
        [SerializeField] protected Button InfoBtn;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Appointments are also sent when the window is destroyed, so they reach the server even
        /// if the window goes away without the confirm button.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            PlayerNetManager.SendAllAppointHeroToServer();
            EDebug.Log("ReqOperateHero");
        }

        protected void Start()
        {
            // Handlers are assigned with = rather than added, which replaces any delegate already
            // on the toggles; both toggles share OnToggleChange, which only rebuilds the list.
            DevelopToggle.onValueChanged = OnToggleChange;
            MilitaryToggle.onValueChanged = OnToggleChange;
        }

        void OnToggleChange(bool obj)
        {
            UpdateView();
        }

        protected void OnEnable()
        {
            // Listeners added here are removed in OnDisable, so re-enabling the window never
            // registers a handler twice; the list is also rebuilt on every enable.
            BackButton.onClick.AddListener(OnBackButtonClick);
            OneKeyAppointButton.onClick.AddListener(OnOneKeyAppointClick);
            SureButton.onClick.AddListener(OnSureButtonClick);
            InfoBtn.onClick.AddListener(OnInfoButtonClick);
            UpdateView();
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            OneKeyAppointButton.onClick.RemoveListener(OnOneKeyAppointClick);
            SureButton.onClick.RemoveListener(OnSureButtonClick);
            InfoBtn.onClick.RemoveListener(OnInfoButtonClick);
            
        }

        private void OnSureButtonClick()
        {
            EDebug.Log("OnSureButtonClick");
            PlayerNetManager.SendAllAppointHeroToServer();
            Close(WindowAni.CloseAniNone);
        }

        private void OnOneKeyAppointClick()
        {
            EDebug.Log("OnOneKeyAppointClick");
            var allBuilding = GdsManager.Instance.GetGds<GdsAppointBuilding>().GetAllItem();
            var builds = new List<AppointBuilding>();
            var oldHeroMap = new Dictionary<AppointBuilding, long>();
            // Only buildings whose highest owned level reaches Unlock take part; for each one the
            // currently appointed hero id is saved so HaveChange can compare against it
            // afterwards.
            foreach (AppointBuilding build in allBuilding.Values)
            {
                int lv = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(build.Buliding);
                if (lv >= build.Unlock)
                {
                    builds.Add(build);
                    BuildingType type = (BuildingType) build.Buliding;
                    oldHeroMap[build] = PlayerModel.PlayerData.GetHeroIdByBuildingType(type);
                }
            }

            // Sorting ascending by Sort and then reversing puts the building with the largest Sort
            // value first, so those buildings are filled first.
            builds.Sort(SortBuilding);
            builds.Reverse();

            List<ProtoHero> myheros = new List<ProtoHero>();
            // The heroes are copied into a new list, so removing assigned heroes below leaves
            // PlayerData.HeroData untouched.
            myheros.AddRange(PlayerModel.PlayerData.HeroData);

            // Only as many buildings as there are heroes are filled: 5 unlocked buildings and 3
            // heroes fill the 3 buildings with the highest Sort and leave the other 2 as they
            // were.
            var num = Mathf.Min(builds.Count, myheros.Count);
            for (int i = 0; i < num; i++)
            {
                // The comparer reads this static field, so it has to hold the current building's
                // attribute before the heroes are re-sorted.
                _appointBuildingAttr = builds[i].Attributes;
                // Ascending sort then reverse leaves the strongest hero for this building at index
                // 0; that hero is appointed and removed, so no hero lands on two buildings in one
                // pass.
                myheros.Sort(SortAppointHero);
                myheros.Reverse();
                if (myheros.Count > 0)
                {
                    PlayerModel.PlayerData.AppointHeroOnBuilding((BuildingType) builds[i].Buliding,
                        myheros[0].KeyId);
                    myheros.Remove(myheros[0]);
                }
            }

            PlayerNetManager.SendAllAppointHeroToServer();
            UpdateView();

            // The popup receives the map of previous hero ids; when nothing changed, a floating
            // tip is shown instead.
            if (HaveChange(oldHeroMap))
            {
                CODWindowManager.Instance.Open(UiViewEnum.AppointCompleteView,
                    oldHeroMap,
                    WindowLayer.Popup,
                    WindowAni.DefaultOpen);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_CityHall_Appoint_Tips"));
            }
        }

        /// <summary>
        /// Returns true when at least one building in oldHeroMap ended up with a different hero. A
        /// building counts as unchanged when it had and still has no hero, keeps the same hero key,
        /// or swaps to a hero whose value for the building's attribute is within 0.0001 of the old
        /// one; going from a hero to none, or from none to a hero, always counts.
        /// </summary>
        bool HaveChange(Dictionary<AppointBuilding, long> oldHeroMap)
        {
            int count = 0;
            foreach (KeyValuePair<AppointBuilding, long> keyValuePair in oldHeroMap)
            {
                long heroKey = keyValuePair.Value;
                ProtoHero oldHero = PlayerModel.PlayerData.GetHeroDataByKeyId(heroKey);
                ProtoHero newHero =
                    PlayerModel.PlayerData.GetAppointHeroByBuildingType((BuildingType) keyValuePair.Key.Buliding);
                if (oldHero == null && newHero == null)
                {
                    continue;
                }

                if (oldHero != null && newHero != null && oldHero.KeyId == newHero.KeyId)
                {
                    continue;
                }

                if (oldHero != null && newHero != null)
                {
                    Vector4 oldData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(oldHero);
                    Vector4 newData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(newHero);
                    float value = 0;
                    // Attribute to component: Strenth x, Tenacity y, Alertness z, Guide w; any
                    // other attribute leaves value at 0, so the building is treated as unchanged.
                    // Example: a Tenacity building whose old and new heroes both have y = 40 gives
                    // 0 and is skipped.
                    switch ((HeroAttributeType) keyValuePair.Key.Attributes)
                    {
                        case HeroAttributeType.Strenth:
                            value = oldData.x - newData.x;
                            break;
                        case HeroAttributeType.Tenacity:
                            value = oldData.y - newData.y;
                            break;
                        case HeroAttributeType.Alertness:
                            value = oldData.z - newData.z;
                            break;
                        case HeroAttributeType.Guide:
                            value = oldData.w - newData.w;
                            break;
                    }

                    if (Mathf.Abs(value) < 0.0001)
                    {
                        continue;
                    }
                }

                count++;
            }

            return count != 0;
        }

        /// <summary>
        /// Building attribute read by SortAppointHero and set by OnOneKeyAppointClick before each
        /// sort; being static, it is shared by every instance of this view.
        /// </summary>
        private static int _appointBuildingAttr;

        /// <summary>
        /// Orders heroes ascending by x for Strenth and z for Alertness, falling back to level when
        /// the values are equal; for any other attribute every pair compares as 0.
        /// </summary>
        static int SortAppointHero(ProtoHero a, ProtoHero b)
        {
            Vector4 aData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(a);
            Vector4 bData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(b);

            if (_appointBuildingAttr == (int) HeroAttributeType.Strenth)
            {
                // Strenth buildings are ranked by the x component of the hero data, matching
                // HaveChange.
                if (aData.x > bData.x)
                {
                    return 1;
                }

                if (aData.x < bData.x)
                {
                    return -1;
                }

                // Level difference as tie-breaker: a level-10 hero against a level-7 one gives 3,
                // so the higher level sorts later and comes first after Reverse.
                return a.Level - b.Level;
            }

            if (_appointBuildingAttr == (int) HeroAttributeType.Alertness)
            {
                if (aData.z > bData.z)
                {
                    return 1;
                }

                if (aData.z < bData.z)
                {
                    return -1;
                }

                return a.Level - b.Level;
            }

            return 0;
        }

        /// <summary>
        /// Ascending comparison on the building table's Sort column; equal values give 0.
        /// </summary>
        private static int SortBuilding(AppointBuilding a, AppointBuilding b)
        {
            if (a.Sort > b.Sort)
            {
                return 1;
            }

            if (a.Sort < b.Sort)
            {
                return -1;
            }

            return 0;
        }

        private void OnBackButtonClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone);
        }

        private void UpdateView()
        {
            // Destroy is deferred to the end of the frame, so childCount stays constant during the
            // loop and every old cell gets removed.
            for (int i = 0; i < ScrollContent.childCount; i++)
            {
                Destroy(ScrollContent.GetChild(i).gameObject);
            }

            var allBuilding = GdsManager.Instance.GetGds<GdsAppointBuilding>().GetAllItem();
            var myBuildings = new List<AppointBuilding>();
            foreach (AppointBuilding build in allBuilding.Values)
            {
                int lv = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(build.Buliding);
                if (lv < build.Unlock)
                {
                    continue;
                }

                HeroAttributeType type = (HeroAttributeType) build.Attributes;
                // Develop shows only Tenacity buildings, otherwise military shows only Strenth
                // buildings; with neither toggle on, the list stays empty.
                if (DevelopToggle.IsOn)
                {
                    if (type == HeroAttributeType.Tenacity)
                    {
                        myBuildings.Add(build);
                    }
                }
                else
                {
                    if (MilitaryToggle.IsOn && type == HeroAttributeType.Strenth)
                    {
                        myBuildings.Add(build);
                    }
                }
            }


            // Cells are created in ascending Sort order, each one through AddChildAsFirstSibling.
            myBuildings.Sort(SortBuilding);

            for (int i = 0; i < myBuildings.Count; i++)
            {
                AppointHeroCell cell = HeroCell.AddChildAsFirstSibling(ScrollContent);
                cell.SetData(myBuildings[i]);
            }

            CheckRedPoint();
        }

        private void CheckRedPoint()
        {
            // Red-point counts use Strenth for the military toggle and Tenacity for the develop
            // toggle, matching the filter in UpdateView.
            int MilitaryReds =
                NoObjSingleton<RedPointManager>.Instance.GetAppointHeroNum(HeroAttributeType.Strenth, false);
            int DevelopReds =
                NoObjSingleton<RedPointManager>.Instance.GetAppointHeroNum(HeroAttributeType.Tenacity, false);

            DevelopToggle.SetRedLabel(DevelopReds, true);
            MilitaryToggle.SetRedLabel(MilitaryReds, true);
        }

        private void OnInfoButtonClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CityHallDetail, null,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }
    }
}
