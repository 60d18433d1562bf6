/*
 * One reward box whose three child objects show the CanNotOpen, CanOpen and AlreadyOpen looks. A
 * label shows a value either beside a star or as a plain number. A click raises the static
 * ClickBox with the box's position. SetPosition must run for the click to report a real index,
 * since _position otherwise stays 0.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

    public class SingleRewardBox : MonoBehaviour
    {
        [SerializeField] protected GameObject Box1;
        [SerializeField] protected GameObject Box2;
        [SerializeField] protected GameObject Box3;
        [SerializeField] protected GameObject StarWithNum;
        [SerializeField] protected Text Num;
        [SerializeField] protected Button RewardBtn;
        [SerializeField] protected Image PlaceHolder;

        private BoxStatus _status;
        private int _position;
        /// <summary>
        /// Shared by every box; listeners receive only the stored position index, not the box
        /// itself.
        /// </summary>
        public static Action<int> ClickBox;

        public BoxStatus Status
        {
            get { return _status; }
        }

        public void OnEnable()
        {
            RewardBtn.onClick.AddListener(OnRewardBtnClick);
        }

        public void OnDisable()
        {
            RewardBtn.onClick.RemoveListener(OnRewardBtnClick);
        }

        public enum BoxStatus
        {
            /// <summary>
            /// Values start at 1, so the default _status of 0 matches no member until SetStatus
            /// runs.
            /// </summary>
            CanNotOpen=1,
            CanOpen=2,
            AlreadyOpen=3
        }

        /// <summary>
        /// 设置当前宝箱状态
        /// </summary>
        public void SetStatus(BoxStatus status)
        {
            _status = status;
            // Exactly one of Box1 to Box3 stays active for each defined status; any other value
            // leaves their visibility unchanged.
            switch (status)
            {
                case BoxStatus.CanNotOpen:
                    Box1.SetActive(true);
                    Box2.SetActive(false);
                    Box3.SetActive(false);
                    break;
                case BoxStatus.CanOpen:
                    Box1.SetActive(false);
                    Box2.SetActive(true);
                    Box3.SetActive(false);
                    break;
                case BoxStatus.AlreadyOpen:
                    Box1.SetActive(false);
                    Box2.SetActive(false);
                    Box3.SetActive(true);
                    break;    
            }
        }

        /// <summary>
        /// 是否显示星星
        /// </summary>
        public void SetShowStar(bool showStar)
        {
            if (showStar)
            {
                StarWithNum.SetActive(true);
                Num.gameObject.SetActive(false);
            }
            else
            {
                StarWithNum.SetActive(false);
                Num.gameObject.SetActive(true);
            }
        }

        public void SetValue(int value)
        {
            Num.text = value.ToString();
            // Both labels get the same value, including the Text inside a possibly inactive
            // StarWithNum, so SetShowStar can switch between them without setting the value again.
            StarWithNum.GetComponentInChildren<Text>(true).text = value.ToString();
        }

        public void SetPosition(int pos,bool flag=true)
        {
            _position = pos;
            // flag only toggles PlaceHolder visibility; the position is stored either way.
            PlaceHolder.gameObject.SetActive(flag);
        }
        
        private void OnRewardBtnClick()
        {
            Utility.SafePostEvent(ClickBox, _position);
        }
        
    }
