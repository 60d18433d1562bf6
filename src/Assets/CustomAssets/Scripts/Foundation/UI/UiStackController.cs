using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    /// <summary>
    /// A stack of shown views: pushing a view reports the one below it (PushEvent) so it can be
    /// hidden, popping reports the popped view (PopEvent) and shows the one below again.
    /// </summary>
    public class UiStackController : MonoBehaviour
    {
        public static event Action<MonoBehaviour> PushEvent;
        public static event Action<MonoBehaviour> PopEvent;

        private readonly List<MonoBehaviour> _stack = new List<MonoBehaviour>();

        public void Push(MonoBehaviour view)
        {
            _stack.Remove(view);
            if (_stack.Count > 0 && PushEvent != null)
            {
                PushEvent(_stack[_stack.Count - 1]);
            }
            _stack.Add(view);
        }

        public void Pop(MonoBehaviour view)
        {
            var index = _stack.IndexOf(view);
            if (index < 0)
            {
                return;
            }
            _stack.RemoveAt(index);
            if (PopEvent != null)
            {
                PopEvent(view);
            }
            if (index == _stack.Count && _stack.Count > 0)
            {
                _stack[_stack.Count - 1].gameObject.SetActive(true);
            }
        }

        public void PopAll()
        {
            while (_stack.Count > 0)
            {
                var view = _stack[_stack.Count - 1];
                _stack.RemoveAt(_stack.Count - 1);
                if (PopEvent != null)
                {
                    PopEvent(view);
                }
            }
        }
    }
}
