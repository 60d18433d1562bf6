/*
 * One selectable hero row with a soldier-count slider. SetData fills the name and portrait from
 * the hero config matched by TypeId. Clicking the row flips the selection and posts the row itself
 * through the static OnHeroRectSelect. GetSelect returns _data.Clone() only while the row is
 * selected, and null otherwise. Plus, minus, max, min and dragging the bar all go through
 * SetSoldierNum, which writes both the bar and its label.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationHeroRect : MonoBehaviour
    {
        public static Action<AllianceAggregationHeroRect> OnHeroRectSelect;
        [SerializeField][Header("隔行背景")] protected GameObject LineObj;
        [SerializeField] protected GameObject SelectObj;
        [SerializeField] protected HeroRect Herorect;
        [SerializeField] protected SoldierRect Soldierrect;
        [SerializeField] protected Button SelectBtn;
        [SerializeField] protected Toggle Tog;
        [SerializeField] protected Text NameTxt;

        [SerializeField] [Header("进度条")] protected Button PlusBtn;
        [SerializeField] protected Button ReduceBtn;
        [SerializeField] protected Button MaxBtn;
        [SerializeField] protected Button MinBtn;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Text BarText;
        private ProtoHero _data;
        private bool _select;

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so re-enabling the row does not stack
        /// duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            SelectBtn.onClick.AddListener(OnBtnClick);
            PlusBtn.onClick.AddListener(OnPlusClick);
            ReduceBtn.onClick.AddListener(OnReduceClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            MinBtn.onClick.AddListener(OnMinClick);
            Bar.onValueChanged.AddListener(OnBarValueChanged);
           
        }

        private void OnDisable()
        {
            SelectBtn.onClick.RemoveListener(OnBtnClick);
            PlusBtn.onClick.RemoveListener(OnPlusClick);
            ReduceBtn.onClick.RemoveListener(OnReduceClick);
            MaxBtn.onClick.RemoveListener(OnMaxClick);
            MinBtn.onClick.RemoveListener(OnMinClick);
            Bar.onValueChanged.RemoveListener(OnBarValueChanged);
        }

        private void OnBtnClick()
        {
            // The selection is updated before the event is posted, so a listener that calls
            // GetSelect on the sender sees the new state.
            SetSelect(!_select);
            Utility.SafePostEvent(OnHeroRectSelect, this);
        }

        private void OnBarValueChanged(float arg0)
        {
            // Dragging gives fractional values. Truncating 5.7 writes back 5, which fires this
            // handler once more with 5. It then stops, because the value no longer changes.
            SetSoldierNum((int) arg0);
        }

        private void OnMinClick()
        {
            SetSoldierNum((int) Bar.minValue);
        }

        private void OnMaxClick()
        {
            SetSoldierNum((int) Bar.maxValue);
        }

        private void OnReduceClick()
        {
            // At the bar's minimum or maximum this step goes out of range. The Slider clamps it
            // back, so the value stays at the end.
            SetSoldierNum((int) Bar.value - 1);
        }

        private void OnPlusClick()
        {
            SetSoldierNum((int) Bar.value + 1);
        }

        private void SetSoldierNum(int value)
        {
            Bar.value = value;
            // Bar.value is read after it is assigned, so the label shows the clamped value rather
            // than the requested one.
            BarText.text = Bar.value.ToString();
        }

        public void SetData(ProtoHero ph)
        {
            _data = ph;

            var heroCfg = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_data.TypeId);
            NameTxt.text = LangUtil.GetString(heroCfg.Name);
            Herorect.SetData(heroCfg);
            Herorect.SetStar(ph.Star);
            Herorect.SetLevel(ph.Level);
        }

        public void SetLine(bool value)
        {
            LineObj.SetActive(value);
        }

        public void SetSelect(bool value)
        {
            _select = value;
            Tog.isOn = _select;
            SelectObj.SetActive(_select);
        }

        public ProtoHero GetSelect()
        {
            return _select ? _data.Clone() : null;
        }
    }
}
