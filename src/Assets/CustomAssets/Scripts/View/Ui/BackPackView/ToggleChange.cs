/*
 * Shows one of two boxes to mark a selected or normal state: SetAble(true) shows SelectBox and
 * hides NormalBox, false does the reverse, so exactly one is active.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ToggleChange : MonoBehaviour
    {
        [SerializeField]
        protected GameObject NormalBox;
        [SerializeField]
        protected GameObject SelectBox;

        public void SetAble(bool value)
        {
            OnTogValueChange(value);
        }

        private void OnTogValueChange(bool arg0)
        {
            NormalBox.SetActive(!arg0);
            SelectBox.SetActive(arg0);
        }
    }
}
