/*
 * Shows one prosperity requirement line against the player's current prosperity. SetData colours
 * the text and divider with Ready or NoReady and shows the check box only when the requirement is
 * met. A requirement of 0 or less hides the whole item. Refresh does nothing, so the item changes
 * only when SetData is called again.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.Player;

    using UnityEngine;
    using UnityEngine.UI;

    public class ProsperityItem : ViewBase<ModelViewBase>
    {
        [SerializeField]
        protected GameObject CheckBox;

        [SerializeField]
        protected Color Ready;

        [SerializeField]
        protected Color NoReady;

        [SerializeField]
        protected Text Desc;

        [SerializeField]
        protected Image CutLine;

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        public void SetData(long require)
        {
            if (require > 0)
            {
                gameObject.SetActive(true);
                // Requirement first, then current prosperity. With require 500 and prosperity 320
                // the line reads "title 500/320", uses the NoReady colour and hides the check box.
                Desc.text =  string.Format("{0} {1}/{2}", LangUtil.GetString("UI_Prosperity_Title"), require, PlayerModel.PlayerData.Prospetity);
                Desc.color = (require > PlayerModel.PlayerData.Prospetity) ? this.NoReady : this.Ready;
                CutLine.color = (require > PlayerModel.PlayerData.Prospetity) ? this.NoReady : this.Ready;
                // Met when require is less than or equal to prosperity, so equal values count as
                // ready.
                CheckBox.gameObject.SetActive((require <= PlayerModel.PlayerData.Prospetity));
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}
