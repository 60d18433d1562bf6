/*
 * Shows the remaining amount of an alliance resource building and the time until it runs out,
 * counting both down with DOTween. `SetData` parses the building's function bytes from the
 * `WorldPoint` and sums the output speed of the collecting marches. It then starts two linear
 * tweens that end at zero together. Running tweens are killed both on disable and before new data
 * is applied.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.building
{
    public class AllianceResourceRect : MonoBehaviour
    {
        [SerializeField]
        protected Text ResourceTimeValue;

        [SerializeField]
        protected Text ResourceValue;

        private WorldPoint _data;
        private Tweener _tw;

        private Tweener _timetw;
        private int _buildingvalue;

        /// <summary>
        /// Setting this writes the text with thousands separators ("n0"); the amount tween drives
        /// it every step.
        /// </summary>
        private int Buildvalue
        {
            get { return _buildingvalue; }
            set
            {
                _buildingvalue = value;
                ResourceValue.text = _buildingvalue.ToString("n0");
            }
        }

        private int _timevalue;

        /// <summary>
        /// Seconds, shown through `Utility.FormatTimeFromSeconds`.
        /// </summary>
        private int Timevalue
        {
            get { return _timevalue; }
            set
            {
                _timevalue = value;
                ResourceTimeValue.text = Utility.FormatTimeFromSeconds(_timevalue);
            }
        }

        private void OnDisable()
        {
            if (_tw != null)
            {
                _tw.Kill();
            }

            if (_timetw != null)
            {
                _timetw.Kill();
            }
        }

        public void SetData(Com.Albetro.Cod.Protocol.WorldPoint value)
        {
            _data = value;

            // Killing the old tweens stops two tweens from writing the same texts.
            if (_tw != null)
            {
                _tw.Kill();
            }

            if (_timetw != null)
            {
                _timetw.Kill();
            }


            var info = AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(_data.AllianceBuilding.AllianceBuildingFunction);
            SetBuildValue(info.RemainNum);
            double co = 0;
            // Marches without `MarchCollect` add nothing to the total speed.
            for (int i = 0; i < info.MarchSimpleInfo.Count; i++)
            {
                if (info.MarchSimpleInfo[i].MarchCollect != null)
                {
                    co += info.MarchSimpleInfo[i].MarchCollect.OutputSpeed;    //总产出 

                }
            }

            //值 
            if (co > 0)
            {
                // Time in seconds is remaining amount / total speed. For example, 3000 remaining
                // at speed 2 gives t = 1500, so the amount drops by 2 and the timer by 1 each
                // second.
                var t = (float)(info.RemainNum / co); //多久后采集变为0
                Buildvalue = (int)info.RemainNum;
                _tw = DOTween.To(() => Buildvalue, x => Buildvalue = x, 0, t).SetEase(Ease.Linear);
                Timevalue = (int)t;
                _timetw = DOTween.To(() => Timevalue, x => Timevalue = x, 0, t).SetEase(Ease.Linear);
            }
            else
            {
                // Without collectors, the values stay fixed and the time shows 0.
                Buildvalue = (int)info.RemainNum;
                Timevalue = 0;
            }


        }

        private void SetBuildValue(float value)
        {

            ResourceValue.text = value.ToString();
        }
    }
}
