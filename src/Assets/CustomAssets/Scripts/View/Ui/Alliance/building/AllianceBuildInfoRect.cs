/*
 * Shows an alliance building's construction or demolition progress: a status title, the current
 * and maximum build value, and the remaining time. SetData works out the present value from the
 * stored value, the speed and the elapsed server time. It then starts two DOTween tweens, one
 * easing the value toward the total when building or toward zero when demolishing, and one
 * counting the seconds down linearly. The Buildvalue and Timevalue setters write the texts on
 * every tween step, and old tweens are killed both on new data and on disable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.building
{
    public class AllianceBuildInfoRect : MonoBehaviour
    {
        [SerializeField]
        protected Text TitleTxt;

        [SerializeField]
        protected Text BuildValue;

        [SerializeField]
        protected Text BuildValueMax;

        [SerializeField]
        protected Text BuildTimeValue;

        private AllianceBuildingInfo _data;

        /// <summary>
        /// Both tweens are kept so they can be stopped before they write to the texts of a hidden
        /// or reused panel.
        /// </summary>
        private Tweener _tw;
        private Tweener _timetw;
        private int _buildingvalue;
        private int _timevalue;

        private void OnDisable()
        {
            if (_tw != null)
            {
                // Kill(false) stops the tween without jumping to its end value, so the text keeps
                // the last value shown.
                _tw.Kill(false);
            }
            if (_timetw != null)
            {
                _timetw.Kill(false);
            }
        }

        public void SetData(AllianceBuildingInfo value)
        {
            _data = value;

            SetTitleString();
            // Sets the max text; the value text it writes is replaced by the Buildvalue assignment
            // in every branch below.
            SetBuildValue(0, _data.TotalBuildValue);
            if (_tw != null)
            {
                _tw.Kill(false);
            }
            if (_timetw != null)
            {
                _timetw.Kill(false);
            }
            float t = 0;
            if (_data.BuildSpeed > 0)
            {
                // The value is extrapolated as the stored value plus speed times the elapsed time
                // since BuildTime divided by 1000. For example, a value of 2000, speed 5 and 60000
                // elapsed give 2300; with a total of 5000, t = 2700 / 5 = 540 seconds.
                int currValue = (int)_data.BuildValue + (int)(_data.BuildSpeed * ((Utility.GetServerTime() - value.BuildTime) / 1000));
                // Clamped so a build that has already finished shows exactly the total and zero
                // time left.
                if (currValue >= _data.TotalBuildValue)
                {
                    currValue = _data.TotalBuildValue;
                }
                t = (_data.TotalBuildValue - currValue) / _data.BuildSpeed;
                Buildvalue = currValue;
                // OutCirc moves the value quickly at first and slowly near the end, while the
                // timer counts down linearly over the same duration.
                _tw = DOTween.To(() => Buildvalue, x => Buildvalue = x, _data.TotalBuildValue, t).SetEase(Ease.OutCirc);
                _timevalue = (int)((_data.TotalBuildValue - currValue) / _data.BuildSpeed);
                Timevalue = _timevalue;
                _timetw = DOTween.To(() => Timevalue, x => Timevalue = x, 0, _timevalue).SetEase(Ease.Linear);
            }
            else if (_data.BuildSpeed < 0)
            {
                // With a negative speed the value shrinks. For example, 1000 with speed -4 after
                // 50000 elapsed gives 800, so t = 800 / 4 = 200 seconds.
                int currValue = (int)_data.BuildValue + (int)(_data.BuildSpeed * ((Utility.GetServerTime() - value.BuildTime) / 1000));
                if (currValue <= 0)
                {
                    currValue = 0;
                }
                t = currValue / -_data.BuildSpeed;
                Buildvalue = currValue;
                _tw = DOTween.To(() => Buildvalue, x => Buildvalue = x, 0, t).SetEase(Ease.OutCirc);
                // Both numerator and speed are negative here, so the remaining time comes out
                // positive.
                _timevalue = (int)(-currValue / _data.BuildSpeed);
                Timevalue = _timevalue;
                _timetw = DOTween.To(() => Timevalue, x => Timevalue = x, 0, _timevalue).SetEase(Ease.Linear);
            }
            else
            {
                // With no speed the value is static and no tween runs.
                Buildvalue = (int)(_data.BuildValue);
                Timevalue = 0;
            }
        }

        private void SetTitleString()
        {
            string infostr = string.Empty;

            // A negative speed always shows the demolish label, whatever the value of Complete.
            if (_data.BuildSpeed < 0)
            {
                infostr += "(" + LangUtil.GetString("IDS_Alliance_Building_Demolish") + ")";
            }
            else
            {   
                // A completed building reads as complete when full, building when the speed is
                // positive, and broken otherwise.
                if (_data.Complete)
                {
                    if (_data.BuildValue >= _data.TotalBuildValue)
                    {
                        infostr += "(" + LangUtil.GetString("IDS_Alliance_Building_Complete") + ")";
                    }
                    else if (_data.BuildSpeed > 0)
                    {
                        infostr += "(" + LangUtil.GetString("UI_World_Info_Building") + ")";  
                    }
                    else
                    {
                        infostr += "(" + LangUtil.GetString("IDS_Alliance_Building_Broken") + ")";
                    }
                }
                else
                {
                    if (_data.BuildSpeed > 0)
                    {
                        infostr += "(" + LangUtil.GetString("UI_World_Info_Building") + ")";  
                    }
                    else
                    {
                        infostr += "(" + LangUtil.GetString("IDS_Alliance_Building_Incomplete") + ")";
                    }
                }
            }
            TitleTxt.text = infostr;
        }

        private void SetBuildValue(float value, long maxvalue)
        {
            BuildValue.text = value.ToString();
            // "n0" formats with group separators and no decimal places.
            BuildValueMax.text = "/" + maxvalue.ToString("n0");
        }

        private int Buildvalue
        {
            get { return _buildingvalue; }
            set
            {
                _buildingvalue = value;
                // Reformatted on every tween step, so the number animates with separators.
                BuildValue.text = _buildingvalue.ToString("n0");
            }
        }

        private int Timevalue
        {
            get { return _timevalue; }
            set
            {
                _timevalue = value;
                // Seconds are reformatted as a time string on every countdown step.
                BuildTimeValue.text = Utility.FormatTimeFromSeconds(_timevalue);
            }
        }
    }
}
