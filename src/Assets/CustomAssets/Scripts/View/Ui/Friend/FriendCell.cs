/*
 * Shows one friend in a numbered list. SetData fills name, power, icon, online status and rank
 * colour from a FriendInfo1 and keeps that object for the buttons. The reward button sends a gift
 * request with ReqGiftFun as the callback, which marks the kept info as sent and disables the
 * button. The head button opens that player's commander view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Friend
{
    public class FriendCell : MonoBehaviour
    {
        [SerializeField] protected Text NumText;
        [SerializeField] protected Image PlayerIcon;
        [SerializeField] protected Text PlayerName;
        [SerializeField] protected Text PlayerPower;
        [SerializeField] protected Text OnLineText;
        [SerializeField] protected Button RewardBtn;
        [SerializeField] protected Button HeadBtn;
        [SerializeField] protected GameObject CellBG1;
        [SerializeField] protected GameObject CellBG2;
        [SerializeField] protected GameObject CellBG3;
        [SerializeField] protected GameObject CellBG;

        private FriendInfo1 _myFriendInfo1;

        void Start()
        {
            RewardBtn.onClick.AddListener(OnRewardClick);
            HeadBtn.onClick.AddListener(OnHeadBtnClick);
        }

        private void OnRewardClick()
        {
            PlayerNetManager.SendGift2FriendReq(ReqGiftFun, _myFriendInfo1.PlayerId);
        }

        private void OnHeadBtnClick()
        {
            CommonViewUtil.OpenCommanderView(_myFriendInfo1.PlayerId);
        }

        public void SetData(FriendInfo1 info, int index)
        {
            // All four background objects are hidden on every call; none of them is turned back on
            // here.
            CellBG1.SetActive(false);
            CellBG2.SetActive(false);
            CellBG3.SetActive(false);
            CellBG.SetActive(false);
            _myFriendInfo1 = info;
            NumText.text = index.ToString();
            PlayerName.text = info.NickName;
            PlayerPower.text = CommonUtils.Num_CMD(info.Power);
            PlayerIcon.sprite = CODUtil.GetSpriteByName(info.Icon, CODUtil.DefaultPlayerIcon);
            // The gift button stays off for a friend whose info already says a gift was sent,
            // including after ReqGiftFun has set that flag.
            RewardBtn.interactable = !_myFriendInfo1.IsSendGift;

            if (info.IsOnline)
            {
                OnLineText.text = LangUtil.GetString("UI_Friend_Online"); 
            }
            else
            {
                // Server time and LoginTime are in milliseconds, so the elapsed time is cut down
                // to whole seconds, minutes, hours and days. For example, 90,000,000 ms gives
                // 90,000 s, 1,500 min, 25 h and 1 day, so the day string is shown with 1.
                long seconds = (Utility.GetServerTime() - info.LoginTime) / 1000;
                long minutes = seconds / 60;
                long hours = minutes / 60;
                long days = hours / 24;

                if (days > 0)
                {
                    OnLineText.text = LangUtil.GetString("UI_Friend_Status_d", days.ToString());
                }
                else if (hours > 0)
                {
                    OnLineText.text = LangUtil.GetString("UI_Friend_Status_h", hours.ToString());
                }
                else
                {
                    // Anything under a minute is shown as one minute rather than zero.
                    if (minutes <= 0)
                    {
                        minutes = 1;
                    }
                    OnLineText.text = LangUtil.GetString("UI_Friend_Status_m", minutes.ToString());
                }
            }
            
            // Ranks 1 to 3 share one warm yellow colour; every other index gets blue.
            switch (index)
            {
                case 1:
                    NumText.color = new Color(1f, 0.84f, 0.26f);
                    break;
                case 2:
                    NumText.color = new Color(1f, 0.84f, 0.26f);
                    break;
                case 3:
                    NumText.color = new Color(1f, 0.84f, 0.26f);
                    break;
                default:
                    NumText.color = new Color(0.26f, 0.66f, 1f);
                    break;
            }
        }

        private void ReqGiftFun(byte[] data)
        {
            EDebug.Log("ReqGiftFun");
            ResSendGift2Friend res = ResSendGift2Friend.Parser.ParseFrom(data);
            if (res != null)
            {
                EDebug.Log("res.Applys=" + res.PlayerId);
            }
            // The flag and the button are updated whether or not the parsed response is null.
            _myFriendInfo1.IsSendGift = true;
            RewardBtn.interactable = false;
        }
    }
}
