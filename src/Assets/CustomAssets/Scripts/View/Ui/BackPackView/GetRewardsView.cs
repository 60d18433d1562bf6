/*
 * A reward popup that lays out reward cells, waits a short delay, then sends them flying to their
 * on-screen targets and closes. Refresh picks one of three modes from RewardParam. With DropId
 * -10, a single reward is shown on ItemPrefab itself and the window closes after 1.6 s with no
 * fly. A positive DropId lays out a drop-show table entry, and otherwise the explicit reward list
 * is used; both close after 1 s via DelayClose. Both of these modes record each spawned cell's
 * transform in _dict, keyed by its RewardInfo, and DelayClose reads that map to start the fly
 * animations.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.Gds;


namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class GetRewardsView : Window<GetRewardsModelView>
    {
        [SerializeField] protected Transform ItemsRoot;
        [SerializeField] protected ItemRect ItemPrefab;
        private Canvas _mainCanvas;
        private RectTransform _pveHome;
        private readonly Dictionary<RewardInfo, Transform> _dict = new Dictionary<RewardInfo, Transform>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The checks run in order: -10 first, then any positive id, then the list. A DropId of
            // zero or another negative value with null Rewards lays out nothing and schedules no
            // close.
            if (ModelView.RewardParam.DropId == -10 )
            {
                UpdateSingleReward(ModelView.RewardParam.Rewards[0]);

                // Invoke finds the method by its string name, so renaming DelaySingleClose or
                // DelayClose breaks the delayed close.
                Invoke("DelaySingleClose", 1.6f);
            }
            else if (ModelView.RewardParam.DropId > 0)
            {
                UpdateDropReward(ModelView.RewardParam.DropId);
                Invoke("DelayClose", 1f);
            }
            else if (ModelView.RewardParam.Rewards != null)
            {
                UpdateReward(ModelView.RewardParam.Rewards);
                Invoke("DelayClose", 1f);
            }
        }
        /// <summary>
        /// 显示宝箱掉落奖励
        /// </summary>
        /// <param name="dropid"></param>
        private void UpdateDropReward(int dropid)
        {
            // An unknown drop id lists nothing; the window still closes on schedule.
            var gdsDropShowdata = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            // Entries from an earlier Refresh are dropped from the fly map before the new cells
            // are added.
            _dict.Clear();
            if (gdsDropShowdata == null)
            {
                return;
            }
            if (gdsDropShowdata.PlayerExp > 0)
            {
                // Each amount cell is created with value 1, and the real amount goes through
                // SetCountForExp. For example, Gold 500 adds one gold cell, then
                // SetCountForExp(500).
                var data0 = AddItem(RewardType.Item, Config.ItemId.MasterExp, 1);
                data0.SetCountForExp(gdsDropShowdata.PlayerExp);
            }

            if (gdsDropShowdata.Gold > 0)
            {
                var data0 = AddItem(RewardType.Item, Config.ItemId.Gold, 1);
                data0.SetCountForExp(gdsDropShowdata.Gold);
            }

            if (gdsDropShowdata.Can > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Can, 1);
                data0.SetCountForExp(gdsDropShowdata.Can);
            }

            if (gdsDropShowdata.Steel > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Steel, 1);
                data0.SetCountForExp(gdsDropShowdata.Steel);
            }

            if (gdsDropShowdata.Oil > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Oil, 1);
                data0.SetCountForExp(gdsDropShowdata.Oil);
            }

            if (gdsDropShowdata.Powder > 0)
            {
                var data0 = AddItem(RewardType.Resource, (int)Config.Resource.Powder, 1);
                data0.SetCountForExp(gdsDropShowdata.Powder);
            }

            if (gdsDropShowdata.Hero > 0)
            {
                // Here Hero holds a hero id. The cell gets count 1 and no SetCountForExp call.
                // DelayClose only flies Item, Parts, Weapon and Resource entries, so this cell
                // does not fly.
                var data0 = AddItem(RewardType.Hero,gdsDropShowdata.Hero, 1);
            }

            // ItemType, ItemId and Count are parallel lists read at the same index. The loop is
            // bounded by ItemId, so the other two need at least as many entries.
            for (int i = 0; i < gdsDropShowdata.ItemId.Count; i++)
            {
                AddItem(((RewardType)gdsDropShowdata.ItemType[i]), gdsDropShowdata.ItemId[i], gdsDropShowdata.Count[i]);
            }
        }

        private ItemRect AddItem(RewardType rt,int id,int num)
        {
            var data = new RewardInfo { RewardType = rt, Id = id, Value = num };
            var item = Utility.AddChildAsLastSibling(ItemPrefab, ItemsRoot);
            item.SetNew(false);
            item.SetData(data);

            // If two rewards compare equal under RewardInfo's Equals, the later cell's transform
            // replaces the earlier one, and only that cell flies.
            _dict[data] = item.transform;
            return item;
        }

        private void UpdateReward(RepeatedField<RewardInfo> Rewards)
        {
            _dict.Clear();
            for (int i = 0; i < Rewards.Count; i++)
            {
                var item = Utility.AddChildAsLastSibling(ItemPrefab, ItemsRoot);
                item.SetNew(false);
                RewardInfo data = Rewards[i];
                // Experience is normalised. An entry with the MasterExp id or the PlayerExp type
                // is rewritten as one MasterExp item, and its original value goes to
                // SetCountForExp. For example, PlayerExp 300 becomes Item MasterExp with value 1
                // and an exp count of 300.
                if (data.Id == Config.ItemId.MasterExp
                    || data.RewardType == RewardType.PlayerExp)
                {
                    int expReward = data.Value;
                    data.RewardType = RewardType.Item;
                    data.Value = 1;
                    // As an Item, the rewritten entry later flies to the bag target in DelayClose.
                    data.Id = Config.ItemId.MasterExp;
                    item.SetData(data);
                    item.SetCountForExp(expReward);
                }
                else
                {
                    item.SetData(data);
                }

                // The key is the reward as rewritten above, so normalised exp is stored as an
                // Item.
                _dict[data] = item.transform;
            }
        }

        /// <summary>
        /// The single mode writes into ItemPrefab itself rather than spawning a copy, and adds
        /// nothing to _dict, so no fly follows. Only the MasterExp id triggers exp handling here,
        /// and the Id is left as is.
        /// </summary>
        private void UpdateSingleReward(RewardInfo Rewards)
        {
            _dict.Clear();
            ItemPrefab.SetNew(false);
            RewardInfo data = Rewards;
            if (data.Id == Config.ItemId.MasterExp)
            {
                int expReward = data.Value;
                data.RewardType = RewardType.Item;
                data.Value = 1;
                ItemPrefab.SetData(data);
                ItemPrefab.SetCountForExp(expReward);
            }
            else
            {
                ItemPrefab.SetData(data);
            }
        }

        private void DelaySingleClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// The canvas and the PVE home rect are fetched at close time. Each cell's world position
        /// and its target's position are turned into screen points with the canvas camera, then
        /// into _pveHome local points. This puts the start and end of each fly in one coordinate
        /// space.
        /// </summary>
        private void DelayClose()
        {
            _mainCanvas = Singleton<CanvasInfo>.Instance.MainCanvas;
            _pveHome = Singleton<FlyUiTransCtrl>.Instance.PveHomeRectTransform;

            if (_dict != null)
            {
                var isfly = false;
                var isFlyResource = false;
                var diamondIds = new List<int>();
                foreach (var kv in _dict)
                {
                    RewardInfo info = kv.Key;
                    // Item, Parts and Weapon rewards fly to the bag UI. Resource rewards fly to
                    // the element for their resource id. Any other type, such as Hero, is skipped.
                    if (info.RewardType == RewardType.Item || info.RewardType == RewardType.Parts
                        || info.RewardType == RewardType.Weapon)
                    {
                        // A cell destroyed since layout compares equal to null in Unity and is
                        // skipped.
                        if (kv.Value != null)
                        {
                            Vector2 fromPoint;
                            Vector2 endPoint;
                            RectTransformUtility.ScreenPointToLocalPointInRectangle(_pveHome,
                                _mainCanvas.worldCamera.WorldToScreenPoint(kv.Value.position),
                                _mainCanvas.worldCamera, out fromPoint);
                            RectTransformUtility.ScreenPointToLocalPointInRectangle(_pveHome,
                                _mainCanvas.worldCamera.WorldToScreenPoint(Singleton<FlyUiTransCtrl>.Instance.BagUi.transform.position),
                                _mainCanvas.worldCamera, out endPoint);
                            Singleton<FlyUiTransCtrl>.Instance.SetNewFlyUi(fromPoint, endPoint, info, String.Empty);
                            isfly = true;
                            // After the fly starts, an event carries the cell's RectTransform to
                            // listeners.
                            FunUtil.SafePostEvent<object>(EventHelper.PlayGetRewardAction, kv.Value.transform as RectTransform);
                        }
                    }
                    else if (info.RewardType == RewardType.Resource)
                    {
                        if (kv.Value != null)
                        {
                            // The target element is chosen per resource id, so each resource flies
                            // to its own element.
                            var transform = Singleton<FlyUiTransCtrl>.Instance.GetResourceUiTrans(info.Id);
                            Vector2 fromPoint;
                            Vector2 endPoint;
                            RectTransformUtility.ScreenPointToLocalPointInRectangle(_pveHome,
                                _mainCanvas.worldCamera.WorldToScreenPoint(kv.Value.position),
                                _mainCanvas.worldCamera, out fromPoint);
                            RectTransformUtility.ScreenPointToLocalPointInRectangle(_pveHome,
                               _mainCanvas.worldCamera.WorldToScreenPoint(transform.position),
                                _mainCanvas.worldCamera, out endPoint);
                            Singleton<FlyUiTransCtrl>.Instance.SetNewFlyUi(fromPoint, endPoint, info, String.Empty);
                            isFlyResource = true;
                            if (!diamondIds.Contains(info.Id))
                            {
                                diamondIds.Add(info.Id);
                            }
                            // Resource events also carry the amount, info.Value, along with the
                            // cell's RectTransform.
                            FunUtil.SafePostEvent<int, object>(EventHelper.PlayGetDiamondAction, info.Value, kv.Value.transform as RectTransform);
                        }
                    }
                }
            }
            // The window closes without animation whether or not anything flew.
            Close(WindowAni.CloseAniNone);
        }

       
    }
}
