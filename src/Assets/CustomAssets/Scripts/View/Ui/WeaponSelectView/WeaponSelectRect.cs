using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// The weapon build window's selection panel, listing the weapons that can be built
    /// (WeaponSelectCell). Its close button tells the window to hide it.
    /// </summary>
    public class WeaponSelectRect : MonoBehaviour
    {
        [SerializeField] protected Button CloseButton;

        public static Action OnSelectRectCloseAction;

        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseClick);
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseClick);
        }

        private void OnCloseClick()
        {
            Utility.SafePostEvent(OnSelectRectCloseAction);
        }
    }
}
