// Stand-in for the Unity engine: UnityEngine.Events (UnityAction delegates and the UnityEvent family).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>Holds the listeners; Invoke calls a snapshot so listeners may add or remove others.</summary>
    [Serializable]
    public abstract class UnityEventBase
    {
        // Runtime listeners are not serialized, so a copied event starts without them.
        [NonSerialized] private List<Delegate> m_Calls;

        private List<Delegate> Calls => m_Calls ??= new List<Delegate>();

        internal void Add(Delegate call)
        {
            if (call != null) Calls.Add(call);
        }

        internal void Remove(Delegate call)
        {
            for (int i = Calls.Count - 1; i >= 0; i--)
            {
                if (Equals(Calls[i], call))
                {
                    Calls.RemoveAt(i);
                }
            }
        }

        internal Delegate[] Snapshot() => Calls.ToArray();

        public void RemoveAllListeners() => Calls.Clear();
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => Add(call);
        public void RemoveListener(UnityAction call) => Remove(call);

        /// <summary>
        /// Only listeners added with AddListener are called. This stub has no persistent listeners,
        /// the ones set in the Inspector, which Unity's UnityEvent also invokes.
        /// </summary>
        public void Invoke()
        {
            foreach (var call in Snapshot()) ((UnityAction)call)();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => Add(call);
        public void RemoveListener(UnityAction<T0> call) => Remove(call);

        public void Invoke(T0 arg0)
        {
            foreach (var call in Snapshot()) ((UnityAction<T0>)call)(arg0);
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) => Add(call);
        public void RemoveListener(UnityAction<T0, T1> call) => Remove(call);

        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (var call in Snapshot()) ((UnityAction<T0, T1>)call)(arg0, arg1);
        }
    }
}
