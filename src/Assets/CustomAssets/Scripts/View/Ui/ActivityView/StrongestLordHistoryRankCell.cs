/*
 * Shows one player's row in a Strongest Lord history ranking, filled from a RankingProtoInfo by
 * SetData. The name is the nickname, or the alliance short name and nickname formatted together
 * when the short name is set. Ranks 1 to 3 show a dedicated badge image, and any other rank shows
 * the numeric rank text over the generic rank image.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordHistoryRankCell : MonoBehaviour
    {
        [SerializeField]
        protected Image RankImage;
        [SerializeField]
        protected Image Rank1Image;
        [SerializeField]
        protected Image Rank2Image;
        [SerializeField]
        protected Image Rank3Image;
        [SerializeField]
        protected Text RankText;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text ScoreText;

        private RankingProtoInfo _rankInfo;

        public void SetData(RankingProtoInfo rankInfo)
        {
            _rankInfo = rankInfo;
            // When PlayerExposeData is null the name text is left untouched, so a reused cell
            // keeps whatever name it showed before.
            if (_rankInfo.PlayerExposeData != null)
            {
                NameText.text = _rankInfo.PlayerExposeData.NickName;
                if (!string.IsNullOrEmpty(_rankInfo.PlayerExposeData.AllianceShortName))
                {
                    NameText.text = LangUtil.GetString("UI_Activity_StrongestLord_RankName", _rankInfo.PlayerExposeData.AllianceShortName, _rankInfo.PlayerExposeData.NickName);
                }
            }
           
            ScoreText.text = _rankInfo.Score.ToString();
            RankText.text = rankInfo.Rank.ToString();

            // Everything is hidden first so a reused cell never keeps the badge from its previous
            // rank. The switch then turns on exactly one variant.
            RankText.gameObject.SetActive(false);
            RankImage.gameObject.SetActive(false);
            Rank1Image.gameObject.SetActive(false);
            Rank2Image.gameObject.SetActive(false);
            Rank3Image.gameObject.SetActive(false);

            switch (_rankInfo.Rank)
            {
                case 1:
                    Rank1Image.gameObject.SetActive(true);
                    break;
                case 2:
                    Rank2Image.gameObject.SetActive(true);
                    break;
                case 3:
                    Rank3Image.gameObject.SetActive(true);
                    break;
                // Any rank other than 1 to 3, including 0 or negatives, lands here. For example,
                // rank 7 shows the text "7" on RankImage, while rank 2 shows only Rank2Image.
                default:
                    RankText.gameObject.SetActive(true);
                    RankImage.gameObject.SetActive(true);
                    break;
            }
        }
    }
}
