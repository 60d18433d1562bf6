/*
 * Keeps a scroll list of SoldierTreatRect rows, one per wounded army id, in step with the latest
 * army data. Existing rows are reused and updated, rows for armies whose count dropped to zero are
 * destroyed, and missing rows are created by coroutines spread slightly apart in time. The
 * selection callback is handed to every row so that slider changes reach the owner.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SoldierWoundedListRect : MonoBehaviour
    {
        [Tooltip("待治疗伤兵")][SerializeField] protected SoldierTreatRect ObjSoldierTreatRect;
        [Tooltip("伤兵列表")][SerializeField] protected ScrollRect RectScrollView;
        /// <summary>
        /// Maps army id to its row; an entry can hold a destroyed row, which compares equal to
        /// null.
        /// </summary>
        protected Dictionary<int, SoldierTreatRect> MapSoldierTreat;
        private Dictionary<int, ArmyInfo> _lstWoundArmys; //只用自己的Key，别用服务器过来的Key

        public OnSelectTreatSoldier OnSelectedTreatSoldier = null;

        /// <summary>
        /// Replaces the army data and syncs the rows; selectAll starts each row at its full count,
        /// otherwise at 0.
        /// </summary>
        public void SetData(Dictionary<int, ArmyInfo> armyInfos, bool selectAll)
        {
            _lstWoundArmys = armyInfos;
            UpdateList(selectAll);
        }

        private void UpdateList(bool selectAll)
        {
            if (MapSoldierTreat == null)
            {
                // Created once, on the first sync; later calls reuse it.
                MapSoldierTreat = new Dictionary<int, SoldierTreatRect>(_lstWoundArmys.Count);
            }

            // Counts only rows that are kept or created, and sets each new row's creation delay.
            int num = 0;
            foreach (var armyInfo in _lstWoundArmys)
            {
                //为0的时候先删除列表
                if (armyInfo.Value.Count <= 0)
                {
                    if (MapSoldierTreat.ContainsKey(armyInfo.Value.ArmyId))
                    {
                        if (MapSoldierTreat[armyInfo.Value.ArmyId]!=null)
                        {
                            Destroy(MapSoldierTreat[armyInfo.Value.ArmyId].gameObject);
                            MapSoldierTreat.Remove(armyInfo.Value.ArmyId);
                        }
                    }
                    continue;
                }
                // A live row is updated in place. An entry whose row was destroyed is dropped and
                // the row is recreated.
                if (MapSoldierTreat.ContainsKey(armyInfo.Value.ArmyId))
                {
                    var treatRect = MapSoldierTreat[armyInfo.Value.ArmyId];
                    if (treatRect != null)
                    {
                        treatRect.SetArmyInfo(armyInfo.Value);
                        treatRect.OnSelectedTreatSoldier = OnSelectedTreatSoldier;
                        treatRect.Select(selectAll);
                    }
                    else
                    {
                        MapSoldierTreat.Remove(armyInfo.Value.ArmyId);
                        StartCoroutine(LoadArmyInfo(armyInfo.Value, num, selectAll));
                    }
                }
                else
                {
                    StartCoroutine(LoadArmyInfo(armyInfo.Value, num, selectAll));
                }
                num++;
            }

        }

        /// <summary>
        /// Waits 0.001 s × num, so the fifth row (num 4) waits 0.004 s. The map is checked again
        /// after the wait, because another call may have added this id meanwhile. A new row is
        /// cloned from the template as the last child of the scroll content.
        /// </summary>
        private IEnumerator LoadArmyInfo(ArmyInfo armyInfo, int num, bool selectAll)
        {
            yield return new WaitForSeconds(0.001f*num);
            SoldierTreatRect objSoldierTreatRect=null;
            bool needNew = true;
            if (MapSoldierTreat.ContainsKey(armyInfo.ArmyId))
            {
                objSoldierTreatRect = MapSoldierTreat[armyInfo.ArmyId];
                if (objSoldierTreatRect != null)
                {
                    objSoldierTreatRect.SetArmyInfo(armyInfo);
                    objSoldierTreatRect.OnSelectedTreatSoldier = OnSelectedTreatSoldier;
                    objSoldierTreatRect.Select(selectAll);
                    needNew = false;
                }
            }

            if (needNew)
            {
                objSoldierTreatRect = Utility.AddChildAsLastSibling(ObjSoldierTreatRect, RectScrollView.content, null);
                objSoldierTreatRect.SetArmyInfo(armyInfo);
                objSoldierTreatRect.OnSelectedTreatSoldier = OnSelectedTreatSoldier;
                objSoldierTreatRect.Select(selectAll);
                MapSoldierTreat.Add(armyInfo.ArmyId, objSoldierTreatRect);
            }
        }

        public void OnDestroy()
        {
            // Stops pending row-creation coroutines so they don't run after this list is
            // destroyed.
            StopAllCoroutines();
        }
        // Use this for initialization
        void Start()
        {
        }

        /// <summary>
        /// Needs a prior SetData, since the map is created there. Rows still waiting in a coroutine
        /// are not reached here and keep the selectAll value they were started with.
        /// </summary>
        public void OnSelectAll(bool all)
        {
            foreach (var rect in MapSoldierTreat)
            {
                if (rect.Value != null)
                {
                    rect.Value.Select(all);
                }
            }
        }
    }
}
