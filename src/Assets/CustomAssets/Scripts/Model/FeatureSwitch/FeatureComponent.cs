/*
 * Hides its GameObject while its assigned feature is closed, and lets FeatureSwitchManager show or
 * hide it later. It registers in Awake and checks the feature again in OnEnable, so re-enabling an
 * object whose feature is closed hides it again. It unregisters in OnDestroy. A feature the
 * manager does not track reports open, so the object is left as it is.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.FeatureSwitch
{
    public class FeatureComponent : MonoBehaviour
    {
        [SerializeField]
        protected Feature Name;

        public virtual void Activate()
        {
            gameObject.SetActive(true);
        }

        public virtual void Deactivate()
        {
            gameObject.SetActive(false);
        }

        protected virtual bool IsActive()
        {
            return gameObject.activeSelf;
        }

        protected virtual void Awake()
        {
            Register();
            if (!IsOpen() && IsActive())
            {
                Deactivate();
            }
        }

        protected virtual void OnEnable()
        {
            if (!IsOpen() && IsActive())
            {
                Deactivate();
            }
        }

        protected virtual void OnDestroy()
        {
            Unregister();
        }

        protected virtual bool IsOpen()
        {
            return FeatureSwitchManager.Instance.IsOpen(Name);
        }

        protected virtual void Register()
        {
            FeatureSwitchManager.Instance.Register(this, Name);
        }

        protected virtual void Unregister()
        {
            FeatureSwitchManager.Instance.Unregister(this, Name);
        }
    }
}
