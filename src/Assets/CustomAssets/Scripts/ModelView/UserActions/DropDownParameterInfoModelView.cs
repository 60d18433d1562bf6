/*
 * Model for a dropdown tied to one ParameterInfo: it holds the option list, the chosen index and
 * option text, and a numeric Value. Index and Option keep each other in step, and setting Option
 * raises the static OptionChangedEvent. Value changes only when a ParameterInfoModelView among its
 * own children reports a new value, and then raises the static ValueChangedEvent.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.UserActions
{
    public class DropDownParameterInfoModelView : ModelViewBase
    {
        public static System.Action<DropDownParameterInfoModelView> ValueChangedEvent;
        public static System.Action<DropDownParameterInfoModelView> OptionChangedEvent;
        private int _index;
        private string _option;
        private double _value;

        public List<string> Options { get; private set; }
        public ParameterInfo ParameterInfo { get; private set; }

        /// <summary>
        /// Setting the same index does nothing; otherwise _option follows it, so 2 picks
        /// Options[2]. It raises no OptionChangedEvent, unlike Option, and an index outside the
        /// list throws.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set
            {
                if (_index == value)
                {
                    return;
                }

                _index = value;
                _option = Options[_index];
                SafePostDataChangeEvent();
            }
        }

        public string Option
        {
            get { return _option; }
            set
            {
                if (_option == value)
                {
                    return;
                }

                // Unknown text throws before any state changes, so index and option stay in step.
                if (!Options.Contains(value))
                {
                    throw new System.ArgumentOutOfRangeException();
                }

                _option = value;
                _index = Options.IndexOf(_option);
                Utility.SafePostEvent(OptionChangedEvent, this);
                SafePostDataChangeEvent();
            }
        }

        public double Value
        {
            get { return _value; }
            private set
            {
                // Differences below Mathf.Epsilon count as no change, so no events fire.
                if (System.Math.Abs(_value - value) < Mathf.Epsilon)
                {
                    return;
                }

                _value = value;
                Utility.SafePostEvent(ValueChangedEvent, this);
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// Index goes to 0 and _option to the first entry of the new list.
        /// </summary>
        public void SetData(List<string> options, ParameterInfo parameterInfo)
        {
            Options = options;
            // When the index was not already 0 this reads Options[0] and posts an event, so an
            // empty or null list throws here; the next line sets _option either way.
            Index = default(int);
            _option = Options != null ? Options.FirstOrDefault() : null;
            ParameterInfo = parameterInfo;
            SafePostDataChangeEvent();
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            ParameterInfoModelView.ValueChangedEvent += OnValueChangedEvent;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ParameterInfoModelView.ValueChangedEvent -= OnValueChangedEvent;
        }

        private void OnValueChangedEvent(ParameterInfoModelView parameterInfoModelView)
        {
            // Only a ParameterInfoModelView found among this dropdown's own children is followed;
            // events from any other are ignored, and a null value is skipped.
            if (GetComponentInChildren<ParameterInfoModelView>() != parameterInfoModelView)
            {
                return;
            }

            if (parameterInfoModelView.Value.HasValue)
            {
                Value = parameterInfoModelView.Value.Value;
            }
        }
    }
}
