/*
 * Shows one alliance flag choice and keeps selection in sync through the static
 * OnSelectAllianceIcon action. A click posts this cell's flag, and every enabled cell, including
 * this one, shows its border only when its flag id matches.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
	public class AllianceIconCell : MonoBehaviour
	{

		#region 界面属性
		[SerializeField]
		protected Image Icon;

		[SerializeField]
		protected Image SelectBorder;

		[SerializeField]
		protected Button TouchButton;

		#endregion

		private AllianceFlag _allianceFlag = null;

		#region 自定义事件
		/// <summary>
		/// Static, so it is shared by every cell. Disabled cells are unsubscribed, so they keep
		/// their previous border state.
		/// </summary>
		public static Action<AllianceFlag> OnSelectAllianceIcon;

		#endregion
		public void SetData(AllianceFlag flag)
		{
			_allianceFlag = flag;
			// When the lookup returns null, the existing sprite stays.
			Sprite sprite = CODUtil.GetSpriteByName(flag.LeagueIcon);
			if (sprite != null)
			{
				Icon.sprite = sprite;
			}
		}

		protected void OnEnable()
		{
			this.TouchButton.onClick.AddListener(OnTouchButtonClick);
			OnSelectAllianceIcon += SelectAlianceIcon;
		}

		protected void OnDisable()
		{
			this.TouchButton.onClick.RemoveListener(OnTouchButtonClick);
			OnSelectAllianceIcon -= SelectAlianceIcon;
		}

		private void SelectAlianceIcon(AllianceFlag flag)
		{
			// Comparison is by flag Id, so the selected cell's own handler turns its border on.
			SelectBorder.gameObject.SetActive(_allianceFlag.Id == flag.Id);
		}

		private void OnTouchButtonClick()
		{
			Utility.SafePostEvent(OnSelectAllianceIcon, this._allianceFlag);
		}
	}
}
