/*
 * Shows one resource cost cell: an icon, an amount text and a button that opens the item-selection
 * window for that resource type. It keeps three values. _current is the unit need set by
 * SetData(int). _currentNeed is that unit need times a count from the drag methods. _max is the
 * owned amount. SetData(int) has to run before SetData(long), SetSoldierDrag or SetDrag, because
 * they compare against or multiply _current. SetData(ResourceType, int, long) sets all three at
 * once.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.ModelView.Ui;
    using Assets.CustomAssets.Scripts.View.Ui;
    using Assets.CustomAssets.Scripts.View.UiManager;

    using Model.Player;

    using Com.Albetro.Cod.Protocol;

    using UnityEngine;
    using UnityEngine.UI;

    public class ResRect : MonoBehaviour
    {
        [SerializeField]
        protected Image Img;

        [SerializeField]
        protected Image ImgBg;

        [SerializeField]
        protected Text Txt;

        [SerializeField]
        protected Button Btn;

        private int _current;

        private long _max;

        private ResourceType _resType;

        private int _currentNeed;

        private bool _isFromPop;

        /// <summary>
        /// Returns the unit need, not the count-scaled _currentNeed.
        /// </summary>
        public int NeedValue
        {
            get { return _current; }
        }

        public long OwnValue
        {
            get { return _max; }
        }

        public bool IsFromPop
        {
            get
            {
                return _isFromPop;
            }

            set
            {
                _isFromPop = value;
            }
        }

        /// <summary>
        /// The button listener is added on enable and removed on disable, so repeated activation
        /// does not stack handlers.
        /// </summary>
        protected void OnEnable()
        {
            if (Btn != null)
            {
                Btn.onClick.AddListener(this.OnBtnClick);
            }
        }

        protected void OnDisable()
        {
            if (Btn != null)
            {
                Btn.onClick.RemoveListener(this.OnBtnClick);
            }
        }

        public ResourceType ResType
        {
            get { return _resType; }
        }

        public void SetData(ResourceType rt)
        {
            _resType = rt;
            Img.sprite = CODUtil.GetResIconSpriteByType(rt);
            Img.SetNativeSize();
        }

        /// <summary>
        /// Resets _currentNeed to the unit need, dropping any earlier drag count.
        /// </summary>
        public void SetData(int value)
        {
            _current = value;
            _currentNeed = _current;
            Txt.text = CommonUtils.Num_K(_currentNeed);
        }

        /// <summary>
        /// Shows only the needed amount, in red when the owned value is smaller. The button is
        /// hidden first, and the last line shows it only for a shortfall.
        /// </summary>
        public void SetData(long value)
        {
            if (Btn != null)
            {
                Btn.gameObject.SetActive(false);
            }

            this._max = value;

            if (value < _current)
            {
                Txt.text = "<color=#ff0000>" + CommonUtils.Num_K(_current) + "</color>";
            }
            else
            {
                Txt.text = CommonUtils.Num_K(_current);
            }

            if (Btn != null)
            {
                Btn.gameObject.SetActive(value < _current);
            }
        }

        /// <summary>
        /// Shows "owned/need". When need exceeds owned, for example need 1200 and owned 800, the
        /// icon and background are tinted, the owned part is coloured and the button appears.
        /// </summary>
        public void SetData(ResourceType rt, int needValue, long ownerValue)
        {
            SetData(rt);
            SetData(needValue);

            this._max = ownerValue;
            if (needValue > ownerValue)
            {
                Img.color = new Color(0.8980392f, 0.5019608f, 0.6745098f);
                ImgBg.color = new Color(0.8980392f, 0.5019608f, 0.6745098f);
                Txt.text = "<color=#E46945>" + CommonUtils.Num_K(ownerValue) + "/</color>" + CommonUtils.Num_K(needValue);
            }
            else
            {
                Img.color = Color.white;
                ImgBg.color = Color.white;
                Txt.text = CommonUtils.Num_K(ownerValue) + "/" + CommonUtils.Num_K(needValue);
            }

            if (Btn != null)
            {
                Btn.gameObject.SetActive(_max < _currentNeed);
            }
        }

        /// <summary>
        /// Scales the need by count and shows "owned/need". With _current 30 and count 5 the need
        /// is 150, and with _max 100 the cell is tinted and the button shown.
        /// </summary>
        public void SetSoldierDrag(int count)
        {
            if (Btn != null)
            {
                Btn.gameObject.SetActive(false);
            }

            _currentNeed = _current * count;
            Txt.text = CommonUtils.Num_K(_currentNeed);

            if (_currentNeed > _max)
            {
                Img.color = new Color(0.8980392f, 0.5019608f, 0.6745098f);
                ImgBg.color = new Color(0.8980392f, 0.5019608f, 0.6745098f);

                Txt.text = "<color=#E46945>" + CommonUtils.Num_K(_max) + "/</color>" + CommonUtils.Num_K(_currentNeed);
            }
            else
            {
                Img.color = Color.white;
                ImgBg.color = Color.white;
                Txt.text = CommonUtils.Num_K(_max) + "/" + CommonUtils.Num_K(_currentNeed);
            }

            if (Btn != null)
            {
                Btn.gameObject.SetActive(this._max < _currentNeed);
            }
        }

        /// <summary>
        /// Also scales the need by count, but shows only the needed amount, in red when owned is
        /// less. The icon colours are not changed.
        /// </summary>
        public void SetDrag(int count)
        {
            if (Btn != null)
            {
                Btn.gameObject.SetActive(false);
            }

            _currentNeed = _current * count;
            Txt.text = CommonUtils.Num_K(_currentNeed);

            if (_max < _currentNeed)
            {
                Txt.text = "<color=#ff0000>" + CommonUtils.Num_K(_currentNeed) + "</color>";
            }
            else
            {
                Txt.text = CommonUtils.Num_K(_currentNeed);
            }

            if (Btn != null)
            {
                Btn.gameObject.SetActive(_max < _currentNeed);
            }
        }

        /// <summary>
        /// Opens the selection window on the popup layer when this cell sits inside a popup, so it
        /// appears above it. The request carries the count-scaled need.
        /// </summary>
        private void OnBtnClick()
        {
            var layer = WindowLayer.Window;
            if (_isFromPop)
            {
                layer = WindowLayer.Popup;
            }
            SelectItemParam param = new SelectItemParam()
            {
                SelectItemType = SelectItemType.ResourceItem,
                ResourceType = _resType,
                NeedResourceNum = this._currentNeed,
            };
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, layer, WindowAni.DefaultOpen);
        }
    }
}
