/*
 * Shows the rewards from a sweep in a window and can offer a retry. Refresh takes the title, the
 * optional retry action with its label, and the reward list from ModelView.ComData. It replaces
 * the previous reward cells with new ones, filled according to each reward's type. Close and OK
 * only close the window, while Try closes it first and then runs the retry action.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHome;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHome
{
    public class PveSweepRewardView : Window<PveSweepRewardModelView>
    {
        [SerializeField]protected Button CloseBtn;
        [SerializeField]protected Button TryBtn;
        [SerializeField]protected Button OkBtn;
        [SerializeField]protected Text TryTxt;
        [SerializeField]protected Text TitleTxt;
        [SerializeField]protected RectTransform ItemBox;
        [SerializeField]protected ItemRect Item;

        /// <summary>
        /// Cells built by the last Refresh, destroyed at the start of the next one so rewards never
        /// accumulate.
        /// </summary>
        private readonly List<ItemRect> _list = new List<ItemRect>();

        void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            //手指引导用控件 修改tag为BackBtn
            CloseBtn.tag = "BackBtn";
            OkBtn.onClick.AddListener(OnCloseClick);
            TryBtn.onClick.AddListener(OnTryClick);
        }
        

        private void OnTryClick()
        {
            // The window closes before the action runs, so anything the action opens is not closed
            // along with this window.
            Close();
            if (ModelView.ComData.Btn1Action != null)
            {
                ModelView.ComData.Btn1Action();
            }
        }

        private void OnCloseClick()
        {
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            TitleTxt.text = ModelView.ComData.Title;
            // The Try button is shown only when a retry action exists; its label is set only in
            // that case.
            if (ModelView.ComData.Btn1Action == null)
            {
                TryBtn.gameObject.SetActive(false);
            }
            else
            {
                TryBtn.gameObject.SetActive(true);
                TryTxt.text = ModelView.ComData.Btn1TextValue;
            }
            foreach (ItemRect def in _list)
            {
                Destroy(def.gameObject);
            }
            _list.Clear();
            foreach (var rewardInfo in ModelView.ComData.List)
            {
                var itemRect = Item.AddChildAsLastSibling(ItemBox);
                // Each cell is shrunk to 0.53 of the template's size to fit the reward box.
                itemRect.transform.localScale = Vector3.one*0.53f;
                itemRect.SetNew(false);
                // Weapon and parts rewards get only a number with no id. Activity resources use
                // SetRewardNum instead of SetNum. A type not listed here still adds a cell, but
                // with nothing set beyond the cleared new mark.
                switch (rewardInfo.RewardType)
                {
                    case Com.Albetro.Cod.Protocol.RewardType.Item:
                        itemRect.SetItemId(rewardInfo.Id);
                        itemRect.SetNum(rewardInfo.Value);
                        break;
                    case Com.Albetro.Cod.Protocol.RewardType.Resource:
                        itemRect.SetResourceId(rewardInfo.Id);
                        itemRect.SetNum(rewardInfo.Value);
                        break;
                    case Com.Albetro.Cod.Protocol.RewardType.Weapon:
                        itemRect.SetNum(rewardInfo.Value);
                        break;
                    case Com.Albetro.Cod.Protocol.RewardType.Hero:
                        itemRect.SetHeroListId(rewardInfo.Id);
                        itemRect.SetNum(rewardInfo.Value);
                        break;
                    case Com.Albetro.Cod.Protocol.RewardType.Parts:
                        itemRect.SetNum(rewardInfo.Value);
                        break;
                    case Com.Albetro.Cod.Protocol.RewardType.Activityresource:
                        itemRect.SetActivityItemId(rewardInfo.Id);
                        itemRect.SetRewardNum(rewardInfo.Value);
                        break;
                }
                _list.Add(itemRect);
            }
        }
    }
}
