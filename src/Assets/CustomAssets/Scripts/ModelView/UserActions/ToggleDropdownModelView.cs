/*
 * Model for a toggle paired with a dropdown of numeric options. The Toggle and Index setters skip
 * unchanged values and post a data-change event, Index also raising the static ValueChangedEvent,
 * and Value reads the option at the current index. SetData writes all fields directly, so it
 * raises no ValueChangedEvent.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.UserActions
{
    public class ToggleDropdownModelView : ModelViewBase
    {
        public static Action<ToggleDropdownModelView> ValueChangedEvent;
        private bool _toggle;
        public bool Toggle
        {
            get { return _toggle; }
            set
            {
                if (_toggle == value)
                {
                    return;
                }

                _toggle = value;
                SafePostDataChangeEvent();
            }
        }

        private int _index;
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
                ValueChangedEvent.SafePostEvent(this);
                SafePostDataChangeEvent();
            }
        }

        public List<double> OptionList { get; private set; }

        /// <summary>
        /// Read from OptionList at _index each time: options 0.5, 1 and 2 with index 2 give 2, and
        /// an index outside the list throws.
        /// </summary>
        public double Value { get { return OptionList[_index]; } }

        public void SetData(bool toggle, List<double> toggleOptionList, int index)
        {
            _toggle = toggle;
            OptionList = toggleOptionList;
            _index = index;
            SafePostDataChangeEvent();
        }
    }
}
