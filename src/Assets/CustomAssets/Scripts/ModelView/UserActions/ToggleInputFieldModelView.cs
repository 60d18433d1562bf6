/*
 * Model for a toggle paired with a numeric input clamped to a min-max range. Its setters skip
 * changes below Mathf.Epsilon and post a data-change event; Value also clamps and raises the
 * static ValueChangedEvent, and MinValue and MaxValue push each other so min never exceeds max.
 * SetData writes all four fields directly, without clamping or ValueChangedEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using BattleLogic.MathUtil;

namespace Assets.CustomAssets.Scripts.ModelView.UserActions
{
    public class ToggleInputFieldModelView : ModelViewBase
    {
        public static System.Action<ToggleInputFieldModelView> ValueChangedEvent;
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

        private double _value;
        public double Value
        {
            get { return _value; }
            set
            {
                // The no-change test compares the raw input, before clamping; with range 0 to 10,
                // setting 15 stores 10 and raises the event.
                if (System.Math.Abs(_value - value) < Mathf.Epsilon)
                {
                    return;
                }

                _value = value;
                if (_value < _minValue)
                {
                    _value = MinValue;
                }
                if (_value > _maxValue)
                {
                    _value = MaxValue;
                }

                ValueChangedEvent.SafePostEvent(this);
                SafePostDataChangeEvent();
            }
        }

        private double _minValue;
        public double MinValue
        {
            get { return _minValue; }
            set
            {
                if (System.Math.Abs(_minValue - value) < Mathf.Epsilon)
                {
                    return;
                }

                _minValue = value;
                // Raising min past max drags max up through its setter, so min 12 with max 10
                // makes both 12; Value itself is not re-clamped here.
                if (_minValue > _maxValue)
                {
                    MaxValue = _minValue;
                }
                SafePostDataChangeEvent();
            }
        }

        private double _maxValue;
        public double MaxValue
        {
            get { return _maxValue; }
            set
            {
                if (System.Math.Abs(_maxValue - value) < Mathf.Epsilon)
                {
                    return;
                }

                _maxValue = value;
                // Mirrors MinValue: lowering max below min pulls min down to it.
                if (_maxValue < _minValue)
                {
                    MinValue = _maxValue;
                }
                SafePostDataChangeEvent();
            }
        }

        public void SetData(bool toggle, double value, double minValue, double maxValue)
        {
            _toggle = toggle;
            _value = value;
            _minValue = minValue;
            _maxValue = maxValue;
            SafePostDataChangeEvent();
        }
    }
}
