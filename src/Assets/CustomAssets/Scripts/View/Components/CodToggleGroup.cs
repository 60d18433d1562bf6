/*
 * Keeps one exclusive set of toggles, keyed by their GameObject's instance ID, and lets a chosen
 * toggle switch all the others to a given state. A duplicate registration and the unregistering of
 * an unknown toggle are both logged as errors and otherwise ignored.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodToggleGroup : MonoBehaviour
    {
        /// <summary>
        /// Keyed by GameObject instance ID, so two CodToggle components on one object count as one
        /// entry.
        /// </summary>
        private readonly Dictionary<int, CodToggle> _dic = new Dictionary<int, CodToggle>();

        public void RegistCodToggle(CodToggle cod)
        {
            if (_dic.ContainsKey(cod.gameObject.GetInstanceID()))
            {
                EDebug.LogError("Don't Registe Again!!!", false);
                return;
            }

            _dic.Add(cod.gameObject.GetInstanceID(), cod);
        }

        public void UnRegistCodToggle(CodToggle cod)
        {
            if (_dic.ContainsKey(cod.gameObject.GetInstanceID()))
            {
                _dic.Remove(cod.gameObject.GetInstanceID());
            }
            else
            {
                EDebug.LogError("Not Registe Toggle", false);
            }
        }

        public void SetAllToggleExceptThis(CodToggle cod, bool able)
        {
            foreach (var toggle in _dic)
            {
                // The caller is skipped by comparing instance IDs, so it keeps whatever state it
                // already set.
                if (toggle.Key != cod.gameObject.GetInstanceID())
                {
                    // SetAble changes the other toggles without events and skips any that already
                    // have that state.
                    toggle.Value.SetAble(able);
                }
            }
        }
    }
}
