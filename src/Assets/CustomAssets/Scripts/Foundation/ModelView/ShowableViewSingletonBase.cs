/*
 * Gives a singleton view static Show, Hide and HideAll calls that act on the current Instance and
 * do nothing when there is none. Showing activates the object and pushes it onto a
 * UiStackController; hiding deactivates it and pops it. While the view is enabled, the optional
 * close button calls Hide, and a pop of this view from the stack also hides it.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public abstract class ShowableViewSingletonBase<T> : ViewSingletonBase<T> where T : ModelViewBase
    {
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected UiStackController UiStackController;

        private static ShowableViewSingletonBase<T> OpenCloseViewSingletonBaseInstance
        {
            // Instance is set in ViewSingletonBase.Awake, so these calls do nothing before the
            // view has awoken.
            get { return (ShowableViewSingletonBase<T>) Instance; }
        }

        public static void Show()
        {
            if (OpenCloseViewSingletonBaseInstance != null)
            {
                OpenCloseViewSingletonBaseInstance.ShowView();
            }
        }

        public static void Hide()
        {
            if (OpenCloseViewSingletonBaseInstance != null)
            {
                OpenCloseViewSingletonBaseInstance.HideView();
            }
        }

        public static void HideAll()
        {
            if (OpenCloseViewSingletonBaseInstance != null)
            {
                OpenCloseViewSingletonBaseInstance.HideAllView();
            }
        }


        protected virtual void ShowView()
        {
            gameObject.SetActive(true);
            if (UiStackController != null)
            {
                UiStackController.Push(this);
            }
        }

        protected virtual void HideView()
        {
            // Deactivating first runs OnDisable, which removes this view's stack handlers before
            // the Pop below.
            gameObject.SetActive(false);
            if (UiStackController != null)
            {
                UiStackController.Pop(this);
            }
        }

        protected virtual void HideAllView()
        {
            if (UiStackController != null)
            {
                UiStackController.PopAll();
            }
        }

        protected virtual void OnEnable()
        {
            if (CloseButton != null)
            {
                // Hide is the static method, so the button closes whichever view is the current
                // Instance.
                CloseButton.onClick.AddListener(Hide);
            }
            UiStackController.PopEvent += OnUiPopEvent;
            UiStackController.PushEvent += OnUiPushEvent;
        }

        protected virtual void OnDisable()
        {
            if (CloseButton != null)
            {
                CloseButton.onClick.RemoveListener(Hide);
            }

            UiStackController.PopEvent -= OnUiPopEvent;
            UiStackController.PushEvent -= OnUiPushEvent;
        }

        protected virtual void OnUiPopEvent(MonoBehaviour monoBehaviour)
        {
            // Only a pop of this view while it is still shown leads to Hide; a view that is
            // already hidden is left alone.
            if (monoBehaviour != this || !gameObject.activeInHierarchy)
            {
                return;
            }

            Hide();
        }

        protected virtual void OnUiPushEvent(MonoBehaviour monoBehaviour)
        {
            monoBehaviour.gameObject.SetActive(false);
        }
    }
}
