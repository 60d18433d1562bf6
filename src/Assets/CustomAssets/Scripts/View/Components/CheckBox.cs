/*
 * A two-state box that shows its state by swapping OnObj and OffObj. A click on Btn flips IsOn,
 * redraws and raises OnValueChanged with the new value, while SetIsOn changes the state without
 * raising the event. The click listener is added in OnEnable and removed in OnDisable, so only an
 * enabled box responds.
 */
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Model;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CheckBox : MonoBehaviour
    {
        [SerializeField] private Button Btn;
        [SerializeField] protected GameObject OnObj;
        [SerializeField] protected GameObject OffObj;

        [SerializeField] public bool IsOn;

        /// <summary>
        /// Only OnBtnClick invokes this; SetIsOn and OnEnable change or redraw the state silently.
        /// </summary>
        public UnityEvent<bool> OnValueChanged = new Toggle.ToggleEvent();

        public void SetIsOn(bool on)
        {
            IsOn = on;
            OnObj.SetActive(IsOn);
            OffObj.SetActive(!IsOn);
        }

        public void SetGray(bool isGray)
        {
            var img1 = OnObj.GetComponent<Image>();
            if (img1 != null)
            {
                var value1 = img1.color.a;
                // Greys an image by setting RGB to 0.5 and restores it with 1, keeping each
                // image's own alpha; an object without an Image is skipped.
                img1.color = isGray ? new Color(0.5f, 0.5f, 0.5f, value1) : new Color(1f, 1f, 1f, value1);
            }
         
            var img2 = OffObj.GetComponent<Image>();
            if (img2 != null)
            {
                var value2 = img2.color.a;
                img2.color = isGray ? new Color(0.5f, 0.5f, 0.5f, value2) : new Color(1f, 1f, 1f, value2);
            }
        }

        
        protected void OnEnable()
        {
            // Redraws from IsOn, which may have been changed in the Inspector or while the box was
            // disabled.
            RefreshContent();
            Btn.onClick.AddListener(OnBtnClick);
        }


        protected void OnDisable()
        {
            // RemoveAllListeners also drops listeners that other code added to Btn, not just
            // OnBtnClick.
            Btn.onClick.RemoveAllListeners();
        }


        protected void OnBtnClick()
        {
            IsOn = !IsOn;
            RefreshContent();
            if (OnValueChanged != null)
            {
                OnValueChanged.Invoke(IsOn);
            }
        }


        private void RefreshContent()
        {
            OnObj.SetActive(IsOn);
            OffObj.SetActive(!IsOn);
        }
    }
}
