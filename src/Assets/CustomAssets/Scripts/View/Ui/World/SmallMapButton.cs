/*
 * Toggle button that shows or hides the resource field overlay on a SmallMapView, with Mark
 * visible while the overlay is on.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using ICSharpCode.SharpZipLib.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class SmallMapButton : MonoBehaviour
    {
        [SerializeField] protected Button Btn;
        [SerializeField] protected GameObject Mark;
        [SerializeField] protected SmallMapView Smv;

        /// <summary>
        /// Starts false, so the first click shows the overlay.
        /// </summary>
        private bool _isOn;
        private void OnEnable()
        {
            // Added on enable and removed on disable so re-enabling never stacks duplicate click
            // listeners.
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnDisable()
        {
            Btn.onClick.RemoveListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            // Each click flips the overlay and keeps Mark and _isOn in step with it.
            if(_isOn)
            {
                Smv.CloseResourceField();
                Mark.gameObject.SetActive(false);
                _isOn = false;
            }else
            {
                Smv.ShowResourceField();
                Mark.gameObject.SetActive(true);
                _isOn = true;
            }
        }
    }
}
