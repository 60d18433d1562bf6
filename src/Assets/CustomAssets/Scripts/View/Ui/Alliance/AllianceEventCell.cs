/*
 * Fills one row of the alliance event log. It turns the entry's creation time into text, then
 * picks a localized message template from the log type and fills its placeholders with the acting
 * player and the target player. The order of those two names depends on the kind of event.
 * SetSingle only shows or hides a background object.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    using System;
    using Com.Albetro.Cod.Protocol;
    using Foundation.Utils;
    using Model.Player;
    using UnityEngine;
    using UnityEngine.UI;

    public class AllianceEventCell : MonoBehaviour
    {
        [SerializeField]
        protected GameObject SingleBg;
        [SerializeField]
        protected Text TextTime;
        [SerializeField]
        protected Text EventLabel;

        public void SetSingle(bool value)
        {
            // Shows or hides the background object; the caller decides which rows get it.
            SingleBg.SetActive(value);
        }

        public void SetData(AllianceLogInfo ali)
        {
            // CreateTime is converted by the shared utility and then printed with DateTime's
            // default, culture-dependent ToString format.
            DateTime time = Foundation.Common.Utility.ConvertIntDateTime(ali.CreateTime);
            TextTime.text = time.ToString();

            // A log type with no case below leaves EventLabel with whatever text it had before.
            switch (ali.LogType)
            {
                case LogOperationType.LogTypeTransfer:
                    // For a leadership transfer, PlayerName fills the first placeholder and
                    // TargetPlayerName the second.
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Transfer_Owner",ali.PlayerName,ali.TargetPlayerName);
                    break;
                case LogOperationType.LogTypeMemberIn:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Join",ali.TargetPlayerName);
                    break;
                case LogOperationType.LogTypeMemberOut:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Exit",ali.PlayerName);
                    break;
                case LogOperationType.LogTypeKick:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Kick",ali.TargetPlayerName);
                    break;
                case LogOperationType.LogTypeMemberTitleUp:
                    // For promotions, Result holds the new title as an integer string, for example
                    // "2", cast to AllianceTitleType and turned into a name from player data.
                    // int.Parse throws if Result is not numeric.
                    int titleTypeInt1 = int.Parse(ali.Result);
                    AllianceTitleType titlesetUpType1 = (AllianceTitleType) titleTypeInt1;
                    string titleName1 = PlayerModel.PlayerData.GetSetTitleNameByType(titlesetUpType1);
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Promote",ali.TargetPlayerName, titleName1);
                    break;
                case LogOperationType.LogTypeMemberTitleDown:

                    int titleTypeInt2 = int.Parse(ali.Result);
                    AllianceTitleType titlesetUpType2 = (AllianceTitleType) titleTypeInt2;
                    string titleName2 = PlayerModel.PlayerData.GetSetTitleNameByType(titlesetUpType2);
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Demote",  ali.TargetPlayerName, titleName2);
                    break;
                case LogOperationType.LogTypeResDefSuccess:
                    // In the defense cases the target name comes first and the acting player
                    // second; the attack cases below reverse that order.
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Defense_Resource_W",  ali.TargetPlayerName, ali.PlayerName);
                    break;

                case LogOperationType.LogTypeResDefFaild:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Defense_Resource_L",  ali.TargetPlayerName, ali.PlayerName);
                    break;

                case LogOperationType.LogTypeResAtkSuccess:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Attack_Resource_W",  ali.PlayerName, ali.TargetPlayerName);
                    break;

                case LogOperationType.LogTypeResAtkFaild:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Attack_Resource_L",  ali.PlayerName, ali.TargetPlayerName);
                    break;

                case LogOperationType.LogTypeCityDefSuccess:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Defense_City_W",ali.TargetPlayerName, ali.PlayerName);
                    break;

                case LogOperationType.LogTypeCityDefFaild:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Defense_City_L",ali.TargetPlayerName, ali.PlayerName);
                    break;

                case LogOperationType.LogTypeCityAtkSuccess:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Attack_City_W",ali.PlayerName, ali.TargetPlayerName);
                    break;

                case LogOperationType.LogTypeCityAtkFaild:
                    EventLabel.text = LangUtil.GetString("UI_Alliance_Name_News_Attack_City_L", ali.PlayerName, ali.TargetPlayerName);
                    break;

                case LogOperationType.LogTypeSystemDeletePlayer:
                    // Uses the IDS notice key instead of a UI_Alliance key and fills only the
                    // target player's name.
                    EventLabel.text = LangUtil.GetString("IDS_Notice_Auto_Quit_Alliance", ali.TargetPlayerName);
                    break;
            }
        }

    }
}
