/*
 * Displays one row of a ranking table and tracks which row is selected. SetData stores the row's
 * RankingProtoInfo and fills the labels, choosing a medal graphic for ranks 1 to 3 and a plain
 * number for the rest. Selection works through the static OnClickRankCell delegate that every
 * enabled cell joins. A click posts the clicked cell's info, and each subscribed cell then shows
 * its Select marker only if that info is its own. The player-info button opens the commander view
 * for the row's player.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Ranking
{
    public class RankingCell : TableViewItem
    {
        [SerializeField] protected Button PlayerInfoButton;
        [SerializeField] protected Button CellButton;
        [SerializeField] protected Text RankText;
        [SerializeField] protected GameObject RankTextBg;

        [SerializeField] protected Text ForceText;
        [SerializeField] protected Text AllianceScoreText;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text AllianceName;
        [SerializeField] protected Image Icon;

        [SerializeField] protected GameObject First;
        [SerializeField] protected GameObject Second;
        [SerializeField] protected GameObject Third;

        [SerializeField] protected GameObject FirstBG;
        [SerializeField] protected GameObject SecondBG;
        [SerializeField] protected GameObject ThirdBG;

        [SerializeField] protected GameObject Select;

        [SerializeField] protected GameObject Interval;


        private RankingProtoInfo _rankInfo;

        /// <summary>
        /// Static, so it is shared by every cell and can also take outside listeners. Subscribing
        /// in OnEnable and leaving in OnDisable keeps only active cells in the selection broadcast.
        /// </summary>
        public static Action<RankingProtoInfo> OnClickRankCell;

        /// <summary>
        /// Listeners are added here and removed in OnDisable because both AddListener and += accept
        /// duplicates. Without the removal, each re-enable would add another handler, and a single
        /// click would fire it more than once.
        /// </summary>
        protected void OnEnable()
        {
            if (CellButton != null)
            {
                CellButton.onClick.AddListener(OnCellClick);
            }

            if (PlayerInfoButton != null)
            {
                PlayerInfoButton.onClick.AddListener(OnPlayerInfoClick);
            }

            OnClickRankCell += OnSelectCell;
        }

        protected void OnDisable()
        {
            if (CellButton != null)
            {
                CellButton.onClick.RemoveListener(OnCellClick);
            }

            if (PlayerInfoButton != null)
            {
                PlayerInfoButton.onClick.RemoveListener(OnPlayerInfoClick);
            }

            OnClickRankCell -= OnSelectCell;
        }

        private void OnSelectCell(RankingProtoInfo obj)
        {
            if (Select != null)
            {
                // A click on one cell turns its own marker on and turns the marker off on every
                // other enabled cell, because each compares the posted info with its own
                // _rankInfo.
                Select.SetActive(obj == _rankInfo);
            }
        }

        private void OnCellClick()
        {
            EDebug.Log("OnCellClick");
            Utility.SafePostEvent(OnClickRankCell, _rankInfo);
        }

        private void OnPlayerInfoClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // Reads _rankInfo, so SetData must run before this button is used.
            CommonViewUtil.OpenCommanderView(_rankInfo.PlayerExposeData.PlayerId);
        }

        public void SetData(RankingProtoInfo rankInfo)
        {
            // All six medal objects are hidden first, so a cell set with a top-three rank and then
            // with another rank does not keep the old medal.
            _rankInfo = rankInfo;
            if (First != null)
            {
                First.SetActive(false);
            }

            if (Second != null)
            {
                Second.SetActive(false);
            }

            if (Third != null)
            {
                Third.SetActive(false);
            }

            if (FirstBG != null)
            {
                FirstBG.SetActive(false);
            }

            if (SecondBG != null)
            {
                SecondBG.SetActive(false);
            }

            if (ThirdBG != null)
            {
                ThirdBG.SetActive(false);
            }

            // The medal branch sits inside this null check, so with no RankText assigned every
            // medal stays hidden whatever the rank.
            if (RankText != null)
            {
                // Ranks 1, 2 and 3 show their own medal and background and hide both the number
                // and its backing. Any other value, for example 7, shows the number over
                // RankTextBg in the second colour. The text is still written below for ranks 1 to
                // 3, even though it is hidden.
                switch (_rankInfo.Rank)
                {
                    case 1:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        if (First != null)
                        {
                            First.SetActive(true);
                        }

                        if (FirstBG != null)
                        {
                            FirstBG.SetActive(true);
                        }

                        if (RankTextBg != null)
                        {
                            RankTextBg.SetActive(false);
                        }

                        RankText.gameObject.SetActive(false);
                        break;
                    case 2:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        if (Second != null)
                        {
                            Second.SetActive(true);
                        }

                        if (SecondBG != null)
                        {
                            SecondBG.SetActive(true);
                        }

                        if (RankTextBg != null)
                        {
                            RankTextBg.SetActive(false);
                        }

                        RankText.gameObject.SetActive(false);
                        break;
                    case 3:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        if (Third != null)
                        {
                            Third.SetActive(true);
                        }

                        if (ThirdBG != null)
                        {
                            ThirdBG.SetActive(true);
                        }

                        if (RankTextBg != null)
                        {
                            RankTextBg.SetActive(false);
                        }

                        RankText.gameObject.SetActive(false);
                        break;
                    default:
                        RankText.gameObject.SetActive(true);
                        RankText.color = new Color(0.26f, 0.66f, 1f);
                        if (RankTextBg != null)
                        {
                            RankTextBg.SetActive(true);
                        }

                        break;
                }


                RankText.text = _rankInfo.Rank.ToString();
            }

            if (AllianceScoreText != null)
            {
                // Each label below is optional: unassigned ones are skipped, and the rest copy the
                // matching field of _rankInfo.
                AllianceScoreText.text = _rankInfo.AllianceMemberDonateScore.ToString();
            }

            if (ForceText != null)
            {
                ForceText.text = _rankInfo.Score.ToString();
            }

            if (NameText != null)
            {
                NameText.text = _rankInfo.PlayerExposeData.NickName;
            }

            if (Icon != null)
            {
                // The Icon field holds a sprite name that CODUtil.GetSpriteByName turns into the
                // displayed sprite.
                Icon.sprite = CODUtil.GetSpriteByName(_rankInfo.PlayerExposeData.Icon);
            }

            if (AllianceName != null)
            {
                AllianceName.text = _rankInfo.PlayerExposeData.AllianceShortName;
            }
        }

        /// <summary>
        /// Shows or hides the Interval object; nothing in this class calls it.
        /// </summary>
        public void ShowIntervalBg(bool flag)
        {
            if (Interval != null)
            {
                Interval.SetActive(flag);
            }
        }
    }
}
