/*
 * One resource slot in a cost panel. It holds how much of one resource type the current action
 * would use, compares that with what the player owns, and shows the amount in red when it is
 * short. Callers set or add the planned amount, while OnRefresh re-reads only the owned amount.
 * The button opens the item window for this resource and is shown only while the planned amount is
 * not zero.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// 资源消耗item
    /// </summary>
    public class ResourceConsumeItem : MonoBehaviour
    {
        /// <summary>
        /// Resource icon, set by SetType.
        /// </summary>
        [SerializeField]
        protected Image ImgIcon;

        /// <summary>
        /// 资源消耗显示文本
        /// </summary>
        [SerializeField]
        protected Text TxtUseNum;
        /// <summary>
        /// 资源按钮
        /// </summary>
        [SerializeField]
        protected Button Btn;

        /// <summary>
        /// 将会消耗
        /// </summary>
        private long _numWillConsume;

        /// <summary>
        /// 当前拥有
        /// </summary>
        private long _numCurOwn;

        /// <summary>
        /// Set once by SetType; every read of the owned amount uses it, so SetType must come first.
        /// </summary>
        private ResourceType _resourceType;

        /// <summary>
        /// Equal amounts count as enough.
        /// </summary>
        public bool IsEnough => _numWillConsume <= _numCurOwn;

        /// <summary>
        /// 获取实际将会使用的数量
        /// </summary>
        public long GetWillUseNum()
        {
            // Caps use at what is owned: a need of 500 with 300 owned returns 300.
            if (IsEnough)
            {
                return _numWillConsume;
            }

            return  _numCurOwn;
        }

        public int GetNotEnoughNum()
        {
            // Shortfall: 500 needed with 300 owned gives 200; when enough, the result is zero or
            // negative.
            return (int) (_numWillConsume - _numCurOwn);
        }


        /// <summary>
        /// Empty virtual hooks for subclasses.
        /// </summary>
        public virtual void Awake() { }

        public virtual void OnDestroy() { }

        /// <summary>
        /// 设置类型
        /// </summary>
        public virtual void SetType(ResourceType resourceType)
        {
            _resourceType = resourceType;
            ImgIcon.sprite = CODUtil.GetResIconSpriteByType(resourceType);
            // Resizes the image to the sprite's own pixel size.
            ImgIcon.SetNativeSize();
        }

        /// <summary>
        /// 清空消耗
        /// </summary>
        /// <param name="refresh">是否刷新界面</param>
        public virtual void ClearWillConsume(bool refresh = true)
        {
            // Only the planned amount is reset; the owned amount keeps its last value.
            _numWillConsume = 0;
            if (refresh)
            {
                RefreshUi();
            }
        }

        /// <summary>
        /// 设置将要消耗
        /// </summary>
        /// <returns>剩余</returns>
        public virtual int SetWillConsume(long willConsume, bool refresh = true)
        {
            // Replaces the planned amount and re-reads what is owned, then returns owned minus
            // planned: 300 owned and 500 planned return -200.
            _numWillConsume = willConsume;
            _numCurOwn = PlayerModel.PlayerData.GetAllResourceByResourceType(_resourceType);
            if (refresh)
            {
                RefreshUi();
            }

            return (int)((_numCurOwn - _numWillConsume));
        }

        /// <summary>
        /// 增加将要消耗
        /// </summary>
        /// <returns>剩余</returns>
        public virtual int AddWillConsume(long willConsume, bool refresh = true)
        {
            // Unlike SetWillConsume, this adds to the amount already planned, so repeated calls
            // accumulate.
            _numWillConsume += willConsume;
            _numCurOwn = PlayerModel.PlayerData.GetAllResourceByResourceType(_resourceType);
            if (refresh)
            {
                RefreshUi();
            }

            return (int)((_numCurOwn - _numWillConsume));
        }

        /// <summary>
        /// 刷新当前拥有
        /// </summary>
        public void OnRefresh()
        {
            // Keeps the planned amount and updates only the owned one, then redraws.
            _numCurOwn = PlayerModel.PlayerData.GetAllResourceByResourceType(_resourceType);
            RefreshUi();
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        public virtual void RefreshUi()
        {
            // The amount is wrapped in a red rich-text color tag only when owned is less than
            // planned.
            TxtUseNum.text = CommonUtils.Num_K(_numWillConsume);
            if (_numCurOwn < _numWillConsume)
            {
                TxtUseNum.text = "<color=#ff0000>" + CommonUtils.Num_K(_numWillConsume) + "</color>";
            }
            else
            {
                TxtUseNum.text = CommonUtils.Num_K(_numWillConsume);
            }

            if (Btn != null)
            {
                // The get-more button is hidden when nothing is planned.
                Btn.gameObject.SetActive(0 != _numWillConsume);
            }


        }
        /// <summary>
        /// The listener is added on enable and removed on disable, so repeated enabling does not
        /// stack click handlers.
        /// </summary>
        protected void OnEnable()
        {
            if (Btn != null)
            {
                Btn.onClick.AddListener(OnBtnClick);
            }
        }

        protected void OnDisable()
        {
            if (Btn != null)
            {
                Btn.onClick.RemoveListener(OnBtnClick);
            }
        }

        private void OnBtnClick()
        {
            // Opens the item selection window for this slot's resource type.
            var selectItemParam = new SelectItemParam();
            selectItemParam.SelectItemType = SelectItemType.ResourceItem;
            selectItemParam.ResourceType = _resourceType;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam);
        }
    }
}
