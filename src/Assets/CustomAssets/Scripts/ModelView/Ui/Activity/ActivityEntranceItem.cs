/*
 * Base behaviour for activity entry widgets. It subscribes to activity change events on Awake and
 * unsubscribes on OnDestroy, and subclasses override EventChangeState, empty here, to react.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.UI;

using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Activity
{
    public class ActivityEntranceItem : MonoBehaviour
    {

        protected virtual void Awake()
        {
            EventHelper.OnHandleChangeActivity += EventChangeState;
        }

        protected virtual void OnDestroy()
        {
            EventHelper.OnHandleChangeActivity -= EventChangeState;
        }

        protected virtual void EventChangeState(ActivityType activityType, IMessage activity)
        {  

        }
        
    }
}
