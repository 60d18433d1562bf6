/*
 * Shows a satellite the player has not unlocked yet, with its unlock conditions and buttons to
 * unlock or read more. SetData writes name and description, then turns the entry's computed
 * conditions into one colored text line and enables the unlock button only when every condition
 * succeeds. Clicking unlock checks SatelliteManager.IsCanUnlock again before sending the activate
 * request. The info button opens SatelliteInfoView as a popup with the entry's two extra
 * descriptions.
 */
using System.Collections.Generic;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Satellite;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteUnlockRect : MonoBehaviour
    {
        [SerializeField, Tooltip("卫星名称")] protected Text TxtTittle;
        [SerializeField, Tooltip("卫星功能描述")] protected Text TxtDesc;
        [SerializeField, Tooltip("卫星解锁条件")] protected Text TxtCondition;
        [SerializeField, Tooltip("卫星解锁条件内容")] protected Text TxtConditionValue;
        [SerializeField, Tooltip("卫星解锁")] protected Button BtnUnLock;
        [SerializeField] protected Text UnLockText;
        [SerializeField] protected Button InfoButton;

        private SatelliteList _satellite;

        /// <summary>
        /// The two fixed labels are set once here, independent of which satellite is shown.
        /// </summary>
        private void Awake()
        {
            if (UnLockText != null)
            {
                UnLockText.text = LangUtil.GetString("UI_Satellite_Unlock");
            }

            if (TxtCondition != null)
            {
                TxtCondition.text = LangUtil.GetString("UI_Satellite_Unlock_Condition");
            }
        }

        private void Start()
        {
            if (BtnUnLock != null)
            {
                BtnUnLock.onClick.AddListener(OnClickUnlock);
            }

            if (InfoButton != null)
            {
                InfoButton.onClick.AddListener(OnInfoButtonClick);
            }
        }

        /// <summary>
        /// Reads _satellite, which only SetData assigns, so SetData must run before this button is
        /// clicked.
        /// </summary>
        private void OnInfoButtonClick()
        {
            List<SatelliteInfoModelView.SatelliteInfoParam> info = new List<SatelliteInfoModelView.SatelliteInfoParam>();
            SatelliteInfoModelView.SatelliteInfoParam info1 = new SatelliteInfoModelView.SatelliteInfoParam
            {
                TitleStr = "UI_Satellite_SatelliteInfoDes1",
                ContentStr = _satellite.Description1,
            };
            info.Add(info1);

            SatelliteInfoModelView.SatelliteInfoParam info2 = new SatelliteInfoModelView.SatelliteInfoParam
            {
                TitleStr = "UI_Satellite_SatelliteInfoDes2",
                ContentStr = _satellite.Description2,
            };
            info.Add(info2);

            CODWindowManager.Instance.Open(UiViewEnum.SatelliteInfoView, info, WindowLayer.Popup);
        }

        private void OnClickUnlock()
        {
            // The button's interactable state was set in SetData; this repeats the test at click
            // time, and when it fails the click does nothing.
            if (NoObjSingleton<SatelliteManager>.Instance.IsCanUnlock(_satellite.Id))
            {
                EDebug.Log("请求解锁卫星:" + _satellite.Id);
                PlayerNetManager.ReqSatelliteActivate(_satellite.Id, 1);
            }
        }

        private void OnUnLockMoney()
        {
            PlayerNetManager.ReqSatelliteActivate(_satellite.Id, 2);
        }

        private void OnCancelCallBack()
        {
        }

        public void SetData(SatelliteList satellite)
        {
            if (satellite == null)
            {
                return;
            }

            _satellite = satellite;
            if (TxtTittle != null)
            {
                TxtTittle.text = LangUtil.GetString(satellite.Name);
            }

            if (TxtDesc != null)
            {
                TxtDesc.text = LangUtil.GetString(satellite.Description);
            }

            // GetComputeCondition supplies each condition's type, target ID, owned and needed
            // counts and success flag, which the loop below reads.
            List<SatelliteCondition> infos = satellite.GetComputeCondition();

            StringBuilder sb = new StringBuilder();
            // Starts true, so an empty condition list leaves the text empty and the button
            // enabled.
            bool allCond = true;
            foreach (var item in infos)
            {
                // Red marks an unmet condition and green a met one; either color wraps the
                // owned/needed counts.
                string iConditionColor = "<color=#ff0000>";
                if (item.Success)
                {
                    iConditionColor = "<color=#00ff00>";
                }
                // Formats differ by type: for 大本营 the building name stays outside the color, for
                // 卫星 the name and level label are colored too, and for 道具 the item name is
                // colored; each part ends with four spaces.
                if (item.ConditionType == (int)SatelliteConditionType.大本营)
                {
                    var building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.ConditionId);
                    // With 3 owned of 5 needed, the part reads the building name, a colon, then
                    // 3/5 in red.
                    sb.Append($"{LangUtil.GetString(building.Name)}:{iConditionColor}{item.OwnNum}/{item.NeedNum}</color>    ");
                }
                else if (item.ConditionType == (int)SatelliteConditionType.卫星)
                {
                    var satelliteGds = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(item.ConditionId);
                    sb.Append($"{iConditionColor}{LangUtil.GetString(satelliteGds.Name) + " " + LangUtil.GetString("UI_Field_Text_Level")}:{item.OwnNum}/{item.NeedNum}</color>    ");
                }
                else if (item.ConditionType == (int)SatelliteConditionType.道具)
                {
                    var itemInfo = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ConditionId);
                    sb.Append($"{iConditionColor}{LangUtil.GetString(itemInfo.Name)}:{item.OwnNum}/{item.NeedNum}</color>    ");
                }
                // Every condition counts here, including a type that added no text, so one failure
                // among three conditions disables the button.
                allCond = allCond && item.Success;
            }
            if (TxtConditionValue != null)
            {
                TxtConditionValue.text = sb.ToString();
            }

            if (BtnUnLock != null)
            {
                BtnUnLock.interactable = allCond;
            }
        }
    }
}
