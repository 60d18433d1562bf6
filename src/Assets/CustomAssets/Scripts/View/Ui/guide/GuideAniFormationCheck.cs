/*
 * Waits until every required formation slot is filled, then advances the forced guide once. It
 * reads the slot data from FormationSceneMain at Start. It reads it again whenever the static
 * RectIdChangeForGuide event fires while this component is enabled. Update tests that snapshot
 * each frame and disables the component after advancing.
 */
#region using

using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Formation;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// Inspector entry for one required placement; the check below reads only its PositionId.
    /// </summary>
    [System.Serializable]
    public class GuideAniFormationData
    {
        [Header("要放的英雄ID")]
        public int HeroId;
        [Header("这个位置的ID,4001之类的")]
        public int PositionId;
    }
    public class GuideAniFormationCheck : GuideAniBase
    {
        [SerializeField]
        protected GuideAniFormationData[] lists;
        private Dictionary<int, int> _dic;
        private void OnEnable()
        {
            FormationSceneMain.RectIdChangeForGuide += GetData;
        }

        private void Start()
        {
            GetData(0, 0, 0);
        }

        void OnDisable()
        {
            FormationSceneMain.RectIdChangeForGuide -= GetData;
        }

        void GetData(long arg1, long arg2, int arg3)
        {
            // Replaces the snapshot. The event's arguments are ignored, which is why Start can
            // call this with zeros.
            _dic = Singleton<FormationSceneMain>.Instance.GetCurrentFormationData();
        }

        bool Check()
        {
            // Every listed PositionId must be a key in the snapshot; an empty list passes at once.
            for (int i = 0; i < lists.Length; i++)
            {
                if (!_dic.ContainsKey(lists[i].PositionId))
                {
                    return false;
                }
            }
            return true;
        }
        void DoNext()
        {
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }
        void Update()
        {
            if (Check())
            {
                DoNext();
                // Disabling stops Update and, through OnDisable, unsubscribes from the event.
                enabled = false;
            }
        }
    }
}
