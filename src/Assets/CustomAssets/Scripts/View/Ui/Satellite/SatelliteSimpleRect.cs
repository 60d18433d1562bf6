/*
 * Shows the details of an unlocked satellite and offers training and info actions. SetData
 * combines the config entry with the player's record for that satellite to fill name, description,
 * level, experience, progress bar and power. The train button does no work itself but calls the
 * OnHandleTrain delegate set by the owner. The info button opens SatelliteInfoView as a popup with
 * the entry's two extra descriptions.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Satellite;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteSimpleRect : MonoBehaviour
    {
        [SerializeField, Tooltip("卫星名称")] protected Text TxtTittle;
        [SerializeField, Tooltip("卫星战斗力")] protected Text TxtFight;
        [SerializeField, Tooltip("卫星等级")] protected Text TxtLv;
        [SerializeField, Tooltip("卫星经验")] protected Text TxtExp;
        [SerializeField, Tooltip("卫星经验进度条")] protected Slider SliderExp;
        [SerializeField, Tooltip("卫星描述")] protected Text TxtDesc;
        [SerializeField, Tooltip("卫星培养")] protected Button BtnTrain;
        [SerializeField, Tooltip("卫星培养")] protected Text TxtBtnTrain;
        [SerializeField] protected Button InfoButton;

        /// <summary>
        /// Invoked with no arguments when the train button is clicked; if nothing is assigned the
        /// click does nothing.
        /// </summary>
        public System.Action OnHandleTrain;

        private SatelliteList _satellite;

        private void Start()
        {
            if (BtnTrain != null)
            {
                BtnTrain.onClick.AddListener(OnClickTrain);
            }

            if (TxtBtnTrain != null)
            {
                TxtBtnTrain.text = LangUtil.GetString("UI_Satellite_Train");
            }

            if (InfoButton != null)
            {
                InfoButton.onClick.AddListener(OnInfoButtonClick);
            }
        }

        /// <summary>
        /// Uses the entry stored by the last SetData, so SetData must run before the button is
        /// clicked; the two params match the two cells SatelliteInfoView fills.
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


        private void OnClickTrain()
        {
            OnHandleTrain?.Invoke();
        }


        public void SetData(SatelliteList satellite)
        {
            // The entry is stored before the checks, so even when the early return below leaves
            // the texts unchanged, the info button already uses this satellite.
            _satellite = satellite;
            SatelliteInfo playerSatellite = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(_satellite.Id);
            // Without a player record or current level data nothing is updated, so texts from a
            // previously shown satellite stay on screen.
            if (playerSatellite == null || playerSatellite.CurLevelData == null)
            {
                return;
            }

            if (TxtTittle != null)
            {
                TxtTittle.text = LangUtil.GetString(_satellite.Name);
            }

            if (TxtDesc != null)
            {
                TxtDesc.text = LangUtil.GetString(_satellite.Description);
            }

            if (TxtLv != null)
            {
                TxtLv.text = playerSatellite.Level.ToString();
            }

            if (TxtExp != null)
            {
                // Hidden once Level reaches SatelliteMaxLevel, although its text is still written.
                TxtExp.gameObject.SetActive(playerSatellite.Level < playerSatellite.SatelliteMaxLevel);
                TxtExp.text =
                    $"{LangUtil.GetString("UI_Satellite_Exp")}:{playerSatellite.Exp}/{playerSatellite.CurLevelData.Exp}";
            }

            if (SliderExp != null)
            {
                // Fraction of the current level's requirement: Exp 30 of a required 120 gives
                // 0.25; at max level the bar is filled to 1.
                SliderExp.value = playerSatellite.Level < playerSatellite.SatelliteMaxLevel
                    ? ((float) playerSatellite.Exp) / playerSatellite.CurLevelData.Exp
                    : 1.0f;
            }

            if (TxtFight != null)
            {
                TxtFight.text = playerSatellite.CurLevelData.Power.ToString();
            }
        }
    }
}
