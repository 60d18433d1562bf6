/*
 * Shows one of two "new" marks on a toggle. While the flag is set, NewMark1 shows when the toggle
 * is off and NewMark2 when it is on. Start subscribes to toggle changes so the marks swap as it
 * flips.
 */
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class CodItemToggle : MonoBehaviour
    {
        [SerializeField] protected CodToggle Tog;
        [SerializeField] protected GameObject NewMark1;
        [SerializeField] protected GameObject NewMark2;
        private bool _new;

        protected void Start()
        {

            Tog.AddListener(OnChangeTog);
        }
        public void OnChangeTog()
        {
            SetNew(_new);
        }
        public void SetNew(bool value)
        {
            _new = value;
            // Clearing the flag hides both marks whatever the toggle state.
            if (_new)
            {
                NewMark1.SetActive(!Tog.IsOn);
                NewMark2.SetActive(Tog.IsOn);
            }
            else
            {
                NewMark1.SetActive(false);
                NewMark2.SetActive(false);
            }
        }
    }
}
