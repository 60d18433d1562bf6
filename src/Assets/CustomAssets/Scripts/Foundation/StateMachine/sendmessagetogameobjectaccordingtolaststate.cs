/*
 * Animator state behaviour that, on entering its state, sends configured messages to named
 * GameObjects, optionally only when the previous state had a given name. An entry with an empty
 * LastStateName sends its messages unconditionally; otherwise StateHistoryRecorder supplies the
 * layer's state info at history index 1, and the entry sends only when that state matches the
 * name. Receivers are resolved by name through GetGameObjectFunc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.StateMachine
{
    public class SendMessageToGameObjectAccordingToLastState : StateMachineBehaviour
    {
        [Serializable] public class GameObjectMessageInfo
        {
            public string GameObjectName;
            public string Message;
        }

        [Serializable] public class LastStateGameObjectMessageInfos
        {
            public string LastStateName;
            public GameObjectMessageInfo[] GameObjectMessageInfos;
        }

        /// <summary>
        /// Static and replaceable, so all instances share one lookup; it defaults to
        /// RegisterGameObjectWithName.Get.
        /// </summary>
        public static System.Func<string, GameObject> GetGameObjectFunc = RegisterGameObjectWithName.Get;
        [SerializeField] protected LastStateGameObjectMessageInfos[] EnterLastStateGameObjectMessageInfoses;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
           
            base.OnStateEnter(animator, stateInfo, layerIndex);
            SendMessage(animator, layerIndex, EnterLastStateGameObjectMessageInfoses);
        }

        static void SendMessage(Animator animator, int layerIndex, IEnumerable<LastStateGameObjectMessageInfos> lastStateGameObjectMessageInfoses)
        {
            foreach (var lastStateGameObjectMessageInfose in lastStateGameObjectMessageInfoses)
            {
                // IsName accepts either a plain state name or a layer-qualified path.
                string shortNameHash = lastStateGameObjectMessageInfose.LastStateName;
                if (string.IsNullOrEmpty(shortNameHash))
                {
                    SendMessage(lastStateGameObjectMessageInfose);
                }
                else
                {
                    // Index 1 is read as the previous state; a null result sends nothing.
                    var info = StateHistoryRecorder.GetAnimatorStateInfo(animator, layerIndex, 1);
                    if (info != null && ((AnimatorStateInfo)info).IsName(shortNameHash))
                    {
                        SendMessage(lastStateGameObjectMessageInfose);
                    }   
                }
            }
        }

        static void SendMessage(LastStateGameObjectMessageInfos lastStateGameObjectMessageInfos)
        {
            // Each message goes to its own named object, in array order.
            foreach (var gameObjectMessageInfo in lastStateGameObjectMessageInfos.GameObjectMessageInfos)
            {
                Utility.SendMessage(GetGameObjectFunc, gameObjectMessageInfo.GameObjectName, gameObjectMessageInfo.Message);
            }
        }
    }
}
