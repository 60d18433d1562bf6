/*
 * Shows one required resource in an upgrade panel as held/required, with a mark for short or
 * surplus and an add button when short. The button raises the static OnResourceBtnAddClick event
 * with this cell's resource type, so listeners decide how to top it up.
 */
using UnityEngine;
using UnityEngine.UI;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class UpgradeBoxResourceRect : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NumTitleTxt;
        [SerializeField] protected Button Btn;
        [SerializeField] protected GameObject MarkRight;
        [SerializeField] protected GameObject MarkError;

        private int _value;
        private ResourceType _currenttype;

        /// <summary>
        /// Static and shared by every cell; handlers receive the resource type of the clicked cell.
        /// </summary>
        public static Action<ResourceType> OnResourceBtnAddClick;

        public ResourceType ResType
        {
            get { return _currenttype; }
        }

        public void SetResourceType(ResourceType rt)
        {
            _currenttype = rt;
            Icon.gameObject.SetActive(true);           
            Icon.sprite = CODUtil.GetResIconSpriteByType(rt);
            Icon.SetNativeSize();
        }

        public void SetResourceValue(int value)
        {
            _value = value;
            NumTitleTxt.text = _value.ToString("n0");
        }

        public int GetResourceValue()
        {
            return _value;
        }

        public void SetResourceCurrent(int value)
        {
            if (value < _value)
            {
                // For example, 800 held against 1000 required prints a red 800/1000 (each number
                // through Num_Thousands), shows the add button and the error mark.
                NumTitleTxt.text = "<color=#df5050>" + value.Num_Thousands() + "/" + _value.Num_Thousands() + "</color>";
            }
            else
            {
                NumTitleTxt.text = string.Format("{0}/{1}", value.Num_Thousands(), _value.Num_Thousands());
            }
            Btn.transform.parent.gameObject.SetActive(value < _value);

            MarkError.gameObject.SetActive(value < _value);
            // Strictly greater, so an exact match such as 1000/1000 shows neither mark.
            MarkRight.gameObject.SetActive(value > _value);
        }

         protected void OnEnable()
         {
            // Added on enable and removed on disable so the handler is never registered twice.
            Btn.onClick.AddListener(OnBtnClick);
        }
 
         protected void OnDisable()
         {
            Btn.onClick.RemoveListener(OnBtnClick);
        }
        private void OnBtnClick()
        {
            Utility.SafePostEvent(OnResourceBtnAddClick, _currenttype);
        }
    }
}
