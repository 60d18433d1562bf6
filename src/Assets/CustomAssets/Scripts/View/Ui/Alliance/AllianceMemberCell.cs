/*
 * A list cell that shows either an alliance member row or, through the two expose-data setters, a
 * player or alliance summary. Every optional UI reference is null-checked, so one prefab can leave
 * fields unassigned. SetData caches the member info. A touch hands that info and the cell's screen
 * position to the member operate popup. The TouchBtn listener is added in OnEnable and removed in
 * OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberCell : MonoBehaviour
    {
        [SerializeField] protected GameObject IsSelfObj;

        [SerializeField] protected GameObject NotSelfObj;

        [SerializeField] protected Image PlayerIcon;
        [SerializeField] protected Text PlayerName;
        [SerializeField] protected Text PowerText;
        [SerializeField] protected Text LevelText;
        [SerializeField] protected Text OnLineText;
        [SerializeField] protected Text OfficeText;
        [SerializeField] protected Button TouchBtn;

        [SerializeField] protected Text AllianceShortText;
        [SerializeField] protected Text AllianceNameText;
        [SerializeField] protected Text AllianceBossNameText;
        [SerializeField] protected Image AllianceIcon;

        private AllianceMemberInfo _memberInfo;

        /// <summary>
        /// Null info leaves the cell unchanged. For the icon, the flag config is looked up by
        /// FlagId, and the sprite is replaced only when both the config entry and the sprite
        /// resolve.
        /// </summary>
        public void SetAllianceExposeData(AllianceExposeData info)
        {
            if (info == null)
            {
                return;
            }

            if (PlayerName != null)
            {
                PlayerName.text = info.Nickname;
            }

            if (AllianceShortText != null)
            {
                AllianceShortText.text = info.Nickname;
            }

            if (AllianceNameText != null)
            {
                AllianceNameText.text = info.Name;
            }

            if (AllianceBossNameText != null)
            {
                AllianceBossNameText.text = info.BossName;
            }

            if (AllianceIcon != null)
            {
                AllianceFlag cur = GdsManager.Instance.GetGds<Model.Gds.GdsAllianceFlag>().GetItemById(info.FlagId);
                if (cur != null)
                {
                    Sprite spr = CODUtil.GetSpriteByName(cur.LeagueIcon);
                    if (spr != null)
                    {
                        AllianceIcon.sprite = spr;
                    }
                }
            }
        }

        public void SetExposeData(PlayerExposeData info)
        {
            if (info == null)
            {
                return;
            }

            if (PlayerName != null)
            {
                PlayerName.text = info.NickName;
            }

            if (LevelText != null)
            {
                // Shows CityLevel as the level number.
                LevelText.text = info.CityLevel.ToString();
            }

            if (AllianceShortText != null)
            {
                // A null short name keeps the text already shown.
                if (info.AllianceShortName != null)
                {
                    AllianceShortText.text = info.AllianceShortName;
                }
            }

            if (PlayerIcon != null)
            {
                // Falls back to the default player icon when the named sprite isn't found.
                PlayerIcon.sprite = CODUtil.GetSpriteByName(info.Icon, CODUtil.DefaultPlayerIcon);
            }
        }

        public void SetIsPlayer(bool value)
        {
        }

        /// <summary>
        /// info must be non-null because it is dereferenced before any check. A missing
        /// PlayerExposeData logs an error and skips name, icon, power and title, but the online
        /// text is still set. The title string depends on whether the member belongs to the
        /// viewer's own alliance.
        /// </summary>
        public void SetData(AllianceMemberInfo info, bool isMyAlliance)
        {
            _memberInfo = info;
            if (info.PlayerExposeData != null)
            {
                if (PlayerIcon != null)
                {
                    PlayerIcon.sprite =
                        CODUtil.GetSpriteByName(_memberInfo.PlayerExposeData.Icon, CODUtil.DefaultPlayerIcon);
                }
                SetExposeData(info.PlayerExposeData);
                if (PowerText != null)
                {
                    PowerText.text = CommonUtils.Num_CMD(info.PlayerExposeData.Power);
                }

                if (OfficeText != null)
                {
                    OfficeText.text =
                        CODUtil.GetAllianceTitleStringByTitle(info.Title, isMyAlliance);
                }
            }
            else
            {
                EDebug.LogError("AllianceMemberInfo PlayerExposeData is null");
            }

            if (OnLineText != null)
            {
                string str = string.Empty;
                // Online shows the online string. Offline with a recorded time shows elapsed time.
                // Offline with no recorded time (0 or less) is also shown as online.
                if (info.IsOnline)
                {
                    str = LangUtil.GetString("UI_Alliance_Name_Online_Status");
                }
                else if (info.OffonlineTime > 0)
                {
                    // The times are in milliseconds, so dividing by 1000 gives seconds, and each
                    // step truncates. A gap of 9,000,000 ms is 9000 s, then 150 min, then 2 h,
                    // then 0 days, so the hour string shows 2.
                    long time = (Utility.GetServerTime() - info.OffonlineTime) / 1000;
                    long minute = time / 60; //分钟
                    long hour = minute / 60; //小时
                    long day = hour / 24; //天

                    if (day > 0)
                    {
                        str = LangUtil.GetString("UI_Alliance_Name_Offline_Day", day.ToString());
                    }
                    else if (hour > 0)
                    {
                        str = LangUtil.GetString("UI_Alliance_Name_Offline_Hour", hour.ToString());
                    }
                    else
                    {
                        //Min
                        str = LangUtil.GetString("UI_Alliance_Name_Offline_Min", minute.ToString());
                    }
                }
                else
                {
                    str = LangUtil.GetString("UI_Alliance_Name_Online_Status");
                }

                OnLineText.text = LangUtil.GetString(str);
            }
        }

        #region UnityMethod

        protected void OnEnable()
        {
            if (TouchBtn != null)
            {
                TouchBtn.onClick.AddListener(OnTouchClick);
            }
        }

        protected void OnDisable()
        {
            if (TouchBtn != null)
            {
                TouchBtn.onClick.RemoveListener(OnTouchClick);
            }
        }

        #endregion

        #region ListenMethod

        /// <summary>
        /// Only a player who is in an alliance opens the popup. The cell's world position is
        /// projected to screen space with the main camera and passed with the member info. If the
        /// camera object has no Camera component, nothing opens.
        /// </summary>
        private void OnTouchClick()
        {
            if (PlayerModel.PlayerData.IsInAlliance()) //玩家是否加入联盟
            {
                GameObject mainCamera = Singleton<WinEventManager>.Instance.GetMainCamera().gameObject; //获取显示此物件的相机
                Camera wcamera = mainCamera.GetComponent<Camera>();
                if (wcamera != null)
                {
                    Vector3 pos = wcamera.WorldToScreenPoint(transform.position); //把3D位置点转换为相机看得见位置点，射到屏幕上
                    AllianceOperateParam param = new AllianceOperateParam();
                    param.MemberInfo = _memberInfo;
                    param.Pos = pos;
                    CODWindowManager.Instance.Open(UiViewEnum.AllianceMemberOperateView, param,
                        WindowLayer.Popup);
                }
            }
        }

        #endregion
    }
}
