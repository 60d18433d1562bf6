/*
 * Keeps a list of named child transforms used as effect attachment points and looks them up by
 * name. The list is rebuilt in the editor by Reset or by the context menu.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class HangPointCtrl : MonoBehaviour
    {
        public List<Transform> HangPointList = new List<Transform>();
        public HangPointCtrl()
        {

        }

        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset, so the list fills
        /// automatically.
        /// </summary>
        private void Reset()
        {
            ResetAllHangPoint();
        }

        public Transform GetHangPointByName(string hangPointName)
        {
            foreach (var trans in HangPointList)
            {
                // The first match wins, and null entries left by destroyed transforms are skipped.
                if (trans != null && trans.name == hangPointName)
                {
                    return trans;
                }
            }
            return null;
        }

        [ContextMenu("ResetAllHangPoint")]
        private void ResetAllHangPoint()
        {
            HangPointList.Clear();
            // The true argument includes inactive children, and the object's own transform is
            // checked too. The eff_fire_ names are padded to two digits, eff_fire_00 through
            // eff_fire_09.
            var allcomp = this.GetComponentsInChildren<Transform>(true);
            foreach (var trans in allcomp)
            {
                CheckAndPushToList(trans, "eff_center");
                CheckAndPushToList(trans, "eff_upon");
                for (int i = 0; i < 10; i++)
                {
                    CheckAndPushToList(trans, "eff_fire_" + i.ToString("00"));
                }
            }
        }

        private void CheckAndPushToList(Transform trans, string hangPointName)
        {
            if (trans.name == hangPointName)
            {
                HangPointList.Add(trans);
            }
        }

    }
}
