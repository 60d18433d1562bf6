/*
 * Lays out one row of WaitHealCube slots. SetLine stamps each slot with its row and column, and
 * SetData fills the slots in order from a list, leaving the rest empty.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class WaitCubeBar : MonoBehaviour
    {
        [SerializeField] protected WaitHealCube[] Cubes;

        // Use this for initialization
        void Start()
        {
        }

        /// <summary>
        /// Column indexes follow the order of the Cubes array, starting at 0.
        /// </summary>
        public void SetLine(int line)
        {
            int index = 0;
            foreach (var cube in Cubes)
            {
                cube.SetIndex(line, index);
                index++;
            }
        }

        /// <summary>
        /// Slots beyond the list get null, which hides them; items beyond the slot count are
        /// ignored. For example, 3 slots and 5 items show only the first 3.
        /// </summary>
        public void SetData(List<ArmyInfo> ids)
        {
            for (int i = 0; i < Cubes.Length; i++)
            {
                if (ids.Count > i)
                {
                    Cubes[i].SetData(ids[i]);
                }
                else
                {
                    Cubes[i].SetData(null);
                }
            }
        }

        public WaitHealCube GetItemByIndex(int index)
        {
            return Cubes[index];
        }
    }
}
