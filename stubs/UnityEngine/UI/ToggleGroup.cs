// Stand-in for the Unity engine: UnityEngine.UI.ToggleGroup (turning one member on turns the others off).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ToggleGroup : UIBehaviour
    {
        [SerializeField] private bool m_AllowSwitchOff;

        private readonly List<Toggle> m_Toggles = new List<Toggle>();

        internal bool allowSwitchOff => m_AllowSwitchOff;

        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (var other in m_Toggles.ToArray())
            {
                if (other == toggle)
                {
                    continue;
                }
                other.isOn = false;
            }
        }

        internal void RegisterToggle(Toggle toggle)
        {
            if (!m_Toggles.Contains(toggle))
            {
                m_Toggles.Add(toggle);
            }
        }

        internal void UnregisterToggle(Toggle toggle) => m_Toggles.Remove(toggle);

        internal bool AnyTogglesOn() => m_Toggles.Exists(t => t.isOn);

        /// <summary>A group that may not be all off turns its first member on when none is.</summary>
        private void EnsureValidState()
        {
            // Only the all-off case is handled here, whereas Unity's EnsureValidState also turns
            // off every active member but the first when more than one is on.
            if (!m_AllowSwitchOff && !AnyTogglesOn() && m_Toggles.Count != 0)
            {
                m_Toggles[0].isOn = true;
                NotifyToggleOn(m_Toggles[0]);
            }
        }

        protected override void Start()
        {
            EnsureValidState();
            base.Start();
        }

        protected override void OnEnable()
        {
            EnsureValidState();
            base.OnEnable();
        }
    }
}
