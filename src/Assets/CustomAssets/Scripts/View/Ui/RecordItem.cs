/*
 * Only holds inspector references to an icon Image and a name Text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class RecordItem:MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text ItemName;
    }
}
