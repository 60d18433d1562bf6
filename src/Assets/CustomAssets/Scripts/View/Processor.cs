/*
 * While enabled, requests the full chat history each time all loading items report completion.
 * Unsubscribing in OnDisable stops disabled instances from making the request.
 */
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Model.Chat;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View
{
    public class Processor : MonoBehaviour
    {
        protected void OnDisable()
        {
            LoadingItemBase.AllItemsLoadingCompleteEvent -= OnLoadingCompleted;
        }

        protected void OnEnable()
        {
            LoadingItemBase.AllItemsLoadingCompleteEvent += OnLoadingCompleted;
        }

        private void OnLoadingCompleted()
        {
            ChatNetwork.RequestAllHistory();
        }
    }
}
