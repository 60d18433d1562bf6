/*
 * Measures how long labelled sections take, in milliseconds of process user CPU time summed over
 * all threads rather than wall-clock time. StartSample stores the current reading per label,
 * EndSample subtracts it and forgets the label, and EndSampleWithPrintLog logs the result.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Debug = Assets.CustomAssets.Scripts.Foundation.Common.EDebug;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class ProfilerUtils : Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<ProfilerUtils>
    {
        private Dictionary<string, double> _startSampleTime = new Dictionary<string, double>();

        public void StartSample(string label = "")
        {
            //添加计算UserProcessor的过程
            double time = Process.GetCurrentProcess().UserProcessorTime.TotalMilliseconds;
            // Starting a label twice keeps only the later reading, after a warning.
            if (_startSampleTime.ContainsKey(label))
            {
                Debug.LogWarning("ProfilerUtils : already contains label : " + label + " , overwrite the exist one");
                _startSampleTime[label] = time;
            }
            else
            {
                _startSampleTime.Add(label, time);
            }
        }

        public double EndSample(string label = "")
        {
            // 同上
            double time = Process.GetCurrentProcess().UserProcessorTime.TotalMilliseconds;
            double totalTime = 0;

            // An unknown label returns 0. For example, a start reading of 120.5 and an end reading
            // of 123.0 return 2.5.
            if (_startSampleTime.ContainsKey(label))
            {
                totalTime = time - _startSampleTime[label];
                lock (_startSampleTime)
                {
                    _startSampleTime.Remove(label);
                }
            }
            else
            {
                Debug.LogWarning("ProfilerUtils : no such label : " + label);
            }

            return totalTime;
        }

        public void EndSampleWithPrintLog(string label = "")
        {
            double time = EndSample(label);
            // Results of 0.1 ms or less are not logged, including the 0 returned for an unknown
            // label.
            if (time > 0.1)
            {
                Debug.Log("ProfilerUtils : label : " + label + ", time : " + time);
            }
        }
    }
}
