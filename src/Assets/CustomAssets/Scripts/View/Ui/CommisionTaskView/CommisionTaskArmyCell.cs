/*
 * One row of the required-army panel: it shows an army type's icon and the count after "X ", so a
 * count of 2 reads "X 2".
 */
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    /// <summary>
    /// 兵种数量条目cell
    /// </summary>
    public class CommisionTaskArmyCell : MonoBehaviour
    {
        [SerializeField] protected Text NumText;
        [SerializeField] protected Image ArmyIcon;

        public void SetData(ArmyType armysType, int num)
        {
            NumText.text = "X " + num;
            ArmyIcon.sprite = CODUtil.GetArmysTypeIcon(armysType);
        }
    }
}
