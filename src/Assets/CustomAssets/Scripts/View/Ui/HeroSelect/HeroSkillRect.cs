/*
 * Shows one hero skill as an icon with level text, a lock overlay, a title, a description and a
 * bonus label, and opens a tips panel while the icon is held down. A caller fills it through one
 * of three setters. The pvp and pve setters take an id and a level and keep a HeroSkillInfo. The
 * id-only setter reads the level from the pvp table and clears that info. The setters also record
 * the skill type and the hero row, and the press handler later reads them to choose how the tips
 * are filled and to find the unlocking rank through GetUnlockLevelRank.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
	/// <summary>
	/// 英雄技能图标
	/// </summary>
	public class HeroSkillRect : MonoBehaviour
	{
		/// <summary>
		/// 技能图片
		/// </summary>
		[SerializeField]
		protected Image SkillImg;

		/// <summary>
		/// 技能等级
		/// </summary>
		[SerializeField]
		protected Text SkillTxt;

		/// <summary>
		/// 技能详情
		/// </summary>
		[SerializeField]
		protected TipsView Tips;

		/// <summary>
		/// pointerresponser
		/// </summary>
		[SerializeField]
		protected PointerResponser PointerResponser;

        [SerializeField]
        protected Text Title;

        [SerializeField]
        protected Text Detail;

        [SerializeField]
        protected Image LockMask;

        [SerializeField]
        protected GameObject Lock;

        [SerializeField]
        protected Text LockTxt;

        [SerializeField]
        protected Text BonusEffectTxt;

        /// <summary>
        /// Id and level from the last setter call; the tips fall back to these when _skillInfo is
        /// null.
        /// </summary>
        private int _skillId;
        private int _skillLevel;
        /// <summary>
        /// Null after the id-only SetData, otherwise built by the pvp or pve setter and handed to
        /// the tips on press.
        /// </summary>
        private HeroSkillInfo _skillInfo;

        private HeroList _gdsHeroData;
        /// <summary>
        /// Only the pvp and pve setters assign this; the id-only SetData leaves the previous value,
        /// which still steers both the tips branch and the rank search.
        /// </summary>
        private SkillTypes _skillType;
        /// <summary>
        /// Slot index compared against rank thresholds in GetUnlockLevelRank; it stays 0 unless a
        /// caller assigns Position, and 0 is reached by any threshold of 0 or more.
        /// </summary>
        private int _positon = 0;
        public SkillTypes SkillType { get { return _skillType; } }

        public int Position { get { return _positon; } set { _positon = value; } }
        public HeroList HeroData { get { return _gdsHeroData; } }

        /// <summary>
        /// Hiding Tips at start means the panel shows only between a press and its release or exit.
        /// </summary>
        protected void Start()
		{
			// 隐藏Tips显示
			if (null != Tips)
				Tips.gameObject.SetActive(false);
		}

		/// <summary>
		/// Handlers are attached on enable and detached in OnDisable, so a disabled icon does not
		/// react to presses.
		/// </summary>
		protected void OnEnable()
		{
			PointerResponser.PointerDownEvent += OnPointerDown;
			PointerResponser.PointerUpEvent += OnPointerUp;
			// Pointer exit goes to the same handler as pointer up, so dragging off the icon also
			// hides the tips.
			PointerResponser.PointerExitEvent += OnPointerUp;
		}

		protected void OnDisable()
		{
			PointerResponser.PointerDownEvent -= OnPointerDown;
			PointerResponser.PointerUpEvent -= OnPointerUp;
			PointerResponser.PointerExitEvent -= OnPointerUp;
		}

		/// <summary>
		/// Acts only when the event came from this icon's own responser.
		/// </summary>
		private void OnPointerUp(PointerResponser arg1, PointerEventData arg2)
		{
			if (null != Tips && arg1 == PointerResponser)
			{
				Tips.gameObject.SetActive(false);
			}
		}

		private void OnPointerDown(PointerResponser arg1, PointerEventData arg2)
		{
			if (null != Tips && arg1 == PointerResponser)
			{
                // The rank is looked up on every press; the id-only overload leaves HeroData unset,
                // which gives a blank rank.
                Tips.UnlockRank = GetUnlockLevelRank(HeroData, Position);
                // With skill info, the tips are filled by skill type; a type that is neither pvp
                // nor pve sets no data before the panel is shown.
                if (_skillInfo != null)
                {
                    if (SkillType == SkillTypes.pvp)
                    {
                        Tips.SetPvpData(_skillInfo);
                    }
                    else if (SkillType == SkillTypes.pve)
                    {
                        Tips.SetPveData(_skillInfo);
                    }
                }
                else
                {
                    // Reached after the id-only SetData, which clears _skillInfo, so the tips look
                    // the skill up by id and level instead.
                    Tips.SetData(_skillId, _skillLevel, TipsType.Skill);
                }
                Tips.gameObject.SetActive(true);
            }
		}

        /// <summary>
        /// Fills the icon for a pvp skill. The fields and level text are set before the table
        /// lookup, so if the row is missing the method returns with the previous icon, title and
        /// lock state still showing.
        /// </summary>
        public void SetData(int ids, int level, bool isOn, HeroList heroData)
		{
			_skillId = ids;
			_skillLevel = level;
            _skillInfo = new HeroSkillInfo { SkillId = ids, SkillLevel = level, Open = isOn };
            _skillType = SkillTypes.pvp;
            _gdsHeroData = heroData;
            if (null != SkillTxt)
				SkillTxt.text = string.Format("Lv.{0}", level);

            // Pvp rows are keyed as id*100+level; for example id 12 at level 3 reads row 1203.
            var pvpSkillData = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(ids * 100 + level);
            if (null == pvpSkillData)
            {
                EDebug.LogErrorFormat("尝试获取ID为{0}的pvp技能表数据失败", ids);
                return;
            }

            SkillImg.sprite = CODUtil.GetSpriteByName(pvpSkillData.Icon, CODUtil.DefaultItemIcon);
            if(Title != null)
            {
                Title.text = LangUtil.GetString(pvpSkillData.Name);
            }
            if (Detail != null)
            {
                // Only the first effect id is used. Its Parameter1 is divided by 100 with integer
                // division, so 1550 gives 15 for the description placeholder, and no effect gives
                // 0.
                var effect = pvpSkillData.EffectId.Count > 0
                    ? GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(pvpSkillData.EffectId[0])
                    : null;
                int parameter = 0;
                if(effect != null)
                {
                    parameter = effect.Parameter1/100;
                }
                Detail.text = LangUtil.GetString(pvpSkillData.Descript, parameter.ToString());
            }
            // Both branches set every lock element and the level text, so reusing the same rect
            // for a locked skill and then an open one leaves nothing behind from the earlier call.
            if (!isOn)
            {
                if (Lock != null)
                    Lock.SetActive(true);
                if (LockTxt != null)
                    LockTxt.gameObject.SetActive(true);
                if (LockMask != null)
                    LockMask.gameObject.SetActive(true);
                if (SkillTxt != null)
                    SkillTxt.gameObject.SetActive(false);
            }
            else
            {
                if (Lock != null)
                    Lock.SetActive(false);
                if (LockTxt != null)
                    LockTxt.gameObject.SetActive(false);
                if (LockMask != null)
                    LockMask.gameObject.SetActive(false);
                if (SkillTxt != null)
                    SkillTxt.gameObject.SetActive(true);
            }
            // Looks up the same first effect again for the bonus label; for example Parameter1 250
            // shows +2%. With no effect id or no effect row, the label keeps its previous text.
            if (pvpSkillData.EffectId.Count > 0 && BonusEffectTxt != null)
            {
                var effectData = GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(pvpSkillData.EffectId[0]);
                if (effectData != null)
                {
                    int value = effectData.Parameter1 / 100;
                    BonusEffectTxt.text = "+" + value + "%";
                }
            }
        }

        /// <summary>
        /// 设置pve技能
        /// </summary>
        public void SetPveData(int id, int level, bool isOn, HeroList heroData)
        {
            // Pve counterpart of the pvp setter, with the same field setup and lock handling but
            // no bonus label and no effect parameter in the description.
            _skillId = id;
            _skillLevel = level;
            _skillType = SkillTypes.pve;
            _gdsHeroData = heroData;
            _skillInfo = new HeroSkillInfo { SkillId = id, SkillLevel = level, Open = isOn };
            if (null != SkillTxt)
                SkillTxt.text = string.Format("Lv.{0}", level);

            // Pve rows use id*10+level, so id 12 at level 3 reads row 123, unlike the pvp key.
            var pveSkillData = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(id * 10 + level);
            if (null == pveSkillData)
            {
                EDebug.LogErrorFormat("尝试获取ID为{0}的pve技能表数据失败", id);
                return;
            }
            // An empty icon name keeps the sprite that is already shown; no default icon is
            // loaded.
            if (pveSkillData.Icon != string.Empty)
                SkillImg.sprite = CODUtil.GetSpriteByName(pveSkillData.Icon);

            if (Title != null)
            {
                Title.text = LangUtil.GetString(pveSkillData.Name);
            }
            if (Detail != null)
            {
                Detail.text = LangUtil.GetString(pveSkillData.Desc);
            }

            if (!isOn)
            {
                if (Lock != null)
                    Lock.SetActive(true);
                if (LockTxt != null)
                    LockTxt.gameObject.SetActive(true);
                if (LockMask != null)
                    LockMask.gameObject.SetActive(true);
                if (SkillTxt != null)
                    SkillTxt.gameObject.SetActive(false);
            }
            else
            {
                if (Lock != null)
                    Lock.SetActive(false);
                if (LockTxt != null)
                    LockTxt.gameObject.SetActive(false);
                if (LockMask != null)
                    LockMask.gameObject.SetActive(false);
                if (SkillTxt != null)
                    SkillTxt.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        public void SetData(int id)
		{
			// Id-only setter: the level comes from the table row, _skillInfo is cleared so a press
			// asks the tips by id, and neither the skill type nor the hero data is changed.
			_skillId = id;
            _skillInfo = null;

            // Here the id is the row key as given, with no level folded in.
            var pvpSkill = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(id);
			if (null == pvpSkill)
			{
                EDebug.LogErrorFormat("尝试获取ID为{0}的技能表数据失败", id);
				return;
			}

			// 刷新UI
			_skillLevel = pvpSkill.Level;
            // The level text uses a localized format key rather than the fixed Lv. prefix of the
            // other setters.
            SkillTxt.text = LangUtil.GetString("UI_City_Text_Lv", _skillLevel.ToString());
			if (0 == _skillLevel)
			{
				// 只为0级时才隐藏
				SkillTxt.gameObject.SetActive(false);
			}

			SkillImg.sprite = CODUtil.GetSpriteByName(pvpSkill.Icon, CODUtil.DefaultItemIcon);
			if(Title != null)
            {
                Title.text = LangUtil.GetString(pvpSkill.Name);
            }
            if (Detail != null)
            {
                Detail.text = LangUtil.GetString(pvpSkill.Descript);
            }

            // 去掉最外部的RawImage导致的影响
            SkillImg.SetNativeSize();
		}

        /// <summary>
        /// 获取解锁技能的军衔等级
        /// </summary>
		public Rank GetUnlockLevelRank(HeroList hl, int pos)
        {
            // A null hero returns a new empty Rank before any table access.
            if (hl == null)
                return new Rank();
            // Keeps only ranks whose ArmsType matches the hero's, with the same keys as in the
            // rank table.
            Dictionary<int, Rank> dic = GdsManager.Instance.GetGds<GdsRank>().GetAllItem().Where(rk => rk.Value.ArmsType == hl.ArmsType)
                .ToDictionary(rk => rk.Key, rk => rk.Value);
            Rank rank = new Rank();
            // Takes the first rank, in dictionary enumeration order, whose StrategySkill (pvp) or
            // BattleSkill (pve) is at least pos; for example, with thresholds 0, 1, 2 met in that
            // order and pos 2, the third rank is chosen. If none reaches pos, or the type is
            // neither, the empty Rank is returned.
            if(SkillType == SkillTypes.pvp)
            {
                foreach (var item in dic)
                {
                    if (item.Value.StrategySkill >= pos)
                    {
                        rank = item.Value;
                        break;
                    }
                }
            }else if(SkillType == SkillTypes.pve)
            {
                foreach (var item in dic)
                {
                    if (item.Value.BattleSkill >= pos)
                    {
                        rank = item.Value;
                        break;
                    }
                }
            }

            return rank;
        }
    }
}
