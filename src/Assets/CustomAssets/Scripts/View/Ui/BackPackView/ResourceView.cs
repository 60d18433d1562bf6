/*
 * A backpack window for one of four resources, picked by toggles, showing its stock figures and
 * the items that add to it. OnValueChange handles the toggles: for a toggle that is on, FillItem
 * stores the type in _currenttype and rebuilds the list rows, and FillText writes the figures.
 * ItemUpdate reuses _currenttype when item or store data changes. GetResourceItemList merges owned
 * plain and protected items, then appends store items of that resource the player owns none of.
 * Event handlers are added in OnEnable and removed in OnDisable. A row's use click spends one item
 * through OnResourceUseClick.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Components;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
	public class ResourceView : Window<ResourceModelView>
	{
		#region UI Defination

		[SerializeField]
		#pragma warning disable 
        protected CodToggle CanTog;  
		[SerializeField]
        protected CodToggle SteelTog;  
		[SerializeField]
        protected CodToggle OilTog;  
		[SerializeField]
        protected CodToggle TombarthiteTog;  
		[SerializeField]
        protected ResourceRect Rect;
		[SerializeField]
        protected ScrollRect RectTrans;
		[SerializeField]
        protected Text StorageNum;
		[SerializeField]
        protected Text NonProtectNum;
		[SerializeField]
        protected Text ProtectionNum;
		[SerializeField]
        protected Text SafeNum;
		[SerializeField]
        protected Text ProductionNum;
		[SerializeField]
        protected Button BackBtn;
		[SerializeField]
        protected Button CloseBtn;
		[SerializeField]
        protected GameObject RedObj;
		[SerializeField]
        protected GameObject NoListObj;
        [SerializeField]
        protected Image ResourceIcon;
		#endregion
        #pragma warning restore
		/// <summary>
		/// Set by FillItem and read by GetResourceItemList and ItemUpdate; holds the enum's default
		/// until the first fill.
		/// </summary>
		private ResourceType _currenttype;
		/// <summary>
		/// Rows made by FillItem; each fill destroys them all and builds new ones.
		/// </summary>
		private readonly List<ResourceRect> _rectlist = new List<ResourceRect>();
		private SelectItemParam _selectParam;
        
		/// <summary>
		/// Turns every toggle off, then on only the one matching CurrentData.ResourceType; a type
		/// outside these four leaves all off, and the call below then fills nothing.
		/// </summary>
		protected override void Refresh(object dataChangedInfos = null)
	    {
			if(CanTog.IsOn)
				CanTog.IsOn = false;

			if(SteelTog.IsOn)
				SteelTog.IsOn = false;

			if(OilTog.IsOn)
				OilTog.IsOn = false;

			if(TombarthiteTog.IsOn)
				TombarthiteTog.IsOn = false;
		
			switch (this.ModelView.CurrentData.ResourceType)
			{
				case ResourceType.Can:
					CanTog.IsOn = true;
					break;
				case ResourceType.Steel:
					SteelTog.IsOn = true;
					break;
				case ResourceType.Oil:
					OilTog.IsOn = true;
					break;
				case ResourceType.Tombarthite:
					TombarthiteTog.IsOn = true;
					break;
			}

			OnValueChange(true);
        }

		protected void OnEnable()
		{
			EventHelper.ItemUpdate+=ItemUpdate;
			EventHelper.ResourceUpdate+=ResourceUpdate;
			// A static event shared by all rows; removing it in OnDisable keeps a closed window
			// from handling their clicks.
			ResourceRect.OnResourceUseClick+=OnResourceUseClick;
			EventHelper.StoreItemInfoDicChanged+=OnStoreItemInfoDicChanged;
			// A building being moved when the window opens is sent back to its start position.
			if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
			{
				Utility.SafePostEvent(BuildingBaseModelView.BackToStartPosEvent, BuildingBaseModelView.MovingBuildingBaseModelView);
			}
		}

		protected void OnDisable()
		{
			EventHelper.ItemUpdate-=ItemUpdate;
			EventHelper.ResourceUpdate-=ResourceUpdate;
			ResourceRect.OnResourceUseClick-=OnResourceUseClick;
			EventHelper.StoreItemInfoDicChanged-=OnStoreItemInfoDicChanged;
		}

		private void OnStoreItemInfoDicChanged(Dictionary<int, StoreItemInfo> storeItemInfoDic)
		{
			ItemUpdate();
		}

		/// <summary>
		/// Uses exactly one item, with no count chosen; config ids not found are ignored. Machine
		/// component items follow the same max-level check as ResourceUseView, but the upgrade
		/// request shows no tip here.
		/// </summary>
		private void OnResourceUseClick(ProtoItem protoItem)
		{
			var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoItem.ItemId);
			if (item == null)
			{
				return;
			}
			if (item.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
			{
				var max = MysteryTechnologyManager.Instance.GetComponentMaxLevelByConfig(item.Param4);
				var info = PlayerModel.PlayerData.GetMachineComponentByConfigId(item.Param4);
				if (info != null && info.Level == max)
				{
					MessageBoxManager.Instance.ShowFloatTip("UI_MysteryTechnology_UpgradeLimit");
					return;
				}
				RequestNetManager.NotifyUpgradeMachineComponent(protoItem.ItemId,1);
				return;
			}
            
			// Passes the owned item's Id, not its config ItemId.
			var success = RequestNetManager.UseItem(protoItem.Id, 1);

			if (success)
			{
				string text = LangUtil.GetString("IDS_UseItem_Popup_Successful",
					LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoItem.ItemId).Name));
				MessageBoxManager.Instance.ShowFloatTip(text);
			}
		}

		void Start()
		{
			//add ui event
			BackBtn.onClick.AddListener(OnBackClick);
			CloseBtn.onClick.AddListener(OnCloseBtnClick);
			BackBtn.tag = "BackBtn";
			CanTog.onValueChanged = OnValueChange;
			SteelTog.onValueChanged = OnValueChange;
			OilTog.onValueChanged = OnValueChange;
			TombarthiteTog.onValueChanged = OnValueChange;

			//init ui data
			OnValueChange(true);
			ResourceUpdate(PushResourceType.Common);
		}

		void ItemUpdate()
		{
			FillItem(_currenttype);
			FillText(_currenttype);
		}

		void OnBackClick()
		{
			Close(WindowAni.CloseAniNone);
		}

		void OnCloseBtnClick()
		{
			Close(WindowAni.CloseAniNone);
		}

		void ResourceUpdate(PushResourceType pushResourceType)
		{
		}

		/// <summary>
		/// Off-switch calls are ignored. Every toggle that is on is filled in turn, so if several
		/// are on, the last one's list and figures remain.
		/// </summary>
		void OnValueChange(bool value)
		{
			if (!value) return;
			if (CanTog.IsOn)
			{
				FillItem(ResourceType.Can);
				FillText(ResourceType.Can);
			}

			if (SteelTog.IsOn)
			{
				FillItem(ResourceType.Steel);
				FillText(ResourceType.Steel);
			}

			if (OilTog.IsOn)
			{
				FillItem(ResourceType.Oil);
				FillText(ResourceType.Oil);
			}

			if (TombarthiteTog.IsOn)
			{
				FillItem(ResourceType.Tombarthite);
				FillText(ResourceType.Tombarthite);
			}

		}

		/// <summary>
		/// RedObj is always hidden here. ProtectionNum shows the depot's safe amount over its
		/// maximum.
		/// </summary>
		private void FillText(ResourceType rt)
		{
	        var total = PlayerModel.PlayerData.GetAllResourceByResourceType(rt);
			StorageNum.text = total.Num_K();
			RedObj.SetActive(false);
			NonProtectNum.text = PlayerModel.PlayerData.GetNonProtectedResourceByResouceType(rt).Num_K();
            SafeNum.text = PlayerModel.PlayerData.GetProtectResourceByResouceType(rt).Num_K();
            ProtectionNum.text = PlayerModel.PlayerData.GetDepotSafeResourceByResouceType(rt).Num_K() + "/" +
                PlayerModel.PlayerData.GetMaxDepotSafeResouceByType(rt).Num_K();
            ProductionNum.text = PlayerModel.PlayerData.GetBuildingResourceOutputPerHourByType(rt).Num_K();
            if(ResourceIcon != null)
	            ResourceIcon.sprite = CODAssetManager.Load<Sprite>(CODUtil.GetResIconByType(rt));
		}

		private List<ProtoItem> GetResourceItemList()
		{
			var result = new List<ProtoItem>();
			var protoItems = PlayerModel.PlayerData.GetItemByResourceType(_currenttype);
			// The type value 5 above _currenttype gives the items the loop below treats as
			// protected.
			var protoItems2 = PlayerModel.PlayerData.GetItemByResourceType(_currenttype + 5);
			var protoItems3 = new List<ProtoItem>();
			var matchedItemIds = new List<int>();
			// A protected item whose resource matches a plain item gets the plain count added to
			// it and takes its row; the matched plain items are noted in matchedItemIds so they are not
			// listed again.
			foreach (var ownedItem in protoItems2)
			{
				var item = new ProtoItem { Id = ownedItem.Id, ItemId = ownedItem.ItemId, Count = ownedItem.Count };
				var resItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
				var added = false;
				foreach (var protoItem in protoItems)
				{
					var resItem2 = GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoItem.ItemId);
					// Matches when the plain item's Param1 equals the resource that
					// GetResourceByType maps from the protected item's Param1.
					if (resItem2.Param1 == (int)CODUtil.GetResourceByType((ResourceType)resItem.Param1))
					{
						added = true;
						// This changes the Count on a copy, so the player's own ProtoItem keeps
						// its count.
						item.Count += protoItem.Count;
						// The protected item is added once, however many plain items match.
						if (!protoItems3.Contains(item))
							protoItems3.Add(item);
						// Stores config ids, so every owned plain item sharing that ItemId is
						// skipped below.
						matchedItemIds.Add(protoItem.ItemId);
					}
				}
				if (!added)
				{
					protoItems3.Add(item);
				}
			}
			foreach (var protoItem in protoItems)
			{
				if (!matchedItemIds.Contains(protoItem.ItemId))
				{
					protoItems3.Add(protoItem);
				}
			}
			// Owned rows are sorted apart from store rows, so all owned rows come before the store
			// rows.
			protoItems3.Sort(ShowOrder);
			result.AddRange(protoItems3);
			var protoItems4 = new List<ProtoItem>();
			var storeItemInfoDicValues = PlayerModel.PlayerData.StoreItemInfoDic.Values;
			// With no store data yet, it is requested and this list has no store rows;
			// OnStoreItemInfoDicChanged rebuilds the list when that event fires.
			if(storeItemInfoDicValues.Count == 0)
			{
				PlayerNetManager.ReqStoreInfo();
			}
			foreach (var item in storeItemInfoDicValues)
			{
				var item2 = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
				if (item2 != null)
				{
					if (item2.Behavior == ItemBehavior.ResourceItem.ToString())
					{
						if (item2.Param1 == (int)_currenttype || item2.Param1 == (int)_currenttype + 5)
						{
							// Only store items the player owns none of are added, as rows with
							// Count 1 and no Id.
							if (PlayerModel.PlayerData.GetItemNumByCgfId(item2.Id) <= 0)
							{
								protoItems4.Add(new ProtoItem
								{
									ItemId = item2.Id,
									Count = 1
								});
							}
						}
					}
				}
			}
			protoItems4.Sort(ShowOrder);
			result.AddRange(protoItems4);
			return result;
		}

		/// <summary>
		/// Sorts by config Sort, highest first: x at 10 and y at 3 gives 3.CompareTo(10) = -1, so x
		/// comes first.
		/// </summary>
		private int ShowOrder(ProtoItem x, ProtoItem y)
		{
			var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(x.ItemId);
			var item2 = GdsManager.Instance.GetGds<GdsItem>().GetItemById(y.ItemId);
			return item2.Sort.CompareTo(item.Sort);
		}

		private void FillItem(ResourceType rt)
		{
			// Set first because GetResourceItemList reads _currenttype.
			_currenttype = rt;
				var protoItems = GetResourceItemList();
				foreach (var current in _rectlist)
				{
					Destroy(current.gameObject);
				}
				_rectlist.Clear();
				foreach (var current2 in protoItems)
				{
					var resourceRect = Rect.AddChildAsLastSibling<ResourceRect>(RectTrans.content, null);
					resourceRect.SetData(current2, _selectParam);
					_rectlist.Add(resourceRect);
				}
				// The empty-list marker shows only when no rows were built.
				NoListObj.SetActive(_rectlist.Count <= 0);
		}
	}
}
