/*
 * Lists the members of an alliance, grouped by title. Start requests the alliance by
 * CurrentAllianceId, and the reply hands its member list to the model view. Refresh then rebuilds
 * one collapsible section per title, from leader down to level 1, and only the first section
 * starts open.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCheckMemberListView : Window<AllianceCheckMembersModelView>
    {
        [SerializeField] protected Button BackButton;

        [SerializeField] protected Transform RankContent;

        [SerializeField] protected AllianceMemberTitleCell RankCell;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Cleared first so repeated refreshes never stack duplicate sections.
            RankContent.DestroyAllChildren();

            if (ModelView.AllianceMembers != null)
            {
                // This list fixes the section order; members whose title is not listed are not
                // shown.
                List<AllianceTitleType> allTile = new List<AllianceTitleType>();
                allTile.Add(AllianceTitleType.TitleTypeBoss);
                allTile.Add(AllianceTitleType.TitleTypeMinister);
                allTile.Add(AllianceTitleType.TitleTypeLevel4);
                allTile.Add(AllianceTitleType.TitleTypeLevel3);
                allTile.Add(AllianceTitleType.TitleTypeLevel2);
                allTile.Add(AllianceTitleType.TitleTypeLevel1);

                for (int i = 0; i < allTile.Count; i++)
                {
                    var rankCell = RankCell.AddChildAsLastSibling<AllianceMemberTitleCell>(RankContent);
                    List<AllianceMemberInfo> allianceMemberInfos = GetAllianceMembersByTitle(allTile[i]);
                    // A title with no members still gets a section, with a count of 0 and an empty
                    // list.
                    rankCell.SetData(allTile[i], allianceMemberInfos.Count, allianceMemberInfos, false);

                    // Only the first section, the leader's, starts expanded.
                    if (i == 0)
                    {
                        rankCell.SetOpen(true);
                    }
                }
            }
        }

        private void Start()
        {
            ReqMemberData();
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnTouchButtonClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnTouchButtonClick);
        }

        private void ReqMemberData()
        {
            PlayerNetManager.ReqGainAlliance(ModelView.CurrentAllianceId, ResAllianceMemberData);
        }

        private void ResAllianceMemberData(byte[] data)
        {
            ResGainAlliance res = ResGainAlliance.Parser.ParseFrom(data);

            if (res != null)
            {
                // Only the member list from the reply's alliance info is kept.
                ModelView.SetAllianceMembers(res.AllianceInfo.MemberInfo);
            }
        }

        private void OnTouchButtonClick()
        {
            Close();
        }

        /// <summary>
        /// GetAllianceMembersByTitle
        /// </summary>
        /// <param name="title">AllianceTitleType</param>
        private List<AllianceMemberInfo> GetAllianceMembersByTitle(AllianceTitleType title)
        {
            // Scans all members once per call and keeps their order; Refresh calls this once for
            // each of the six titles.
            List<AllianceMemberInfo> allianceMembersList = new List<AllianceMemberInfo>();

            for (int i = 0; i < ModelView.AllianceMembers.Count; i++)
            {
                AllianceMemberInfo tempInfo = ModelView.AllianceMembers[i];

                if (title == tempInfo.Title)
                {
                    allianceMembersList.Add(tempInfo);
                }
            }

            return allianceMembersList;
        }
    }
}
