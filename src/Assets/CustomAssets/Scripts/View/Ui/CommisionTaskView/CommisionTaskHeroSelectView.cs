/*
 * Lets the player pick up to three heroes for a commission task and send them off. Refresh sets
 * each fixed slot's required army type, recomputes the condition toggles and the success percent,
 * and rebuilds the scrollable hero list and the required-army summary. A pick comes from clicking
 * a list entry, from auto fill, or from a slot's cancel button. Each path updates the slots, the
 * _heroids set and the greyed state of the list entries together, then RefleshBtn recomputes the
 * start button and the percentage. Start sends the key ids of the heroes in the slots, with the
 * task's entity id, and closes the window.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommisionTaskHeroSelectView : Window<CommisionTaskHeroSelectModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button StartBtn;

        [SerializeField, Header("自动上英雄")] protected Button AutoBtn;

        [SerializeField] protected CodToggle AllTog;
        [SerializeField] protected CodToggle CarTog;
        [SerializeField] protected CodToggle TankTog;
        [SerializeField] protected CodToggle SoldierTog;
        [SerializeField] protected CodToggle PlaneTog;

        /// <summary>
        /// Expected to hold three slots, because RefleshGdsData reads _herotypes, which has three
        /// entries, by slot index.
        /// </summary>
        [SerializeField, Header("固定三个英雄位置")] protected CommisionHeroRect[] Heros;
        [SerializeField] protected Text TaskName;
        [SerializeField] protected CodToggle HeroQualityTxt;
        [SerializeField] protected CodToggle HeroStarTxt;
        [SerializeField, Header("成功百分比")] protected Text PercentTxt;

        [SerializeField] protected ScrollRect HeroBox;
        [SerializeField] protected PvpHeroRect Hero;

        [SerializeField] protected Transform NeedArmyTran;
        [SerializeField] protected CommisionTaskArmyCell ArmyTypeCell;

        /// <summary>
        /// 0 shows all heroes; 1 to 4 keep only heroes whose derived arms type equals this number,
        /// set by the Soldier, Tank, Car and Plane toggles in that order.
        /// </summary>
        private int _currentSortType = 0;
        /// <summary>
        /// Slot types persist between refreshes: an entry beyond the task's HeroArmyType count
        /// keeps its earlier value, which starts as Infantry.
        /// </summary>
        private readonly ArmyType[] _herotypes = new ArmyType[] { ArmyType.Infantry, ArmyType.Infantry, ArmyType.Infantry };
        /// <summary>
        /// The list entries now shown; RefleshHeroListData rebuilds them, so any reference into the
        /// list goes stale after a sort or a Refresh.
        /// </summary>
        private readonly List<PvpHeroRect> _herolist = new List<PvpHeroRect>();
        /// <summary>
        /// Key ids of heroes picked in this window; auto fill reads it so it never chooses the same
        /// hero twice.
        /// </summary>
        private readonly HashSet<long> _heroids = new HashSet<long>();

        /// <summary>
        /// Subscribes to static events that all slots and list entries share; OnDisable detaches
        /// them, so a closed window stops reacting and the static delegates no longer hold it.
        /// </summary>
        private void OnEnable()
        {
            CommisionHeroRect.HeroCancle += HeroCancle;
            PvpHeroRect.OnHeroClick += HeroClick;
            UpdateStartBtnStatus();
        }

        private void OnDisable()
        {
            CommisionHeroRect.HeroCancle -= HeroCancle;
            PvpHeroRect.OnHeroClick -= HeroClick;
        }

        /// <summary>
        /// Undoes a pick by key id: it forgets the id, un-greys the list entry, empties every slot
        /// that holds the hero, then recomputes the button and the percentage.
        /// </summary>
        private void HeroCancle(long ph)
        {
            _heroids.Remove(ph);
            SetHeroRectSelectType(ph, false);
            foreach (var item in Heros)
            {
                if (item.GetHero() != null && item.GetHero().KeyId == ph)
                {
                    item.SetHero(null);
                }
            }
            RefleshBtn();
            UpdateStartBtnStatus();
        }

        /// <summary>
        /// Key ids in slot order, with empty slots skipped; used to judge the conditions while the
        /// task has not started.
        /// </summary>
        public List<long> GetSelectAssignHeros()
        {
            var list = new List<long>();
            foreach (var item in Heros)
            {
                if( item.GetHero()!=null)
                    list.Add(item.GetHero().KeyId);
            }
            return list;
        }

        /// <summary>
        /// The bool is not read, so any click event from a list entry takes the same deselect path
        /// as a slot's cancel button.
        /// </summary>
        private void HeroClick(ProtoHero ph, bool value)
        {
            HeroCancle(ph.KeyId);
            UpdateStartBtnStatus();
        }

        /// <summary>
        /// 设置是否置灰英雄
        /// </summary>
        private void SetHeroRectSelectType(long id, bool able)
        {
            // Stops at the first entry with this key id; a hero filtered out of the current list
            // has no entry and is left alone.
            foreach (var item in _herolist)
            {
                if (item.GetData().KeyId == id)
                {
                    item.SetSelect(able);
                    break;
                }
            }
        }

        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            // Unity throws if the "BackBtn" tag is not defined in the project's tag list.
            BackBtn.tag="BackBtn";
            StartBtn.onClick.AddListener(OnStartClick);
            // The auto fill button is optional in the prefab.
            if (AutoBtn != null)
            {
                AutoBtn.onClick.AddListener(OnAutoClick);
            }
            // Toggles report both turning on and turning off; each handler acts only on true, so a
            // change of filter rebuilds the list once.
            AllTog.onValueChanged += OnAllSelect;
            CarTog.onValueChanged += OnCarSelect;
            TankTog.onValueChanged += OnTankSelect;
            SoldierTog.onValueChanged += OnSoldierSelect;
            PlaneTog.onValueChanged += OnPlaneSelect;
        }

        private void OnAllSelect(bool obj)
        {
            if (obj)
            {
                SortEvent(0);
            }
        }

        private void OnCarSelect(bool obj)
        {
            if (obj)
            {
                SortEvent(3);
            }
        }

        private void OnTankSelect(bool obj)
        {
            if (obj)
            {
                SortEvent(2);
            }
        }

        private void OnSoldierSelect(bool obj)
        {
            if (obj)
            {
                SortEvent(1);
            }
        }

        private void OnPlaneSelect(bool obj)
        {
            if (obj)
            {
                SortEvent(4);
            }
        }

        /// <summary>
        /// The rebuild creates fresh list entries with no selection state, so the heroes still in
        /// slots are greyed again afterwards.
        /// </summary>
        private void SortEvent(int id)
        {
            _currentSortType = id;
            RefleshHeroListData();
            foreach (var item in Heros)
            {
                if (item.GetHero() != null)
                {
                    foreach (var p in _herolist)
                    {
                        if ( item.GetHero().KeyId == p.GetData().KeyId)
                        {
                            p.SetSelect(true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills each empty slot in turn with the highest-level eligible hero whose derived arms
        /// type matches the slot. If none matches, it takes the highest-level eligible hero of any
        /// type. A hero is eligible when it is not already picked, not flagged Commission, and not
        /// busy.
        /// </summary>
        private void OnAutoClick()
        {
            // Heroes on started tasks are busy and are not auto filled.
            HashSet<long> busyids = GetBusyHeroIds();
            foreach (var item in Heros)
            {
                if (item.GetHero() == null)
                {
                    List<ProtoHero> current = new List<ProtoHero>();
                    ArmyType gunType = item.GetType();
                    // Heroes come straight from the player model, so the list filter has no effect
                    // here and a hero hidden from the list can still be chosen.
                    foreach (var hero in PlayerModel.PlayerData.HeroData)
                    {
                        if (_heroids.Contains(hero.KeyId) || hero.Commission || busyids.Contains(hero.KeyId))
                        {
                            continue;
                        }
                        HeroList herolist = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
                        // Arms types map onto army types in pairs by rounding half up: 3 gives 1 +
                        // 1 = 2 and 4 gives 2 + 0 = 2, so 1 and 2 yield 1, while 3 and 4 yield 2.
                        int type = herolist.ArmsType / 2 + herolist.ArmsType % 2;
                        if (type == (int)gunType)
                        {
                            current.Add(hero);
                        }
                    }
                    // Highest level first, so index 0 is the pick.
                    current.Sort(HeroLevelSort);
                    if (current.Count > 0)
                    {
                        item.SetHero(current[0]);
                        // Recording the id here stops the next empty slot from taking the same
                        // hero.
                        _heroids.Add(current[0].KeyId);
                        SetHeroRectSelectType(current[0].KeyId, true);
                    }
                    else
                    {
                        current = new List<ProtoHero>();
                        foreach (var hero in PlayerModel.PlayerData.HeroData)
                        {
                            if (_heroids.Contains(hero.KeyId) || hero.Commission || busyids.Contains(hero.KeyId))
                            {
                                continue;
                            }
                            current.Add(hero);
                        }
                        current.Sort(HeroLevelSort);
                        if (current.Count > 0)
                        {
                            item.SetHero(current[0]);
                            _heroids.Add(current[0].KeyId);
                            SetHeroRectSelectType(current[0].KeyId, true);
                        }
                        else
                        {
                            // The slot stays empty when no eligible hero is left.
                            EDebug.Log("英雄不够了");
                        }
                    }
                }
            }
            // Updates the start button once all slots are done, and recomputes the conditions and
            // the percentage.
            RefleshBtn();
            return;
        }

        /// <summary>
        /// Orders by Level, highest first; equal levels compare as 0, and List.Sort is not stable,
        /// so their order is unspecified.
        /// </summary>
        int HeroLevelSort(ProtoHero x, ProtoHero y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    if (x.Level > y.Level)
                        return -1;
                    if (x.Level < y.Level)
                        return 1;
                    return 0;
                }
            }
        }

        /// <summary>
        /// Sends the key ids of the heroes in the slots, in slot order, with empty slots skipped;
        /// with no heroes nothing is sent and the window stays open.
        /// </summary>
        private void OnStartClick()
        {
            List<long> herowithpos = new List<long>();
            foreach (var item in Heros)
            {
                if (item.GetHero() != null)
                {
                    herowithpos.Add(item.GetHero().KeyId);
                }
            }
            if (herowithpos.Count > 0)
            {
                PlayerNetManager.StartCommissionTask(ModelView.CurrentData.EntityId, herowithpos);
                Close(WindowAni.CloseAniNone);
            }
            return;
        }

        /// <summary>
        /// Uses the same enabling rule as RefleshBtn but does not recompute the percentage; runs on
        /// enable and after cancels.
        /// </summary>
        private void UpdateStartBtnStatus()
        {
            bool enbale = false;
            foreach (var item in Heros)
            {
                if (item.GetHero() != null)
                {
                    enbale = true;
                    break;
                }
            }
            StartBtn.interactable = enbale;
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Slot types are set first so the later steps read the current task's types; the heroes in
        /// the slots are not cleared here.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefleshGdsData();
            RefleshChangeData();
            RefleshHeroListData();
            AddNeedArmyType();
        }

        /// <summary>
        /// Reads four config rows keyed by the current task's ids, then fills in the task name, the
        /// condition texts, whether each condition is met, and the success percent.
        /// </summary>
        private void RefleshChangeData()
        {
            var condition = GdsManager.Instance.GetGds<GdsCommissionCondition>().GetItemById(ModelView.CurrentData.ConfId);
            var herocondition = GdsManager.Instance.GetGds<GdsCommissionHeroQuality>().GetItemById(ModelView.CurrentData.HeroQualityCfId);
            var herostarcondition = GdsManager.Instance.GetGds<GdsCommissionHeroStar>().GetItemById(ModelView.CurrentData.HeroStarCfId);
            var commissiontime = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(ModelView.CurrentData.Quality);

            TaskName.text = LangUtil.GetString(condition.Name);
            // Fallback text for a required quality outside 1 to 4.
            string quality = ModelView.CurrentData.Quality.ToString();
            switch (herocondition.HeroQuality)
            {
                case 1:
                    quality = string.Format("<color=#0dc795FF>{0}</color>", LangUtil.GetString("UI_Filter_Green"));
                    break;
                case 2:
                    quality = string.Format("<color=#44a8ffFF>{0}</color>", LangUtil.GetString("UI_Filter_Blue"));
                    break;
                case 3:
                    quality = string.Format("<color=#5b5cdaFF>{0}</color>", LangUtil.GetString("UI_Filter_Purple"));
                    break;
                case 4:
                    quality = string.Format("<color=#E0932BFF>{0}</color>", LangUtil.GetString("UI_Filter_Orange"));
                    break;
                default:
                    break;
            }
            HeroQualityTxt.SetText(LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Quality", herocondition.HeroCount.ToString(), quality));
            HeroStarTxt.SetText(LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Star", herostarcondition.HeroCount.ToString(), herostarcondition.HeroStar.ToString()));

            int heroqualitynum = 0;
            int herostarnum = 0;
            List<long> heroids = new List<long>();
            // State 0 means the task has not started, so the live picks in the slots are judged;
            // otherwise the heroes already sent on the task are judged.
            if (ModelView.CurrentData.State == 0)
            {
                heroids.AddRange(GetSelectAssignHeros());
            }
            else
            {
                heroids.AddRange(ModelView.CurrentData.HeroEntityId);
            }
            for (int i = 0, imax = heroids.Count; i < imax; i++)
            {
                var id = heroids[i];
                var hero = PlayerModel.PlayerData.GetHeroDataByKeyId(id);
                if (hero != null)
                {
                    var gds = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
                    if (gds != null)
                    {
                        // A hero counts toward quality if its Rare is at least the required
                        // quality, and toward stars if its Star is at least the required star; one
                        // hero can count toward both.
                        if (gds.Rare >= herocondition.HeroQuality)
                        {
                            heroqualitynum += 1;
                        }
                    }
                    if (hero.Star >= herostarcondition.HeroStar)
                    {
                        herostarnum += 1;
                    }
                }
            }
            HeroQualityTxt.IsOn = heroqualitynum >= herocondition.HeroCount;
            HeroStarTxt.IsOn = herostarnum >= herostarcondition.HeroCount;

            // The base rate is looked up by task quality, then bonus rows 1, 2 and 3 are added for
            // army types, quality and stars. For example, base 50 with bonuses 20, 15 and 20, all
            // met, gives 105, which is clamped to 100.
            int per = commissiontime.Rate;
            var right = CheckNeedArmyType();
            if (right)
            {
                per += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(1).Rate;
            }
            if (heroqualitynum >= herocondition.HeroCount)
            {
                per += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(2).Rate;
            }
            if (herostarnum >= herostarcondition.HeroCount)
            {
                per += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(3).Rate;
            }
            per = System.Math.Min(100, per);
            PercentTxt.text = $"{per}%";
        }

        /// <summary>
        /// True when, for every required army type, the judged heroes include at least as many
        /// heroes of that derived type; extra heroes or types do no harm. For example, required A,
        /// A, B with heroes A, B, B gives own A = 1, which is below 2, so the result is false. An
        /// empty requirement list gives true.
        /// </summary>
        private bool CheckNeedArmyType()
        {
            var isright = true;
            Dictionary<ArmyType, int> require=new Dictionary<ArmyType, int>();
            Dictionary<ArmyType, int> own = new Dictionary<ArmyType, int>();
            foreach (var type in ModelView.CurrentData.HeroArmyType)
            {
                if (require.ContainsKey(type))
                {
                    require[type] = require[type] + 1;
                }
                else
                {
                    require[type] = 1;
                }
            }

            List<long> heroids = new List<long>();
            if (ModelView.CurrentData.State == 0)
            {
                heroids.AddRange(GetSelectAssignHeros());
            }
            else
            {
                heroids.AddRange(ModelView.CurrentData.HeroEntityId);
            }
            for (int i = 0, imax = heroids.Count; i < imax; i++)
            {
                var id = heroids[i];
                var hero = PlayerModel.PlayerData.GetHeroDataByKeyId(id);
                if (hero != null)
                {
                    var herogds = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
                    if (herogds == null)
                    {
                        continue;
                    }
                    // Uses the same pairwise mapping as auto fill, then casts the result to
                    // ArmyType.
                    int t = herogds.ArmsType / 2 + herogds.ArmsType % 2;
                    ArmyType type = (ArmyType)t;
                    if (own.ContainsKey(type))
                    {
                        own[type] = own[type] + 1;
                    }
                    else
                    {
                        own[type] = 1;
                    }
                }
            }

            // Walks the raw list, so a repeated type is checked again against the same totals and
            // the result does not change.
            foreach (var armytype in ModelView.CurrentData.HeroArmyType)
            {
                var requirenum = require[armytype];
                if (!own.ContainsKey(armytype) || (own.ContainsKey(armytype) && own[armytype] < requirenum))
                {
                    isright = false;
                    break;
                }
            }
            return isright;
        }

        /// <summary>
        /// 创建英雄列表
        /// </summary>
        private void RefleshHeroListData()
        {
            // Destroy takes effect at the end of the frame, but clearing the list drops the old
            // entries at once.
            foreach (var item in _herolist)
            {
                Destroy(item.gameObject);
            }
            _herolist.Clear();

            HashSet<long> curid = GetBusyHeroIds();

            foreach (var item in PlayerModel.PlayerData.HeroData)
            {
                // 0 shows every hero; otherwise only heroes whose derived type equals the filter
                // id are shown.
                if (_currentSortType != 0)
                {
                    HeroList herolist = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(item.TypeId);
                    int type = herolist.ArmsType / 2 + herolist.ArmsType % 2;
                    if (type != _currentSortType)
                    {
                        continue;
                    }
                }
                PvpHeroRect heroRect = Hero.AddChildAsLastSibling(
                    HeroBox.content);
                heroRect.SetData(item);
                // Heroes on commission or on started tasks are marked but still listed.
                heroRect.SetMissionStatus(item.Commission || curid.Contains(item.KeyId));
                // Clicking an entry moves that hero into or out of a slot through OnHeroSelect.
                heroRect.SetClickAction(OnHeroSelect);
                _herolist.Add(heroRect);
            }
        }

        /// <summary>
        /// The ids of the heroes listed on tasks with a nonzero state, i.e. on started tasks.
        /// </summary>
        private static HashSet<long> GetBusyHeroIds()
        {
            var list = PlayerModel.PlayerData.GetCommanderTaskList();
            HashSet<long> curid = new HashSet<long>();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].State != 0)
                {
                    for (int j = 0; j < list[i].HeroEntityId.Count; j++)
                    {
                        curid.Add(list[i].HeroEntityId[j]);
                    }
                }
            }
            return curid;
        }

        /// <summary>
        /// Toggles a hero: if a slot holds it, that slot is emptied; otherwise the hero goes into
        /// the first empty slot. When every slot is full nothing is placed, but the button and the
        /// percentage are still refreshed.
        /// </summary>
        private void OnHeroSelect(ProtoHero ph)
        {
            //检查当前是否已经选择了该英雄
            foreach (var item in Heros)
            {
                if (item.GetHero() != null && item.GetHero().KeyId == ph.KeyId)
                {
                    //已经选择了，取消选择
                    item.SetHero(null);
                    _heroids.Remove(ph.KeyId);
                    SetHeroRectSelectType(ph.KeyId, false);
                    RefleshBtn();
                    return;
                }
            }
            //否则放入合适的位置
            foreach (var item in Heros)
            {
                if (item.GetHero() == null)
                {
                    item.SetHero(ph);
                    _heroids.Add(ph.KeyId);
                    SetHeroRectSelectType(ph.KeyId, true);
                    break;
                }
            }
            RefleshBtn();
        }

        /// <summary>
        /// Copies the task's required types into the fixed three-entry array, then gives each slot
        /// its type and icon.
        /// </summary>
        private void RefleshGdsData()
        {
            for (int i = 0; i < ModelView.CurrentData.HeroArmyType.Count; i++)
            {
                _herotypes[i] = ModelView.CurrentData.HeroArmyType[i];
            }
            for (int i = 0; i < Heros.Length; i++)
            {
                Heros[i].SetType(_herotypes[i]);
            }
        }

        /// <summary>
        /// Start is enabled when any slot holds a hero; the conditions and the percentage are then
        /// recomputed from the new picks.
        /// </summary>
        private void RefleshBtn()
        {
            bool canstart = false;
            foreach (var item in Heros)
            {
                if (item.GetHero() != null)
                {
                    canstart = true;
                    break;
                }
            }
            StartBtn.interactable = canstart;

            RefleshChangeData();
        }

        /// <summary>
        /// 添加需求兵种
        /// </summary>
        private void AddNeedArmyType()
        {
            // Clears the earlier cells so that a repeated Refresh does not add duplicates.
            NeedArmyTran.DestroyAllChildren();

            // Groups the required types into counts, one cell per distinct type; for example, A,
            // A, B yields A with 2 and B with 1.
            Dictionary<ArmyType, int> dic = new Dictionary<ArmyType, int>();
            foreach (var type in ModelView.CurrentData.HeroArmyType)
            {
                if (dic.ContainsKey(type))
                {
                    dic[type] = dic[type] + 1;
                }
                else
                {
                    dic[type] = 1;
                }
            }

            foreach (var item in dic.Keys)
            {
                var cell = ArmyTypeCell.AddChildAsLastSibling(NeedArmyTran);
                cell.SetData(item, dic[item]);
            }
        }
    }
}
