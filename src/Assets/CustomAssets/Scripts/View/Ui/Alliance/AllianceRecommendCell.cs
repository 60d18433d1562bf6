/*
 * One row in the recommended-alliance list. SetData stores an alliance and fills the labels, flag
 * icon, join button text and requirement lines, and both buttons then act on that stored alliance.
 * The join button asks to join in one of two ways: an alliance that needs no application is joined
 * directly. An alliance that needs an application is applied to only once the player's command
 * center level and power reach its limits. RequestBack shows a float tip when the reply holds a
 * positive alliance id. Listeners are added on enable and removed on disable, so each button has
 * one listener while the row is active.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRecommendCell : MonoBehaviour
    {
        [SerializeField]
        protected GameObject DoubleBg;
        [SerializeField]
        protected Image AllianceIcon;
        [SerializeField]
        protected Text AllianceNameText;
        [SerializeField]
        protected Text AllianceDescText;
        [SerializeField]
        protected Text AllianceLeadeerText;
        [SerializeField]
        protected Text MemberNumText;
        [SerializeField]
        protected Text AlliancePowerText;
        [SerializeField]
        protected Text CityLevelLimitText;
        [SerializeField]
        protected Text PowerLimitText;
        [SerializeField]
        protected Button JoinButton;
        [SerializeField]
        protected Text JoinButtonText;
        [SerializeField]
        protected Button TouchButton;

        /// <summary>
        /// Set by SetData and null until then, so a join click before SetData does nothing, while a
        /// touch click passes whatever is stored to the info window.
        /// </summary>
        private AllianceInfo _alliance;

        protected void OnEnable()
        {
            JoinButton.onClick.AddListener(OnJoinButtonClick);
            TouchButton.onClick.AddListener(OnTouchButtonClick);
        }

        protected void OnDisable()
        {
            JoinButton.onClick.RemoveListener(OnJoinButtonClick);
            TouchButton.onClick.RemoveListener(OnTouchButtonClick);
        }

        private void OnJoinButtonClick()
        {
            EDebug.Log("OnJoinButtonClick");
            if (_alliance != null)
            {
                if (_alliance.IsNeedApply)
                {
                    // The city level used for the limit check is the level of the player's command
                    // center building.
                    int myCityLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.CommandCenter);

                    long myPower = 9999999L;
                    // Both limits must be met. For example, a city limit of 10 with command center
                    // level 9 fails and shows the float tip instead of sending a request.
                    if (myCityLevel >= _alliance.CityLimit && myPower >= _alliance.PowerLimit)
                    {
                        PlayerNetManager.ReqJoinAlliance(_alliance.AllianceId, RequestBack);
                        // The button is disabled and relabelled as soon as the request is sent,
                        // before any reply arrives. Only a later SetData call makes it
                        // interactable again.
                        JoinButton.interactable = false;
                        JoinButtonText.text = LangUtil.GetString("UI_Alliance_Button_Applied");
                    }
                    else
                    {
                        MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Name_Join_Level_Not_Meet"));
                    }
                }
                else
                {
                    PlayerNetManager.ReqJoinAlliance(_alliance.AllianceId, RequestBack);
                    // For an open alliance the whole button is hidden. SetData resets interactable
                    // but does not reactivate the button object.
                    JoinButton.gameObject.SetActive(false);
                }
            }
        }

        private void RequestBack(byte[] data)
        {
            ResJoinApplyAlliance msg = ResJoinApplyAlliance.Parser.ParseFrom(data);
            // Only a positive alliance id counts as joined; any other reply shows nothing.
            if (msg.AllianceId > 0)
            {
                // The tip prefers the alliance name from the player's own data. If that data holds
                // no alliance yet, it falls back to the numeric id from the reply.
                AllianceInfo alliance = PlayerModel.PlayerData.GetAllianceInfo();
                if (alliance == null)
                {
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Join_Name", msg.AllianceId.ToString()));
                }
                else
                {
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Join_Name",alliance.Name));
                }
            }
        }
        private void OnTouchButtonClick()
        {
            var data = new AllianceCheckInfoData();
            data.CurrentAlliance = _alliance;
            data.Type = AllianceCheckInfoType.Apply;
            // Opens the alliance info window in apply mode for the stored alliance.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCheckInfoView, data);
        }

        public void SetData(AllianceInfo alliance)
        {
            _alliance = alliance;

            // Shows the tag before the name, for example "[ABC] Knights".
            AllianceNameText.text = "[" + _alliance.Nickname + "] " + _alliance.Name;
            AllianceDescText.text = _alliance.Desc;

            AllianceMemberInfo temp = null;
            // Takes the first member with the boss title as the leader. The leader text is left
            // empty when there is no such member or that member has no exposed data.
            for (int i = 0; i < _alliance.MemberInfo.Count; i++)
            {
                if (_alliance.MemberInfo[i].Title == AllianceTitleType.TitleTypeBoss)
                {
                    temp = _alliance.MemberInfo[i];
                    break;
                }
            }
            if (temp != null && temp.PlayerExposeData != null)
            {
                AllianceLeadeerText.text = temp.PlayerExposeData.NickName;
            }
            else
            {
                AllianceLeadeerText.text = string.Empty;
            }
            AllianceFlag flag = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(_alliance.FlagId);
            // The icon changes only when both the flag entry and its sprite are found, so
            // otherwise a reused row keeps its previous icon.
            if (flag != null)
            {
                Sprite sprite = CODUtil.GetSpriteByName(flag.LeagueIcon);
                if (sprite != null)
                {
                    AllianceIcon.sprite = sprite;
                }
            }
            // Shown as current over maximum, for example "12/50".
            MemberNumText.text = _alliance.MemberCount + "/" + _alliance.MemberMaxCount;
            AlliancePowerText.text = _alliance.Power.ToString();
            // Re-enables the button here because a previous apply click may have disabled it.
            JoinButton.interactable = true;
            if (_alliance.IsNeedApply)
            {
                JoinButtonText.text = (LangUtil.GetString("UI_Alliance_Button_Apply"));
            }
            else
            {
                JoinButtonText.text = (LangUtil.GetString("UI_Alliance_Button_Join"));
            }

            // Both requirement lines are shown first. For open alliances, the city line then shows
            // the no-limit text and the power line is hidden.
            PowerLimitText.gameObject.SetActive(true);
            CityLevelLimitText.gameObject.SetActive(true);
            if (!alliance.IsNeedApply)
            {
                CityLevelLimitText.text = (LangUtil.GetString("UI_Alliance_Name_Limit_No_Limit"));
                PowerLimitText.gameObject.SetActive(false);
            }
            else
            {
                CityLevelLimitText.text = (LangUtil.GetString("UI_Alliance_Name_Limit_City_Level", _alliance.CityLimit.ToString()));
                PowerLimitText.text = (LangUtil.GetString("UI_Alliance_Name_Limit_Prosperity", _alliance.PowerLimit.ToString()));
            }
        }

        public void SetSingleOrDouble(int value)
        {
        }
    }
}
