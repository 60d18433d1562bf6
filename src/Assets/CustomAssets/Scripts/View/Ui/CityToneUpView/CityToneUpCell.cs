/*
 * Shows one city buff: its name, description and icon, an expandable list of the items that grant
 * it, and a progress bar with the remaining time of the player's active matching buff. SatData
 * stores the CityBuff, collects item ids from its Item config and builds the item list. It then
 * picks the active buff through UpdateData before drawing the bar. The bar is redrawn every second
 * by InvokeRepeating, and the active buff is chosen again whenever
 * EventHelper.UpdataPlayerBuffAction fires while the cell is enabled.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Language = UFramework.Language;
using System.Collections.Generic;
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.View.Ui.CityToneUpView
{
	public class CityToneUpCell : MonoBehaviour
	{
		[SerializeField] protected Image Icon;

		[SerializeField] protected Image ExtendImageDown;
		[SerializeField] protected Image ExtendImageUp;

		[SerializeField] protected Text ItemName;
		[SerializeField] protected Text ItemDesc;
		[SerializeField] protected Text TimeText;
		[SerializeField] protected Slider slider;
		[SerializeField] protected CityToneUpCellChild ItemRect;

		[SerializeField] protected Button ExtentionBtn;
		[SerializeField] protected GameObject _scrollView;
		[SerializeField] protected Transform ScrollContent;
		[SerializeField] protected GameObject CheckBar;
		
		private long _marchId;
		private Item _itemConfig;
		private ProtoItem _item;
		private MarchViewType _viewType;
		private CityBuff _cityBuff;
		private PlayerBuffInfo _buffInfo;
		private List<int> _ItemIds = new List<int>();
		
		/// <summary>
		/// Call order matters here. GenBuffIds fills _ItemIds, which GenBuffInfo needs when
		/// UpdateData calls it, and UpdateBar then reads the _buffInfo that this sets.
		/// </summary>
		public void SatData(CityBuff data)
		{
			_cityBuff = data;
			GenBuffIds();
			ItemName.text = LangUtil.GetString(data.Name);
			ItemDesc.text = LangUtil.GetString(data.Description);
			Icon.sprite = CODUtil.GetSpriteByName(data.Icon);
			RefreshScroll();
			
			UpdateData();
			
			SetExtendImageRotation();
			
			UpdateBar();
		}

		private void GenBuffIds()
		{
			if (_cityBuff == null)
			{
				return;
			}
			
			// The Item config holds entries separated by '|', each in the form "id;value". Entries
			// with fewer than two parts are skipped, repeated ids are stored once, and a
			// non-numeric id makes Int32.Parse throw.
			string config = _cityBuff.Item;
			string[] configInfo = config.Split('|');
			foreach (var VARIABLE in configInfo)
			{
				string[] item = VARIABLE.Split(';');
				if (item.Length >= 2)
				{
					if (!_ItemIds.Contains(Int32.Parse(item[0])))
					{
						_ItemIds.Add(Int32.Parse(item[0]));
					}
				}
			}
		}

		private void RefreshScroll()
		{
			//删除所有
			for (var i = ScrollContent.childCount - 1; i >= 0; i--)
			{
				Destroy(ScrollContent.GetChild(i).gameObject);
			}
			
			if (_cityBuff == null)
			{
				return;
			}
			
			string config = _cityBuff.Item;
			string[] configInfo = config.Split('|');
			foreach (var VARIABLE in configInfo)
			{
				string[] item = VARIABLE.Split(';');
				if (item.Length >= 2)
				{
						// Unlike _ItemIds, a child row is added for every valid entry, duplicates
						// included, in config order; the id and the second field go to the child.
						CityToneUpCellChild _cell = Utility.AddChildAsLastSibling<CityToneUpCellChild>(ItemRect, ScrollContent, null);
						_cell.SetData(Int32.Parse(item[0]), item[1]);
				}
			}
		}
		
		protected void OnEnable()
		{
			ExtentionBtn.onClick.AddListener(OnClickExtention);
			
			EventHelper.UpdataPlayerBuffAction += UpdateData;
		}
		
		protected void OnDisable()
		{
			ExtentionBtn.onClick.RemoveListener(OnClickExtention);
			EventHelper.UpdataPlayerBuffAction -= UpdateData;
		}
		
		/// <summary>
		/// Set up once per component in Awake rather than on each enable. UpdateBar is named by a
		/// string here, so renaming that method would silently stop the timer.
		/// </summary>
		private void Awake()
		{
			//刷新时间
			InvokeRepeating("UpdateBar",1f,1f);
		}
		
		/// <summary>
		/// Keeps the unexpired player buff whose BuffId equals Param1 of any configured item,
		/// preferring the latest EndTime. For example, two matches ending at 5000 and 9000 keep the
		/// one ending at 9000; with no match, _buffInfo stays null.
		/// </summary>
		private void GenBuffInfo()
		{
			RepeatedField<PlayerBuffInfo> info = PlayerModel.PlayerData.GetPlayerInfo().PlayerBuff;
			long serveTime = Utility.GetServerTime();
			
			if (info == null)
			{
				_buffInfo = null;
				return;
			}

			//筛选固定BUFFID,时间最长的
			_buffInfo = null;
			foreach (var info0 in info)
			{
				
				foreach (int ids in _ItemIds)
				{
					//处理数据
					Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(ids);
					if (item.Param1 == info0.BuffId && serveTime < info0.EndTime)
					{
						//如果已经有时间最大的,拿出来比较,
						if (_buffInfo != null)
						{
							if (_buffInfo.EndTime < info0.EndTime)
							{
								_buffInfo = info0;
							}
						}
						//第一个,直接放进去
						else
						{
							_buffInfo = info0;
						}
					}
				}
			}
		}
		
		private void UpdateBar()
		{
			if (slider == null)
			{
				return;
			}
			long serveTime = Utility.GetServerTime();
			
			// An absent or expired buff hides the slider and leaves TimeText unchanged.
			if (_buffInfo == null || serveTime > _buffInfo.EndTime)
			{
				slider.gameObject.SetActive(false);
				return;
			}
			
			slider.gameObject.SetActive(true);
			
			// Both differences are clamped at zero below. For example, with StartTime 0, server
			// time 30000, EndTime 120000 and TotalTime 120000, the bar reads 0.25 and 90000/1000 =
			// 90 seconds are shown as remaining.
			long tiemDelta = serveTime - _buffInfo.StartTime;
			long tiemDelta1 = _buffInfo.EndTime - serveTime;
			
			//防越界处理
			tiemDelta = (long)Mathf.Max(0, tiemDelta);
			tiemDelta1 = (long)Mathf.Max(0, tiemDelta1);
			
			// Progress is elapsed time over TotalTime, which matches the 0..1 slider range set in
			// UpdateData.
			float deltaNum = (float)(tiemDelta * 1d / _buffInfo.TotalTime);
			slider.value = deltaNum;
			TimeText.text = Utility.FormatTimeFromSeconds((int) (tiemDelta1 / 1000));
		}
		
		/// <summary>
		/// Chooses the active buff again and resets the slider to a 0..1 range only when one was
		/// found. The real value is left for the next UpdateBar tick.
		/// </summary>
		private void UpdateData()
		{
			GenBuffInfo();
			if (slider != null && _buffInfo != null)
			{
				slider.value = 0;
				slider.maxValue = 1;
			}
		}

		private void OnClickExtention()
		{
			// Toggles the item list, then syncs the arrow images and CheckBar to the new state.
			bool isShow = _scrollView.activeSelf;
			_scrollView.gameObject.SetActive(!isShow);

			SetExtendImageRotation();
		}

		/// <summary>
		/// When expanded, shows the down arrow and CheckBar; when collapsed, shows the up arrow and
		/// hides CheckBar. A missing _scrollView counts as collapsed.
		/// </summary>
		private void SetExtendImageRotation()
		{
			if (_scrollView && _scrollView.activeSelf)
			{
				ExtendImageUp.gameObject.SetActive(false);
				CheckBar.SetActive(true);
				ExtendImageDown.gameObject.SetActive(true);
			}
			else
			{
				ExtendImageDown.gameObject.SetActive(false);
				CheckBar.SetActive(false);
				ExtendImageUp.gameObject.SetActive(true);
			}
		}
	}
}
