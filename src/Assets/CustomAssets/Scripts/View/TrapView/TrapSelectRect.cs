/*
 * Shows one trap card in a horizontal trap picker: SetData fills in the name, the icon and the
 * locked state for a trap id, and SetSelect toggles the highlight, the animator flag and an
 * enlarged scale. A click is turned into the static SelectTrapAction event, carrying the card's
 * trap id, for the owning view to handle. LastClickTime is static, so the 400 click throttle is
 * shared by all cards, not kept per card. Cards that never receive SetData keep _trapId at 0 and
 * only have their content hidden, so they act as spacers that ignore clicks.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui;

namespace Assets.CustomAssets.Scripts.View.TrapView
{
    /// <summary>
    /// 陷阱选择框
    /// </summary>
    public class TrapSelectRect : MonoBehaviour
    {
        /// <summary>
        /// 当某个陷阱被选中
        /// </summary>
        public static Action<int> SelectTrapAction;
        /// <summary>
        /// 动画
        /// </summary>
        [SerializeField]
        protected Animator Ani;
        /// <summary>
        /// 陷阱外观
        /// </summary>
        [SerializeField]
        protected Image TrapImg;
        /// <summary>
        /// 陷阱名称
        /// </summary>
        [SerializeField]
        protected Text TrapName;
        /// <summary>
        /// 已选中框
        /// </summary>
        [SerializeField]
        protected GameObject SelectedBg;
        /// <summary>
        /// 选中按钮，点击卡片上的参数小组件时会教按钮的事件
        /// </summary>
        [SerializeField]
        protected Button SelectBtn;
        /// <summary>
        /// 已上锁
        /// </summary>
        [SerializeField]
        protected GameObject LockObj;
        /// <summary>
        /// 卡片上的内容组件
        /// </summary>
        [SerializeField]
        protected Transform ContentGroup;

        //快速点击时间
        public static long LastClickTime; 

        /// <summary>
        /// Stays 0 until SetData runs, which is what makes spacer cards ignore clicks in
        /// OnSelectClick.
        /// </summary>
        private int _trapId;
        /// <summary>
        /// 启动事件
        /// </summary>
        protected void Start()
        {
            // Subscribed once in Start and never removed, so each card instance raises
            // SelectTrapAction for its own lifetime.
            SelectBtn.onClick.AddListener(OnSelectClick);
        }
        /// <summary>
        /// 隐藏卡片
        /// </summary>
        public void HideContent()
        {
            // Hides only the inner content, so the card still takes up its width in the scroll
            // layout as a spacer.
            ContentGroup.gameObject.SetActive(false);
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        private void OnSelectClick()
        {
            // Elapsed time since the last accepted click on any card, in the units
            // Utility.GetServerTime returns.
            long time = Utility.GetServerTime() - LastClickTime;
            // Rejects spacer cards (id 0) and clicks that come within 400 of the previous accepted
            // one; a rejected click does not reset the timer.
            if (_trapId <= 0 || time < 400)
            {
                return;
            }
            LastClickTime = Utility.GetServerTime();
            Utility.SafePostEvent(SelectTrapAction, _trapId);
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="id">Identifier.</param>
        public void SetData(int id)
        {
            // Clears any highlight left from an earlier use, so a freshly filled card always
            // starts unselected.
            SetSelect(false);
            this._trapId = id;
            Trap item = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(_trapId);
            // The lock overlay is shown when the player has not unlocked this trap, and its active
            // state then drives the greying below.
            LockObj.SetActive(!TrapManager.CheckUnlock(PlayerModel.PlayerData, id));
            TrapName.text = LangUtil.GetString(item.TrapName);
            TrapImg.sprite = CODUtil.GetSpriteByName(item.TrapIcon, CODUtil.DefaultItemIcon);
            
            // The icon is greyed exactly when the lock overlay is active, so a locked trap never
            // shows a full-colour icon.
            if (LockObj.activeSelf)
            {
                TrapImg.GetComponent<Image>().SetImageGray(true);
            }
            else
            {
                TrapImg.GetComponent<Image>().SetImageGray(false);
            }
        }
        /// <summary>
        /// 设置是否选中
        /// </summary>
        /// <param name="value">If set to <c>true</c> value.</param>
        public void SetSelect(bool value)
        {
            SelectedBg.SetActive(value);
            if (null != Ani)
            {
                Ani.SetBool("Select", value);
            }

            // A selected card's content is scaled by 1.18 on every axis, and deselecting restores
            // scale 1, so repeated calls never stack.
            if (value)
            {
                ContentGroup.localScale = new Vector3(1.18f,1.18f,1.18f);
            }
            else
            {
                ContentGroup.localScale = Vector3.one;
            }
        }
    }
}
