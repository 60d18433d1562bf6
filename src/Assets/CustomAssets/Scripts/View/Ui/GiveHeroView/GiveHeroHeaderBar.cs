/*
 * Shows the next-day hero icon from the activity settings in a header bar, and stores a march
 * record passed in through SetData. Start reads the settings once, so the icon does not follow
 * later changes to the player's gift data.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using MarchInfo = Com.Albetro.Cod.Protocol.MarchInfo;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.GiveHeroView
{
    public class GiveHeroHeaderBar : MonoBehaviour
    {
        [SerializeField]
        protected Image IconImage;
        [SerializeField]
        protected Button InfoBtn;

        private MarchInfo _marchInfo;
        

        private void Start()
        {
            if (PlayerModel.PlayerData.MorrowHeroInfo != null)
            {
                ActivitySetting data = GdsManager.Instance.GetGds<GdsActivitySetting>().GetItemById(PlayerModel.PlayerData.MorrowHeroInfo.ActivityId);
                // Returning here also skips adding the info button listener, so the button is
                // wired only when the settings row exists.
                if (data == null)
                {
                    return;
                }
                if (IconImage != null)
                {
                    IconImage.sprite = CODUtil.GetSpriteByName(data.SecondDayHeroIcon);
                }
            }
            InfoBtn.onClick.AddListener(OnClickInfoBtn);
        }


        /// <summary>
        /// Only stores the reference; nothing is redrawn.
        /// </summary>
        public void SetData(MarchInfo info)
        {
            _marchInfo = info;
        }

        void OnClickInfoBtn()
        {
           
        }


    }
}
