/*
 * Combines a Slider with four step buttons and three labels into one numeric input. The Min and
 * Max buttons jump to 0 and to maxValue, and the add and minus buttons step by one. Every value
 * change, from the buttons or from dragging, passes through OnBarChange, which rewrites ValueTxt
 * with CommonUtils.Num_K and raises onValueChanged. Listeners are added in OnEnable and removed
 * one by one in OnDisable. Setting BarMax or BarMin also updates its label; the labels are
 * optional, but the buttons and Bar must be assigned.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodSlider : MonoBehaviour
    {
        public Action onValueChanged;

        [SerializeField] protected Button MinBtn;
        [SerializeField] protected Button MinueBtn;
        [SerializeField] protected Button AddBtn;
        [SerializeField] protected Button MaxBtn;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Text ValueTxt;
        [SerializeField] protected Text MaxTxt;
        [SerializeField] protected Text MinTxt;


        /// <summary>
        /// The getter reads only MinBtn, relying on the setter to keep all five controls in step.
        /// </summary>
        public bool interactable
        {
            get
            {
                return MinBtn.interactable;
            }

            set
            {
                MinBtn.interactable = value;
                MinueBtn.interactable = value;
                AddBtn.interactable = value;
                MaxBtn.interactable = value;
                Bar.interactable = value;
            }
        }


        public float BarValue
        {
            get
            {
                return Bar.value;
            }
            set
            {
                // If the value actually changes, the Slider's own event also runs OnBarChange, so
                // onValueChanged is raised as well; the label write below covers an unchanged
                // value.
                Bar.value = value;
                if (ValueTxt != null)
                {
                    ValueTxt.text = CommonUtils.Num_K(Bar.value);
                }
            }
        }


        public float BarMax
        {
            get
            {
                return Bar.maxValue;
            }
            set
            {
                // The Slider clamps its current value into the new range, which can raise
                // onValueChanged through OnBarChange.
                Bar.maxValue = value;

                if (MaxTxt != null)
                {
                    MaxTxt.text = CommonUtils.Num_K(Bar.maxValue);
                }
            }
        }


        /// <summary>
        /// Write-only; the minimum has no getter here.
        /// </summary>
        public float BarMin
        {
            set
            {
                Bar.minValue = value;

                if (MinTxt != null)
                {
                    MinTxt.text = CommonUtils.Num_K(Bar.minValue);
                }
            }
        }


        void OnEnable()
        {
            MinBtn.onClick.AddListener(OnMinClick);
            MinueBtn.onClick.AddListener(OnMinueClick);
            AddBtn.onClick.AddListener(OnAddClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            Bar.onValueChanged.AddListener(OnBarChange);
        }
        void OnMinClick()
        {
            // The Slider clamps the assigned value into its range; for example, with a range of 5
            // to 20 this lands on 5.
            Bar.value = 0;
        }

        void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }

        void OnDisable()
        {
            MinBtn.onClick.RemoveListener(OnMinClick);
            MaxBtn.onClick.RemoveListener(OnMaxClick);
            MinueBtn.onClick.RemoveListener(OnMinueClick);
            AddBtn.onClick.RemoveListener(OnAddClick);
            Bar.onValueChanged.RemoveListener(OnBarChange);
        }


        void OnAddClick()
        {
            // Steps by exactly one; the Slider clamps the result, so at maxValue a click leaves
            // the value unchanged and raises no event.
            Bar.value++;
        }


        void OnMinueClick()
        {
            Bar.value--;
        }


        void OnBarChange(float arg0)
        {
            // arg0 is not used; the label is built from Bar.value, which holds the same number.
            if (ValueTxt != null)
            {
                ValueTxt.text = CommonUtils.Num_K(Bar.value);
            }

            Utility.SafePostEvent(onValueChanged);
        }
    }
}
