/*
 * Keeps Box visible exactly while Tog is on. The listener is added in Start, so Box only follows
 * changes made after that.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ToggleSwitch : MonoBehaviour
    {
        [SerializeField]
        protected Toggle Tog;
        [SerializeField]
        protected GameObject Box;

        private void Start()
        {
            Tog.onValueChanged.AddListener(OnTogValueChange);
        }

        private void OnTogValueChange(bool arg0)
        {
            Box.SetActive(arg0);
        }
    }
}
