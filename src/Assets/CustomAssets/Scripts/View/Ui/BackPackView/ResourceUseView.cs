/*
 * A popup for choosing how many of one backpack item to use, set with a slider, step buttons and
 * min/max buttons, which then sends the use request. Start wires the controls and calls
 * RefleshData, which loads the item's config into _currentItem, picks the label prefix by item
 * behavior and resource type, and sets the slider range from the owned count. For machine
 * component exp items that range is capped by the exp still missing to max level. OnValueChange,
 * the slider listener, keeps the value at 1 or more and writes the chosen count and resulting
 * total. OnUseClick sends the request for the slider's count and closes the window.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
	public class ResourceUseView : Window<ResourceUseModelView>
	{
		#region UI
		[SerializeField]
		#pragma warning disable 
        protected Button BackBtn;
		[SerializeField]
        protected Text TitleText;
		[SerializeField]
        protected ResourceItem Rect;
		[SerializeField]
        protected Text NameText;
		[SerializeField]
        protected Text DetailText;
		[SerializeField]
        protected Text UseText;
		[SerializeField]
        protected Text TotalText;
		[SerializeField]
        protected Slider Bar;
		[SerializeField]
        protected CodButton JianBtn;
		[SerializeField]
        protected CodButton JiaBtn;
		[SerializeField]
        protected CodButton MinBtn;
		[SerializeField]
        protected CodButton MaxBtn;
		[SerializeField]
        protected Button CancleBtn;
		[SerializeField]
        protected Button UseBtn;
		#endregion
        #pragma warning restore

		/// <summary>
		/// Config entry of the item being used; RefleshData sets it before OnValueChange or
		/// OnUseClick read its Behavior, Param2 and Param4.
		/// </summary>
		private Item _currentItem;
		/// <summary>
		/// Label prefix for DetailText, chosen in RefleshData; behaviors and resource types outside
		/// its cases leave it unset.
		/// </summary>
		private string _useCountString;

		/// <summary>
		/// Left empty: the window loads its data once, from Start.
		/// </summary>
		protected override void Refresh(object dataChangedInfos = null)
	    {
		   
        }
		
		void Start()
		{
			//add ui event
			BackBtn.onClick.AddListener(OnBackClick);
			BackBtn.tag = "BackBtn";
			CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
			CancleBtn.onClick.AddListener(OnBackClick);
			JiaBtn.onValueChanged = OnJiaClick;
			JianBtn.onValueChanged = OnJianClick;
			MinBtn.onValueChanged = OnMinClick;
			MaxBtn.onValueChanged = OnMaxClick;
			UseBtn.onClick.AddListener(OnUseClick);
			Bar.onValueChanged.AddListener(OnValueChange);
			//init ui data
			RefleshData();
		}

		private void OnMinClick()
		{
			Bar.value = Bar.minValue;
		}

		private void OnMaxClick()
		{
			Bar.value = Bar.maxValue;
		}

		private void OnValueChange(float arg0)
		{
			// The slider's minimum is 0, so lower values are raised to 1; setting Bar.value
			// re-enters this handler once with 1.
			if (arg0<1)
			{
				arg0 = 1;
				Bar.value = 1;
			}
			UseText.text = ((int) arg0).ToString();
			
			// Example: 3 items with Param2 500 give 1500; with 2000 already owned, the addition
			// below makes 3500.
			long useResCount = ((int) arg0) * _currentItem.Param2;
			var hadRes = (long) 0;
			if (_currentItem.Behavior == ItemBehavior.ResourceItem.ToString())
			{
				var type = CODUtil.GetResourceByType((ResourceType) this.ModelView.CurrentData.Type);
				hadRes = PlayerModel.PlayerData.GetAllResourceByResourceType(type);
			}
			else if (_currentItem.Behavior == ItemBehavior.VipExpItem.ToString())
			{
				hadRes = PlayerModel.PlayerData.VipExp;
			}
			      
			var needRes = (long) 0;
			useResCount += hadRes;
			string temp;
			// Only while the owned amount is below NeedNum: shows total after use over the need,
			// in red while still short, e.g. 3500 against 5000.
			if (this.ModelView.CurrentData.ShowNeed && hadRes < this.ModelView.CurrentData.NeedNum)
			{
				needRes = this.ModelView.CurrentData.NeedNum;
				if (useResCount >= needRes)
				{
					temp = useResCount.Num_K() + "/" + needRes.Num_K();
				}
				else
				{
					temp = "<color=#ff0000>" + useResCount.Num_K() + "</color>/" + needRes.Num_K() + string.Empty;
				}
			}
			else if (_currentItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
			{
				// Machine component exp is shown as the plain number, without Num_K formatting.
				temp = useResCount.ToString();
			}
			else
			{
				temp = useResCount.Num_K();
			}

			if (_currentItem != null)
			{
				var rType = (ResourceType) ModelView.CurrentData.Type;
				// These four types hide DetailText instead of writing the total.
				if (rType == ResourceType.Point ||
				    rType == ResourceType.Diamond ||
				    rType == ResourceType.Gold ||
				    rType == ResourceType.Currency)
				{
					DetailText.gameObject.SetActive(false);
				}
				else
				{
					DetailText.text = _useCountString + " " + temp;
				}
			}
		}

		private void OnUseClick()
		{
			// Nothing is sent without data or with the slider at 0.
			if (this.ModelView.CurrentData == null || (int) Bar.value <= 0)
			{
				return;
			}

			// Machine component exp items go through the upgrade request instead of item use; at
			// max level only a tip is shown, and the window closes in both cases.
			if (_currentItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
			{
				var max = MysteryTechnologyManager.Instance.GetComponentMaxLevelByConfig(_currentItem.Param4);
				var info = PlayerModel.PlayerData.GetMachineComponentByConfigId(_currentItem.Param4);
				if (info != null && info.Level == max)
				{
					MessageBoxManager.Instance.ShowFloatTip("UI_MysteryTechnology_UpgradeLimit");
				}
				else
				{
					RequestNetManager.NotifyUpgradeMachineComponent(this.ModelView.CurrentData.Data.ItemId,(int) Bar.value);
				}

				OnBackClick();
				return;
			}

			// Sends the owned item's Id, not its config ItemId; the success tip depends on the
			// return value, but the window closes either way.
			var success = RequestNetManager.UseItem(this.ModelView.CurrentData.Data.Id, (int) Bar.value);
			if (success)
			{
				string item = LangUtil.GetString("IDS_UseItem_Popup_Successful",
					LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(this.ModelView.CurrentData.Data.ItemId).Name) );
				MessageBoxManager.Instance.ShowFloatTip(item);
			}

			OnBackClick();
		}

		private void OnJianClick()
		{
			// Unity's Slider clamps its value to its range, so stepping past either end stays at
			// the limit.
			if (Bar.interactable)
			{
				Bar.value =  Bar.value-1;	
			}
		}

		private void OnJiaClick()
		{
			if (Bar.interactable)
			{
				Bar.value =  Bar.value+1;	
			}
		}

		void OnBackClick()
		{
			Close(WindowAni.CloseAniNone);
		}

		private void RefleshData()
		{
			_currentItem = GdsManager.Instance.GetGds<GdsItem>()
				.GetItemById(this.ModelView.CurrentData.Data.ItemId);
			Rect.SetData(this.ModelView.CurrentData.Data);
			TotalText.text = this.ModelView.CurrentData.Data.Count.ToString();
			var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(this.ModelView.CurrentData.Data.ItemId);
			NameText.text = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_First",
				LangUtil.GetString(item.Name));
			

			if (_currentItem.Behavior == ItemBehavior.ResourceItem.ToString())
			{
				switch ((ResourceType) this.ModelView.CurrentData.Type)
				{
					case ResourceType.Can:
					case ResourceType.ProtectCan:
						_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Second1");
						break;
					case ResourceType.Steel:
					case ResourceType.ProtectSteel:
						_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Second2");
						break;
					case ResourceType.Oil:
					case ResourceType.ProtectOil:
						_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Second3");
						break;
					case ResourceType.Tombarthite:
					case ResourceType.ProtectTombarthite:
						_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Second4");
						break;
				}
			}
			else if (_currentItem.Behavior == ItemBehavior.VipExpItem.ToString())
			{
				_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Vip");
			}else if (_currentItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
			{
				_useCountString = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Machine");
			}

			// Caps the usable count for machine component exp. Example: Param2 100, 10 owned, 2000
			// needed, 1500 held: 1000 ≥ 500, so the count becomes 500 / 100 = 5; integer division
			// drops any remainder.
			var cout = this.ModelView.CurrentData.Data.Count;
			if (_currentItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
			{
				var needValue = MysteryTechnologyManager.Instance.GetMachineComponentMaxLevelNeedValueByConfigId(_currentItem.Param4);
				var useCount = _currentItem.Param2 * cout;
				var current = MysteryTechnologyManager.Instance.GetCurrentComponentExpByConfigId(_currentItem.Param4);
				if (useCount >= needValue - current)
				{
					cout = (needValue - current) / _currentItem.Param2;
				}
			}

			Bar.minValue = 0;
			Bar.maxValue = cout;
			// A count of 0 asks for 1; the slider keeps the value inside [0, maxValue].
			Bar.value = cout > 0 ? cout : 1;
			// Called directly because the slider only fires its listener when the value actually
			// changes.
			OnValueChange(Bar.value);
		}
	}
}
