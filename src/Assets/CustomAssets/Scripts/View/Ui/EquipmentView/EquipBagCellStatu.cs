/*
 * Switches a cell between four visual states by activating one of four child transforms.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBagCellStatu : MonoBehaviour
    {
        [SerializeField] private Transform CommonStatu;
        [SerializeField] private Transform LockStatu;
        [SerializeField] private Transform BarLockStatu;
        [SerializeField] private Transform NoneStatu;

        /// <summary>
        /// A statu of 1, 2, 3 or 4 shows the common, lock, bar-lock or none child respectively. Any
        /// other value hides all four, and unassigned children are skipped.
        /// </summary>
        public void SetStatu(int statu)
        {
            if (CommonStatu)
            {
                CommonStatu.gameObject.SetActive(statu == 1);
            }
            
            if (LockStatu)
            {
                LockStatu.gameObject.SetActive(statu == 2);
            }
            
            if (BarLockStatu)
            {
                BarLockStatu.gameObject.SetActive(statu == 3);
            }
            
            if (NoneStatu)
            {
                NoneStatu.gameObject.SetActive(statu == 4);
            }
            
        }

       
        
    }
}
