/*
 * Lists each resource in ModelView.ShowList as a CityHallDetailCell row and titles the window with
 * the command center level. Refresh redraws the whole list through UpdateView, which destroys the
 * old rows and clones the Cell template once per entry. Each row can then open the bonus detail
 * window for its own resource. Back, Cancel and OK all just close the window with no animation.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class CityHallDetail : Window<CityHallModelDetail>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Button OkButton;
        [SerializeField] protected Transform ScrollTran;
        [SerializeField] protected CityHallDetailCell Cell;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Listeners are paired with the removals in OnDisable, so repeated enabling does not add
        /// duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(BackButtonClick);
            CancelButton.onClick.AddListener(CancelButtonClick);
            OkButton.onClick.AddListener(OkButtonClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(BackButtonClick);
            CancelButton.onClick.RemoveListener(CancelButtonClick);
            OkButton.onClick.RemoveListener(OkButtonClick);
        }

        private void BackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void CancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OkButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void UpdateView()
        {
            // Destroy is deferred until the end of the frame, so this forward loop reaches every
            // old row. The Cell template must not sit under ScrollTran, or it would be removed as
            // well.
            for (int i = 0; i < ScrollTran.childCount; i++)
            {
                Destroy(ScrollTran.GetChild(i).gameObject);
            }
            for (int i = 0; i < ModelView.ShowList.Count; i++)
            {
               
                // Inserting each row as the first sibling shows ShowList in reverse order.
                var cell = Utility.AddChildAsFirstSibling<CityHallDetailCell>(Cell, ScrollTran, null);
                cell.SetData(ModelView.ShowList[i]);
            }

            // If the player has no command center, the title is left as it was.
            BuildingInfo buildcityhallInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId((int)BuildingType.CommandCenter);
            if (buildcityhallInfo != null)
            {
                TitleText.text = LangUtil.GetString("UI_CityHall_Title", buildcityhallInfo.Level.ToString());
            }
        }
    }
}
