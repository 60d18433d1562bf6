/*
 * Shows a badge with the number of diamond-shop rewards that can be claimed now, and hides it when
 * that number is zero or less. A coroutine started in Start waits for player data before the first
 * refresh. Later refreshes come from the activity-update event, which is subscribed in Start and
 * removed in OnDestroy.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class DiamondShopEnterView : MonoBehaviour
    {
        [SerializeField]
        protected GameObject RewardTipsObj;
        [SerializeField]
        protected Text RewardNumText;

        private void Start()
        {
            // The coroutine holds back the first count until PlayerModel reports its data ready.
            StartCoroutine(InitData());
            EventHelper.UpdateActivity += OnUpdateView;
        }

        private void OnDestroy()
        {
            EventHelper.UpdateActivity -= OnUpdateView;
        }

        private void OnUpdateView()
        {
            if (RewardTipsObj != null)
            {
                // Hidden first, so a count of 0 or below leaves the badge off; a count of 3 shows
                // it with the text "3".
                RewardTipsObj.gameObject.SetActive(false);
                int num = NoObjSingleton<RedPointManager>.Instance.GetDiamondShopCanGainNum();
                if (num > 0)
                {
                    RewardTipsObj.gameObject.SetActive(true);
                    RewardNumText.text = num.ToString();
                }
            }
        }

        private IEnumerator InitData()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                // Checks again once per frame until the data is ready.
                yield return null;
            }
            OnUpdateView();
        }
    }
}
