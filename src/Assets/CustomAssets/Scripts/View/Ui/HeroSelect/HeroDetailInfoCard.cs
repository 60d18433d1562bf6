/*
 * Fills a hero detail panel from one ProtoHero and routes its buttons to other windows. SetData
 * stores the hero, refreshes stats, weapon bonuses, skills, AI, the weapon slot and the soldier
 * section, then sets the lock icons. The buttons registered in Start open popups or windows that
 * receive the same hero. Those buttons are blocked while the player is in a campaign or the hero
 * is on a war path. OnEnable re-runs the soldier refresh and subscribes to static pointer events,
 * so holding the weapon area shows weapon tips. The soldier counts are fields shared between
 * RefleshSoldierData and OnBarDrag.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroDetailInfoCard : MonoBehaviour
    {
        //基础攻击
        [SerializeField] protected Text StrenthTxt;
        [SerializeField] protected Text StrenthUpTxt;
        //基础生命
        [SerializeField] protected Text StamiaTxt;
        [SerializeField] protected Text StamiaUpTxt;
        //基础韧性
        [SerializeField] protected Text TenacityTxt;
        [SerializeField] protected Text TenacityUpTxt;
        //武将霸业加成
        [SerializeField] protected Text LeadTxt;
        [SerializeField] protected Text LeadUpTxt;
        //战术1技能
        [SerializeField] protected HeroSkillRect Skill1;
        //战术2技能
        [SerializeField] protected HeroSkillRect Skill2;
        //战术3技能
        [SerializeField] protected HeroSkillRect Skill3;
        //Ai描述
        [SerializeField] protected HeroAiRect Ai;
        //武将经验
        [SerializeField] protected Slider HeroExpBar;
        [SerializeField]
        protected Text ExpText;
        //枪械背景
        [SerializeField] protected Image WeaponRareBg;
        //枪械增加按钮
        [SerializeField] protected GameObject AddBtn;
        //枪械图标
        [SerializeField] protected Image WeaponImg;
        //枪械名称
        [SerializeField] protected Text WeaponNameTxt;
        //品质
        [SerializeField] protected Text Qualitytext;
        //枪械锁定图标
        [SerializeField] protected GameObject WeaponLock;
        //枪械锁定提示动画
        [SerializeField] protected Animator WeaponLockReminderAnimator;
        //枪械按钮
        [SerializeField] protected Button WeaponBtn;
        //枪械种类图标
        [SerializeField] protected GameObject[] WeaponTypeObjs;
        //兵种锁定图标
        [SerializeField] protected GameObject SoldierLock;
        //兵种锁定提示动画
        [SerializeField] protected Animator SoldierLockReminderaAnimator;
        //兵种图标
        [SerializeField] protected Image SoldierImg;
        //兵种按钮
        [SerializeField] protected Button SoldierBtn;
        //兵种选择按钮
        [SerializeField] protected Button SoldierSelectBtn;
        [SerializeField] protected Button LevelUpGradeBtn;
        [SerializeField] protected Button RankUpGradeBtn;
        //兵种名称
        [SerializeField] protected Text SoldierNameTxt;
        //兵种等级
        [SerializeField] protected Text SoldierLevelTxt;
        //兵种现有
        [SerializeField] protected Text SoldierCurrentTxt;
        //兵种最大数
        [SerializeField] protected Text SoldierMaxTxt;
        //兵种库存数
        [SerializeField] protected Text SoldierHaveTxt;
        //兵种选择卡片
        [SerializeField] protected HeroDetailSoldierSelectCard SoldierSelect;
        [SerializeField] protected WeaponTipsView WeaponTipsView;
        [SerializeField] protected PointerResponser WeaponPointerResponser;

        /// <summary>
        /// Hero being shown, set only by SetData; every handler except RefleshSoldierData
        /// dereferences it without a check, so SetData must run before any click or pointer press
        /// reaches this card.
        /// </summary>
        private ProtoHero _ph;
        /// <summary>
        /// Soldier ceiling from the hero's rank troops divided by the army's population cost; 0
        /// when the army type has no config.
        /// </summary>
        private int _maxSoldier;
        /// <summary>
        /// Soldiers counted as already taken; it is added to stock when clamping and displaying,
        /// and it is only ever reset to 0 here.
        /// </summary>
        private int _takeSoldier;
        private int _haveSoldier;
        private bool _needSaveSoldier;
        /// <summary>
        /// Static, so other cards can raise it without a reference to this one;
        /// HeroDetailPotentialCard's close button posts it with true.
        /// </summary>
        public static Action<bool> HeroDetailSoldierCloseAction;
        /// <summary>
        /// Listeners are added once per component lifetime; the soldier icon button and the soldier
        /// select button share one handler.
        /// </summary>
        void Start()
        {
            WeaponBtn.onClick.AddListener(OnWeaponClick);
            SoldierBtn.onClick.AddListener(OnSoldierClick);
            SoldierSelectBtn.onClick.AddListener(OnSoldierClick);
            LevelUpGradeBtn.onClick.AddListener(OnLevelUpGradeClick);
            RankUpGradeBtn.onClick.AddListener(OnRankUpGradeClick);
        }
        /// <summary>
        /// The pointer events are static and fire for every PointerResponser, so the handlers
        /// filter by instance. Refreshing here recomputes stock after the card is reactivated, for
        /// example on returning from the soldier select card; before the first SetData the refresh
        /// returns early.
        /// </summary>
        protected void OnEnable()
        {
            PointerResponser.PointerDownEvent += OnPointerDown;
            PointerResponser.PointerUpEvent += OnPointerUp;
            RefleshSoldierData();
        }
        /// <summary>
        /// Unsubscribing keeps an inactive or destroyed card from receiving the static events.
        /// </summary>
        protected void OnDisable()
        {
            PointerResponser.PointerDownEvent -= OnPointerDown;
            PointerResponser.PointerUpEvent -= OnPointerUp;
        }

        /// <summary>
        /// Blocked during a campaign; otherwise opens the rank-up popup with the current hero as
        /// its argument.
        /// </summary>
        private void OnRankUpGradeClick()
        {
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.HeroRisingRankView, _ph, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Same campaign guard as rank-up; opens the experience item popup for the current hero.
        /// </summary>
        private void OnLevelUpGradeClick()
        {
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.HeroUseExpItemView, _ph, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Only a press on this card's weapon area shows the tips, filled with the weapon types
        /// from the hero's config entry; the tips stay up until the matching pointer-up.
        /// </summary>
        private void OnPointerDown(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == WeaponPointerResponser)
            {
                HeroList hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
                WeaponTipsView.SetData(hero.WeaponType);
                WeaponTipsView.gameObject.SetActive(true);
            }
        }

        private void OnPointerUp(PointerResponser arg1, PointerEventData arg2)
        {
            if(arg1 == WeaponPointerResponser)
            {
                WeaponTipsView.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Clamps the requested count to stock plus taken and then to the maximum. For example,
        /// with have 50, take 10, max 40 and arg0 100: 100 becomes 60, then 40, so current shows
        /// "40" and stock shows 60 - 40 = 20. The save flag is ignored.
        /// </summary>
        private void OnBarDrag(float arg0, bool save)
        {
            int cost = (int)arg0;
            if (cost > _haveSoldier + _takeSoldier) { cost = _haveSoldier + _takeSoldier; }
            cost = Math.Min(cost, _maxSoldier);

            SoldierCurrentTxt.text = cost.ToString("n0");
            SoldierHaveTxt.text = (_haveSoldier + _takeSoldier - cost).ToString("n0");
        }
        /// <summary>
        /// Called by name through Invoke, so the method names must match the strings used in
        /// OnWeaponClick and SoldierLockHandle.
        /// </summary>
        private void ResetWeaponAni()
        {
            WeaponLockReminderAnimator.SetBool("Show", false);
        }

        private void ResetSoldierAni()
        {
            SoldierLockReminderaAnimator.SetBool("Show", false);
        }
        /// <summary>
        /// The weapon is locked for a war-path hero or during a campaign. Instead of opening the
        /// window, the reminder shows for 3 seconds. CancelInvoke restarts the timer, so repeated
        /// clicks extend the reminder rather than hiding it early.
        /// </summary>
        private void OnWeaponClick()
        {
            if (_ph.WarPath || PlayerModel.PlayerData.IsInCampaign())
            {
                if (WeaponLockReminderAnimator == null)
                {
                    return;
                }
                CancelInvoke("ResetWeaponAni");
                Invoke("ResetWeaponAni", 3f);
                WeaponLockReminderAnimator.SetBool("Show", true);
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.WeaponChangeView, _ph, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Shares the reminder pattern with the weapon lock; without an animator it silently does
        /// nothing.
        /// </summary>
        private void SoldierLockHandle()
        {
            if (SoldierLockReminderaAnimator == null)
            {
                return;
            }
            CancelInvoke("ResetSoldierAni");
            Invoke("ResetSoldierAni", 3f);
            SoldierLockReminderaAnimator.SetBool("Show", true);
        }
        /// <summary>
        /// The soldier slot is locked only by a war path, not by a campaign. Otherwise it shows the
        /// select card with this hero and hides this card, whose OnEnable refreshes the soldier
        /// numbers when it is shown again.
        /// </summary>
        private void OnSoldierClick()
        {
            if (_ph.WarPath)
            {
                SoldierLockHandle();
                return;
            }
            SoldierSelect.gameObject.SetActive(true);
            SoldierSelect.SetData(_ph);
            gameObject.SetActive(false);
        }
        /// <summary>
        /// The stat vector maps x, y and z to strength, stamina and tenacity. The experience bar
        /// only changes when the current level has a config row. The lead bonus stays 0, so LeadTxt
        /// shows the rank's troops, or 0 when the rank has no row.
        /// </summary>
        private void RefleshBaseData()
        {
            Vector4 value = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_ph);
            StrenthTxt.text = value.x.ToString("n0");
            StamiaTxt.text = value.y.ToString("n0");
            TenacityTxt.text = value.z.ToString("n0");
            Rank rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(_ph.Rank);
            HeroLevelData currentInfo = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level);
            HeroLevelData nextinfo = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level + 1);
            int lead = 0;
            if (currentInfo != null)
            {
                if (nextinfo != null)
                {
                    if (HeroExpBar != null)
                    {
                        // The bar is a percentage of the next level's requirement: Exp 250 with
                        // HeroExp 1000 gives 250 * 100 / 1000.0 = 25. Multiplying by 1.0 forces
                        // floating-point division.
                        HeroExpBar.value = (float)(_ph.Exp * 100 / (1.0 * nextinfo.HeroExp));
                    }
                    if (ExpText != null)
                    {
                        ExpText.text = string.Format("{0}/{1}", _ph.Exp, nextinfo.HeroExp);
                    }
                }
                else
                {
                    if (HeroExpBar != null)
                    {
                        // No next level means the hero is at the top level, so the bar is full and
                        // the text reads Exp/Exp.
                        HeroExpBar.value = 100;
                    }
                    if (ExpText != null)
                    {
                        ExpText.text = string.Format("{0}/{1}", _ph.Exp,_ph.Exp );
                    }
                }
            }
            if (rank == null)
            {
                LeadTxt.text = lead.ToString("n0");
            }
            else
            {
                LeadTxt.text = (rank.Troops + lead).ToString("n0");
            }
        }

        /// <summary>
        /// Each bonus row's parent object is shown only when the hero has a weapon and that bonus
        /// is positive, so zero bonuses leave no "+0" rows. The lead bonus row is always hidden.
        /// </summary>
        private void RefleshSubData()
        {
            WeaponInfo w = PlayerModel.PlayerData.GetWeaponInfoByLongId(_ph.WeaponId);
            if (w != null && w.GetCurrentStrength() > 0)
            {
                StrenthUpTxt.transform.parent.gameObject.SetActive(true);
                StrenthUpTxt.text = "+" + w.GetCurrentStrength();
            }
            else
            {
                StrenthUpTxt.transform.parent.gameObject.SetActive(false);
            }
            if (w != null && w.GetCurrentStamia() > 0)
            {
                StamiaUpTxt.transform.parent.gameObject.SetActive(true);
                StamiaUpTxt.text = "+" + w.GetCurrentStamia();
            }
            else
            {
                StamiaUpTxt.transform.parent.gameObject.SetActive(false);
            }
            if (w != null && w.GetCurrentTenacity() > 0)
            {
                TenacityUpTxt.transform.parent.gameObject.SetActive(true);
                TenacityUpTxt.text = "+" + w.GetCurrentTenacity();
            }
            else
            {
                TenacityUpTxt.transform.parent.gameObject.SetActive(false);

            }
            LeadUpTxt.transform.parent.gameObject.SetActive(false);
        }
        private void RefleshSkillData()
        {
            // All three slots are hidden first, so slots from a previously shown hero do not
            // linger. A PvP skill is shown only when its id matches one of the config's three
            // battle skills; other ids are skipped, and a repeated id overwrites its slot.
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            Skill1.gameObject.SetActive(false);
            Skill2.gameObject.SetActive(false);
            Skill3.gameObject.SetActive(false);
            foreach (HeroSkillInfo skill in _ph.PvpSkills)
            {
                if (heroList.BattleSkill1 == skill.SkillId)
                {
                    Skill1.gameObject.SetActive(true);
                    Skill1.SetData(heroList.BattleSkill1, skill.SkillLevel, skill.Open, heroList);
                }
                else if (heroList.BattleSkill2 == skill.SkillId)
                {
                    Skill2.gameObject.SetActive(true);
                    Skill2.SetData(heroList.BattleSkill2, skill.SkillLevel, skill.Open, heroList);
                }
                else if (heroList.BattleSkill3 == skill.SkillId)
                {
                    Skill3.gameObject.SetActive(true);
                    Skill3.SetData(heroList.BattleSkill3, skill.SkillLevel, skill.Open, heroList);
                }
            }
        }
        private void RefleshAiData()
        {
            // The AI description comes from the hero config, not from the ProtoHero itself.
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            Ai.SetData(heroList.HeroAIId);
        }
        private void RefleshWeaponData()
        {
            // All type icons are reset before enabling those of this hero.
            foreach (GameObject obj in WeaponTypeObjs)
            {
                obj.SetActive(false);
            }
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            foreach (int id in heroList.WeaponType)
            {
                // Weapon type ids are offset by 2 into the icon array, so type 2 lights element 0;
                // each id must be at least 2 and below the array length plus 2.
                WeaponTypeObjs[id - 2].SetActive(true);
            }
            WeaponInfo info = PlayerModel.PlayerData.GetWeaponInfoByLongId(_ph.WeaponId);
            // Cleared up front so a level suffix from the previous weapon does not remain when the
            // new one has level 0 or there is none.
            Qualitytext.text = string.Empty;
            // Without an equipped weapon, the icons are hidden, the name shows "No Gun" in the
            // rarity-0 colour and the add button appears.
            if (info == null)
            {
                WeaponImg.gameObject.SetActive(false);
                WeaponRareBg.gameObject.SetActive(false);
                WeaponNameTxt.text = "No Gun";
                WeaponNameTxt.color = CODUtil.GetColorByRare(0);
                AddBtn.SetActive(true);
            }
            else
            {
                WeaponBasic weapon = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(info.WeaponConfigId);
                WeaponImg.sprite = CODUtil.GetWeaponSpriteByName(weapon.IconName, true, false, null);
                WeaponRareBg.sprite = CODUtil.GetSpriteByRare(info.InitRare);
                WeaponImg.gameObject.SetActive(true);
                WeaponRareBg.gameObject.SetActive(true);
                WeaponNameTxt.text = LangUtil.GetString(weapon.Name);
                WeaponNameTxt.color = CODUtil.GetColorByRare(info.InitRare);
                // The level suffix uses the weapon's initial rarity colour, so it matches the
                // name.
                if (info.WeaponLevel > 0)
                {
                    Qualitytext.text = "+" + info.WeaponLevel;
                    Qualitytext.color = CODUtil.GetColorByRare(info.InitRare);
                }
                AddBtn.SetActive(false);
            }
        }
        /// <summary>
        /// The army type is taken from the hero's max-level army id. The maximum is integer
        /// division, so capacity 1000 with population cost 3 gives 333. The visible counts are then
        /// redrawn through OnBarDrag.
        /// </summary>
        private void RefleshSoldierData()
        {
            if (_ph == null)
            {
                return;
            }
            int typeId = PlayerModel.PlayerData.GetProtoHeroMaxLevelArmyId(_ph);
            ArmsData sInfo = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(typeId);
            if (sInfo != null)
            {
                SoldierNameTxt.text = LangUtil.GetString(sInfo.Name);
                SoldierLevelTxt.text = LangUtil.GetString("UI_City_Text_Lv", sInfo.TypeId.ToString("n0"));
                SoldierImg.gameObject.SetActive(true);
                SoldierImg.sprite = CODUtil.GetSpriteByName(sInfo.IconS);
                Rank rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(_ph.Rank);
                HeroLevelData currentInfo = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level);
                int lead = 0;
                int capacity = PlayerModel.PlayerData.GetHeroLoadSoldiorLimit(rank.Troops + lead);
                _maxSoldier = capacity / sInfo.PopulationCost;
                ArmyInfo stock = PlayerModel.PlayerData.GetArmyInfoByArmsId(typeId);
                // A missing stock entry counts as zero soldiers owned.
                _haveSoldier = stock == null ? 0 : stock.Count;
                SoldierMaxTxt.text = "/" + _maxSoldier.ToString("n0");
                OnBarDrag(_takeSoldier, false);
                _needSaveSoldier = false;
            }
            else
            {
                // An unknown army type zeroes all three counts and hides the icon; the name text
                // keeps its previous value.
                SoldierImg.gameObject.SetActive(false);
                _maxSoldier = 0;
                _takeSoldier = 0;
                _haveSoldier = 0;
                SoldierLevelTxt.text = string.Empty;
                SoldierMaxTxt.text = "/0";
                SoldierHaveTxt.text = "0";
                OnBarDrag(0, false);
                _needSaveSoldier = false;
            }
        }
        /// <summary>
        /// _ph must be assigned before the refresh calls, which all read it. The weapon lock also
        /// applies during a campaign, matching OnWeaponClick, while the soldier lock follows only
        /// the war path. Resetting the animators hides any reminder left over from the previous
        /// hero.
        /// </summary>
        public void SetData(ProtoHero data)
        {
            _ph = data;
            _needSaveSoldier = false;
            RefleshBaseData();
            RefleshSubData();
            RefleshSkillData();
            RefleshAiData();
            RefleshWeaponData();
            RefleshSoldierData();
            WeaponLock.SetActive(_ph.WarPath || PlayerModel.PlayerData.IsInCampaign());
            SoldierLock.SetActive(_ph.WarPath);
            if (WeaponLockReminderAnimator != null)
            {
                ResetWeaponAni();
            }
            if (SoldierLockReminderaAnimator != null)
            {
                ResetSoldierAni();
            }
        }
    }


}
