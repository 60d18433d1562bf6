/*
 * Model for one numeric parameter whose allowed values are a list of exact values and a list of
 * inclusive min-max ranges, copied from a ParameterInfo by SetData. The Value setter accepts a
 * value only if it matches an exact value or lies in a range, records which one matched, and
 * raises the static ValueChangedEvent plus a data-change event. SetData keeps the current value if
 * it fits the new lists, otherwise it takes the first exact value or the first range's minimum.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using BattleLogic.MathUtil;

namespace Assets.CustomAssets.Scripts.ModelView.UserActions
{
    public class ParameterInfoModelView : ModelViewBase
    {
        public static System.Action<ParameterInfoModelView> ValueChangedEvent;
        public string Name { get; private set; }
        public List<double> ParameterInfoEnums { get; private set; }
        public List<KeyValuePair<double, double>> ParameterMinMaxList { get; private set; }
        public double? Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Equal values, null to null included, return early; after that a null value
                // throws.
                if (_value == value)
                {
                    return;
                }

                if (!value.HasValue)
                {
                    throw new System.NullReferenceException();
                }

                for (var i = 0; i < ParameterInfoEnums.Count; i++)
                {
                    var parameterInfoEnum = ParameterInfoEnums[i];
                    // Exact values are tried first, compared within Mathf.Epsilon; a match sets
                    // UseEnums and EnumIndex, leaves MinMaxIndex as it was, and returns.
                    if (System.Math.Abs(parameterInfoEnum - value.Value) >= Mathf.Epsilon)
                    {
                        continue;
                    }

                    _value = value;

                    UseEnums = true;
                    EnumIndex = i;

                    Utility.SafePostEvent(ValueChangedEvent, this);

                    SafePostDataChangeEvent();
                    return;
                }

                // Reached only when no exact value matched. Ranges are tried in order, so with
                // ranges 0 to 10 and 5 to 20 the value 7 picks index 0; if no range holds the
                // value, _value, the indices and events all stay untouched.
                for (var i = 0; i < ParameterMinMaxList.Count; i++)
                {
                    var parameterMinMax = ParameterMinMaxList[i];
                    if (!(value >= parameterMinMax.Key) || !(value <= parameterMinMax.Value))
                    {
                        continue;
                    }

                    _value = value;

                    UseEnums = false;
                    MinMaxIndex = i;

                    Utility.SafePostEvent(ValueChangedEvent, this);

                    SafePostDataChangeEvent();
                    return;
                }
            }
        }

        private double? _value;
        private ParameterInfo _parameterInfo;

        public bool UseEnums { get; private set; }
        public int? EnumIndex { get; private set; }
        public int? MinMaxIndex { get; private set; }

        public void SetData(ParameterInfo parameterInfo)
        {
            _parameterInfo = parameterInfo;

            Name = _parameterInfo.Key;

            ParameterInfoEnums = new List<double>();
            var parameterInfoEnums = _parameterInfo.Enums;
            if (parameterInfoEnums != null && parameterInfoEnums.Count != 0)
            {
                foreach (var parameterInfoEnum in parameterInfoEnums)
                {
                    ParameterInfoEnums.Add(parameterInfoEnum);
                }
            }

            ParameterMinMaxList = new List<KeyValuePair<double, double>>();
            var parameterMinMaxList = _parameterInfo.ParameterMinMaxList;
            if (parameterMinMaxList != null && parameterMinMaxList.Count != 0)
            {
                foreach (var parameterMinMax in parameterMinMaxList)
                {
                    ParameterMinMaxList.Add(new KeyValuePair<double, double>(parameterMinMax.Min, parameterMinMax.Max));
                }
            }

            // Value still holds the previous SetData's value: an earlier 3 with a new range 0 to 5
            // stays 3, while new exact values 1 and 2 with no ranges reset it to 1. With both
            // lists empty this throws.
            if (!Value.HasValue || !ValueInRange())
            {
                if (ParameterInfoEnums.Count != 0)
                {
                    Value = ParameterInfoEnums[0];
                }
                else if (ParameterMinMaxList.Count != 0)
                {
                    Value = ParameterMinMaxList[0].Key;
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException();
                }
            }
            
            SafePostDataChangeEvent();
        }

        private bool ValueInRange()
        {
            // The exact-value tolerance here is 0.0001, whereas the Value setter compares within
            // Mathf.Epsilon.
            return ParameterInfoEnums.Any(parameterInfoEnum => Value.HasValue && System.Math.Abs(Value.Value - parameterInfoEnum) < 0.0001)
                    || ParameterMinMaxList.Any(parameterMinMax => Value.HasValue && Value.Value >= parameterMinMax.Key && Value.Value <= parameterMinMax.Value);
        }
    }
}
