/*
 * Shows one satellite as a selectable box and reports clicks on it. SetData stores the config
 * entry and derives an unlock state from the player's data and SatelliteManager, then RefreshUi
 * paints icons, title and red point from that state. Clicking plays a sound and posts
 * SatelliteSelectChange with the state and config ID, the same event SatelliteSelectRect posts for
 * the default box.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Satellite;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteSelectBox : MonoBehaviour
    {
        public Button BtnSelect;
        public Image ImgIconDefault;
        public Image ImgIconSelected;
        public Text TxtTittle;
        public GameObject RedPoint;
        public SatelliteList DataSatelliteList;
        /// <summary>
        /// Set by SetData; public so SatelliteSelectRect can read it when it posts the default
        /// selection.
        /// </summary>
        [HideInInspector] public SatelliteUnlockState SatelliteSate;

        public void Start()
        {
            if (BtnSelect != null)
            {
                BtnSelect.onClick.AddListener(
                    () =>
                    {
                        AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

                        // While DataSatelliteList is null a click plays the sound but posts
                        // nothing.
                        if (DataSatelliteList != null)
                        {
                            Utility.SafePostEvent<int, int>(EventHelper.SatelliteSelectChange, (int) SatelliteSate,
                                DataSatelliteList.Id);
                        }
                    }
                );
            }
        }

        public void SetData(SatelliteList data)
        {
            if (data == null)
            {
                return;
            }

            DataSatelliteList = data;

            SatelliteInfo playerSatellite = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(data.Id);

            // A player record means Unlock; without one the state is CanUnlock or CantUnlock, as
            // SatelliteManager.IsCanUnlock decides for this ID.
            if (playerSatellite == null)
            {
                if (NoObjSingleton<SatelliteManager>.Instance.IsCanUnlock(data.Id))
                {
                    SatelliteSate = SatelliteUnlockState.CanUnlock;
                }
                else
                {
                    SatelliteSate = SatelliteUnlockState.CantUnlock;
                }
            }
            else
            {
                SatelliteSate = SatelliteUnlockState.Unlock;
            }

            RefreshUi();
        }

        /// <summary>
        /// Reads DataSatelliteList without a null check, so it must run after SetData has stored an
        /// entry.
        /// </summary>
        public void RefreshUi()
        {
            if (ImgIconDefault != null)
            {
                ImgIconDefault.sprite = CODUtil.GetSpriteByName(DataSatelliteList.Icon);

                // Both icons are grayed for CanUnlock and CantUnlock and shown in color only when
                // the satellite is unlocked.
                UiEffectTool.SetImageGray(ImgIconDefault, (SatelliteSate != SatelliteUnlockState.Unlock));
            }

            if (ImgIconSelected != null)
            {
                ImgIconSelected.sprite = CODUtil.GetSpriteByName(DataSatelliteList.Icon);

                UiEffectTool.SetImageGray(ImgIconSelected, (SatelliteSate != SatelliteUnlockState.Unlock));
            }

            if (TxtTittle != null)
            {
                TxtTittle.text = LangUtil.GetString(DataSatelliteList.Name);
            }

            if (RedPoint != null)
            {
                RedPoint.SetActive(NoObjSingleton<SatelliteManager>.Instance.IsCanUpgrade(DataSatelliteList.Id));
            }
        }
    }
}
