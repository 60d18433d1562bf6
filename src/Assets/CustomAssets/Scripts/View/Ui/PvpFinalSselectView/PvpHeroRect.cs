/*
 * A Unity component that shows one hero card in a selection list and reports clicks on it. SetData
 * fills the icon, rarity frame, level, stars, name, army icons and troop count from the hero's
 * config entry, and also hands the hero to an optional status component. A click is ignored until
 * a hero is set. If checking is on and a status component is present, its condition can block the
 * click. An accepted click goes to the callback set through SetClickAction if there is one;
 * otherwise it raises the shared OnHeroClick event.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
	public class PvpHeroRect : MonoBehaviour
	{
		[SerializeField] protected GameObject NorObj;
		/// <summary>
		/// Callback for this card only. When it is non-null it fully replaces the static
		/// OnHeroClick event.
		/// </summary>
		private Action<ProtoHero> _tmpClickAction;
		[SerializeField] protected GameObject LockObj;
		[SerializeField] protected GameObject SelectObj;

		[SerializeField] protected Image RareIcon;
		[SerializeField] protected Image Icon;
		[SerializeField] protected Image ArmyTypeIcon;
		[SerializeField] protected Text LevelNum;
		[SerializeField] protected Text StarNum;
		[SerializeField] protected Text SoldierNum;
		[SerializeField] protected Text NameTxt;
		[SerializeField] protected Button Btn;

		[SerializeField] protected HeroCardStatus HeroStatusDelegate;
		
		[SerializeField] protected Image ArmyIcon;

		/// <summary>
		/// Shared by every card. The bool is the selection state being asked for, which is the
		/// inverse of _isSelect at the moment of the click.
		/// </summary>
		public static Action<ProtoHero,bool> OnHeroClick;

		private void Start()
		{
			Btn.onClick.AddListener(OnBtnClick);
		}

		private void OnBtnClick()
		{
			if (_hero == null)
				return;
			bool canSelect = true;
			// When _needCheck is false or no status component is assigned, canSelect stays true.
			if (_needCheck && HeroStatusDelegate)
			{
				canSelect = HeroStatusDelegate.CheckSelectCondition();
			}
			if (canSelect)
			{
				if (_tmpClickAction != null)
				{
					_tmpClickAction(_hero);
				}else
					Utility.SafePostEvent<ProtoHero,bool>(OnHeroClick,_hero,!_isSelect);
			}
		}

		public void SetInWarStatus(bool flag)
		{
			if (HeroStatusDelegate)
				HeroStatusDelegate.ShowInWarStatus(flag);
		}

		public void SetMissionStatus(bool flag)
		{
			if (HeroStatusDelegate)
				HeroStatusDelegate.ShowCommissionStatus(flag);
		}

		public void SetInDefenseStatus(bool flag)
		{
			if (HeroStatusDelegate)
				HeroStatusDelegate.ShowInDefenseStatus(flag);
		}

		public void SetData(ProtoHero hero)
		{
			_hero = hero;
			// The status component gets the hero before the null return, so it still receives null
			// for an empty card.
			if (HeroStatusDelegate)
				HeroStatusDelegate.SetData(hero);
			// A null hero hides only NorObj. The lock and select overlays keep their current
			// state.
			if (hero == null)
			{
				NorObj.SetActive(false);
				return;
			}

			NorObj.SetActive(true);

			// heroGds is dereferenced without a null check, so TypeId must exist in GdsHeroList.
			var heroGds = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_hero.TypeId);

			Icon.sprite = CODUtil.GetHeroIconSpritByName(heroGds.Icon);
			if (ArmyTypeIcon != null)
			{
				ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(heroGds.ArmsType);
			}
			
			// Only rarities 1 to 5 change the frame. Any other value leaves whatever sprite
			// RareIcon already had.
			switch (heroGds.Rare)
			{
					case 5:
					RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
					break;
					case 4:
					RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
					break;
					case 3:
					RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
					break;
					case 2:
					RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
					break;
					case 1:
					RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
					break;
			}

			if (LevelNum != null)
			{
				LevelNum.text = _hero.Level.ToString();
			}

			if (StarNum != null)
			{
				StarNum.text = _hero.Star.ToString();
			}

			if (NameTxt != null)
			{
				NameTxt.text = LangUtil.GetString(heroGds.Name);
			}

			if (ArmyIcon != null)
			{
				ArmyIcon.sprite = CODUtil.GetArmySecondTypeIcon(heroGds.ArmsType);
			}

			if (SoldierNum != null)
			{
				var heroData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_hero);
				// The VIP effect percent is in units of 1/10000. For example, with w = 1000 and an
				// effect of 1500, the bonus is 150, giving 1150 troops.
				heroData.w += (int) (heroData.w * PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtVip,EffectType.EtTroopsMarchLimit)/10000f);
				SoldierNum.text = ((int) heroData.w).ToString();
			}
		}


		/// <summary>
		/// Null means an empty card, and clicks on it are ignored.
		/// </summary>
		private ProtoHero _hero;

		public ProtoHero GetData()
		{
			return _hero;
		}

		/// <summary>
		/// Follows SelectObj's visibility. OnBtnClick reads it to decide which state to request.
		/// </summary>
		private bool _isSelect;

		public void SetSelect(bool able)
		{
			this._isSelect = able;
			SelectObj.SetActive(_isSelect);
		}

		public void SetLock(bool value)
		{
			LockObj.SetActive(value);
		}

		public void SetClickAction(Action<ProtoHero> her)
		{
			_tmpClickAction = her;
		}

		/// <summary>
		/// Defaults to true, so the status condition gates clicks unless it is switched off.
		/// </summary>
		private bool _needCheck = true;

		public void SetNeedCheck(bool value)
		{
			_needCheck = value;
		}
	}
}
