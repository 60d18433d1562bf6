/*
 * Declares two bare components, a board and a cell, each holding only a serialized text reference.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBagChipBoard : MonoBehaviour
    {
        [SerializeField] private Text Txt;
    }
    public class EquipBagChipCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;
    }
}
