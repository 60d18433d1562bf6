/*
 * Drives one round button of the inner-city menu, which shows an icon and label from the event
 * config, a red dot or count badge, and an optional gold cost. SetIcon sets the sprite and then
 * calls SetText, which fills the label and calls CheckRedPoint. That check reads the building
 * stored by SetData, so SetData should come first. SetTime starts a once-per-second countdown that
 * turns the remaining seconds into a gold price, and OnDisable stops it. Clicks are passed to
 * CircleBtnClick with this button's Index.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using EventData = UFramework.EventData;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    /// <summary>
    /// 内城圆形按钮
    /// </summary>
    public class InnerCityCircleBtn : MonoBehaviour
    {
        public Action<int> CircleBtnClick;

        /// <summary>
        /// Slot number set in the inspector and passed to CircleBtnClick, so listeners can tell
        /// buttons apart.
        /// </summary>
        [SerializeField] protected int Index;

        [SerializeField] protected Image Img;

        [SerializeField] protected Button Btn;
        [SerializeField] protected GameObject GoldObj;
        [SerializeField] protected Text GoldTxt;

        [SerializeField] protected GuideSetBtn GuideBtn;

        [SerializeField] protected GameObject RedPoint;
        [SerializeField] protected GameObject RedPointNum;
        [SerializeField] protected Text RedPointNumText;

        [SerializeField] protected GameObject SpeedUpBg;

        /// <summary>
        /// Seconds left in the countdown started by SetTime; TimeEvent lowers it by one each
        /// second.
        /// </summary>
        private int _timeCount;

        private ExchangeType _currentExchangeType;

        /// <summary>
        /// Handle of the running countdown, or null when none runs; it is kept so the countdown can
        /// be stopped before a new one starts or when the object is disabled.
        /// </summary>
        private Coroutine _timecor;
        private Text _infoText;
        private int _btnIds;
        private BuildingInfo _buildingInfo;

        /// <summary>
        /// Finds the label by name anywhere below this object on first use and caches it, so later
        /// reads skip the search.
        /// </summary>
        public Text InfoText
        {
            get
            {
                if (_infoText == null)
                {
                    _infoText = transform.FindChildDeep("Text_Outline(Clone)").GetComponent<Text>();
                }

                return _infoText;
            }
        }

        /// <summary>
        /// The listener is added on enable and removed in OnDisable, so toggling the object does
        /// not stack duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            Utility.SafePostEvent(CircleBtnClick, Index);
        }

        private void OnDisable()
        {
            // The countdown is started through Utility rather than on this component, so it is
            // stopped here explicitly and the handle is cleared.
            if (_timecor != null)
            {
                Utility.UtilityStopCoroutine(_timecor);
                _timecor = null;
            }

            Btn.onClick.RemoveListener(OnBtnClick);
        }

        /// <summary>
        /// Shows the price first, then waits one second before lowering the count. With SetTime(3,
        /// …) it shows prices for 3, 2 and 1 seconds, and on the pass where the count reaches 0
        /// ShowTimeToGold stops it.
        /// </summary>
        private IEnumerator TimeEvent()
        {
            while (true)
            {
                ShowTimeToGold();
                yield return new WaitForSeconds(1);
                _timeCount--;
            }
        }

        private void ShowTimeToGold()
        {
            // At zero the countdown stops and the text keeps the last price shown; otherwise the
            // price is recomputed from the current seconds and exchange type.
            if (_timeCount <= 0 && _timecor != null)
            {
                Utility.UtilityStopCoroutine(_timecor);
                _timecor = null;
            }
            else
            {
                GoldTxt.text = PlayerModel.PlayerData.TimeExchangeToGold(_currentExchangeType, _timeCount).ToString();
            }
        }

        /// <summary>
        /// Stored for CheckRedPoint, which needs it for the General and HeroAcademy checks.
        /// </summary>
        public void SetData(BuildingInfo buildingInfo)
        {
            _buildingInfo = buildingInfo;
        }

        public void SetBtnInteractable(bool value)
        {
            Btn.interactable = value;
        }

        public Image GetImg()
        {
            return Img;
        }

        /// <summary>
        /// Hides the gold display, so a cost must be set again with SetGold or SetTime after the
        /// icon changes.
        /// </summary>
        public void SetIcon(int ids)
        {
            Img.sprite = CODUtil.GetInnerCircleSpriteByName(ids.ToString());
            Img.SetNativeSize();
            SetText(ids);
            ShowGold(false);
        }

        /// <summary>
        /// Both badges are hidden first, so an id with no config entry leaves neither shown. A
        /// function not listed in a switch leaves the dot off or the count at 0.
        /// </summary>
        public void CheckRedPoint(int eventId)
        {
            if (RedPoint != null)
            {
                RedPoint.SetActive(false);
            }

            if (RedPointNum != null)
            {
                RedPointNum.SetActive(false);
            }

            EventData item =
                GdsManager.Instance.GetGds<GdsEventData>().GetItemById(eventId);
            if (item == null)
            {
                return;
            }

            if (RedPoint != null)
            {
                bool isPointShow = false;
                switch ((UIFunction)item.Event)
                {
                    case UIFunction.General:
                        isPointShow = NoObjSingleton<RedPointManager>.Instance.IsBuildingCanUpgrade(_buildingInfo);
                        break;
                    case UIFunction.TechResearch:
                        isPointShow = NoObjSingleton<RedPointManager>.Instance.IsMysteryTechnologyCanUpgrade();
                        break;
                    case UIFunction.BlackMarket:
                        isPointShow = NoObjSingleton<RedPointManager>.Instance.IsBlackMarketOpen();
                        break;
                    case UIFunction.ScienceAction:
                        isPointShow = NoObjSingleton<RedPointManager>.Instance.IsCanSearchScience();
                        break;
                    case UIFunction.OrbitalUpgrade:
                        isPointShow = NoObjSingleton<RedPointManager>.Instance.IsSatelliteUpgrade();
                        break;
                }

                RedPoint.SetActive(isPointShow);
            }

            if (RedPointNum != null)
            {
                int num = 0;

                switch ((UIFunction)item.Event)
                {
                    case UIFunction.TaskCenter:
                        num = NoObjSingleton<RedPointManager>.Instance.GetCommanderTaskCompleteNum();
                        break;
                    case UIFunction.Appointment:
                        num = NoObjSingleton<RedPointManager>.Instance.GetAppointHeroNum(
                            HeroAttributeType.Strenth, true);
                        break;
                    case UIFunction.Achievement:
                        num = PlayerModel.PlayerData.GetAchievementTipNumByType(0);
                        break;
                    case UIFunction.HelpDisplay:
                        // Help requests are counted only while the player has alliance info;
                        // otherwise the count stays 0 and the badge hides.
                        if (PlayerModel.PlayerData.GetAllianceInfo() != null)
                        {
                            num = PlayerModel.PlayerData.GetHelpNum();
                        }

                        break;
                    case UIFunction.Hospital:
                        num = NoObjSingleton<RedPointManager>.Instance.GetHospitalTotalNum();
                        break;
                    case UIFunction.HeroAcademy:
                        num = NoObjSingleton<RedPointManager>.Instance.GetHeroAcademyNum(_buildingInfo);
                        break;
                }

                // Counts above 99 are capped in the text, so 150 shows as 99+; a count of 0 hides
                // the badge.
                RedPointNumText.text = num > 99 ? "99+" : num.ToString();
                RedPointNum.SetActive(num > 0);
            }
        }


        public void SetGold(int gold)
        {
            ShowGold(true);
            // Formats with group separators for the current culture, so 12345 becomes 12,345 under
            // en-US.
            GoldTxt.text = gold.ToString("n0");
        }

        public void SetTime(int timecount, ExchangeType exchangeType)
        {
            ShowGold(true);
            _timeCount = timecount;
            _currentExchangeType = exchangeType;
            // Stopping the old countdown first keeps two coroutines from lowering the same
            // _timeCount, which would make it drop by two each second.
            if (_timecor != null)
            {
                Utility.UtilityStopCoroutine(_timecor);
            }

            _timecor = Utility.UtilityStartCoroutine(TimeEvent());
        }

        public void ShowGold(bool value)
        {
            GoldObj.SetActive(value);
        }

        /// <summary>
        /// Stores the id for GetId and uses the config description as the label, or the raw id when
        /// no entry exists. It then refreshes the badges for that id.
        /// </summary>
        public void SetText(int btnIds)
        {
            _btnIds = btnIds;
            EventData item =
                GdsManager.Instance.GetGds<GdsEventData>().GetItemById(btnIds);
            if (item != null)
            {
                InfoText.text = LangUtil.GetString(item.Descript);
            }
            else
            {
                InfoText.text = btnIds.ToString();
            }

            CheckRedPoint(btnIds);
        }

        public void SetName(string btnName)
        {
            GuideBtn.SetName(btnName);
        }

        public int GetId()
        {
            return _btnIds;
        }

        /// <summary>
        /// With the default true the click is raised as if the button were tapped; the guide button
        /// is told in either case.
        /// </summary>
        public void SetClick(bool value = true)
        {
            if (value)
            {
                OnBtnClick();
            }

            GuideBtn.SetClick();
        }

        public void SetIsSpeedUp(bool value)
        {
            // The speed-up background is optional and may be unassigned.
            if (SpeedUpBg != null)
            {
                SpeedUpBg.SetActive(value);
            }
        }
    }
}
