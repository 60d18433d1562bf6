/*
 * Stores an inspector-assigned RecordItem and scroll rect for a score record list, and defines no
 * methods.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine.UI;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreRecordRect : MonoBehaviour
    {
        [SerializeField]
        protected RecordItem Item;

        [SerializeField]
        protected ScrollRect Scrollll;
    }
}
