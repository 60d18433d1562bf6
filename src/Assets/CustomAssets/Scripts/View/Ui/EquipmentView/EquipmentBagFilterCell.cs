/*
 * Holds a serialized reference to one Text and has no behaviour of its own.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentBagFilterCell : MonoBehaviour
    {
        [SerializeField]
        private Text Txt;
    }

}
