using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    /// <summary>
    /// Records the states that an animator enters, per layer, newest first: index 0 is the
    /// current state, index 1 the one before it.
    /// </summary>
    public class StateHistoryRecorder : StateMachineBehaviour
    {
        private const int MaxHistory = 8;

        private static readonly Dictionary<Animator, Dictionary<int, List<AnimatorStateInfo>>> Histories =
            new Dictionary<Animator, Dictionary<int, List<AnimatorStateInfo>>>();

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            Dictionary<int, List<AnimatorStateInfo>> layers;
            if (!Histories.TryGetValue(animator, out layers))
            {
                layers = new Dictionary<int, List<AnimatorStateInfo>>();
                Histories.Add(animator, layers);
            }
            List<AnimatorStateInfo> history;
            if (!layers.TryGetValue(layerIndex, out history))
            {
                history = new List<AnimatorStateInfo>();
                layers.Add(layerIndex, history);
            }
            history.Insert(0, stateInfo);
            if (history.Count > MaxHistory)
            {
                history.RemoveAt(history.Count - 1);
            }
        }

        /// <summary>
        /// The state entered index steps back on that layer, or null when the history is shorter.
        /// </summary>
        public static AnimatorStateInfo? GetAnimatorStateInfo(Animator animator, int layerIndex, int index)
        {
            Dictionary<int, List<AnimatorStateInfo>> layers;
            List<AnimatorStateInfo> history;
            if (Histories.TryGetValue(animator, out layers) && layers.TryGetValue(layerIndex, out history) &&
                index < history.Count)
            {
                return history[index];
            }
            return null;
        }
    }
}
