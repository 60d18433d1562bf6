/*
 * Fills the row of satellite select boxes from the satellite config table and can announce the
 * default selection. InitBtns hands each config entry to the box at the same position. When
 * notifyDefault is set, it also switches on the toggle of the box whose ID matches
 * SatelliteManager's current show ID and posts the same SatelliteSelectChange event a click would.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Satellite;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteSelectRect : MonoBehaviour
    {
        public SatelliteSelectBox[] SatelliteSelectBoxs;

        public void Awake()
        {
            InitBtns(true);
        }

        public void InitBtns(bool notifyDefault = false)
        {
            GdsSatelliteList largeGds = GdsManager.Instance.GetGds<GdsSatelliteList>();
            Dictionary<int, SatelliteList> gdsData = largeGds.GetAllItem();
            //判断是否要推送默认卫星
            int defaultConfigId = NoObjSingleton<SatelliteManager>.Instance.GetCurrentShowConfigId();

            int index = 0;
            // Entries go to boxes in the dictionary's enumeration order; with 5 entries and 3
            // boxes only the first 3 entries are shown, and with 2 entries the third box keeps
            // whatever it held.
            foreach (KeyValuePair<int, SatelliteList> item in gdsData)
            {
                if (SatelliteSelectBoxs.Length > index)
                {
                    SatelliteSelectBoxs[index].SetData(item.Value);

                    if (notifyDefault && defaultConfigId == item.Key)
                    {
                        // Requires a CodToggle on the same GameObject as the box.
                        CodToggle codToggle =
                            SatelliteSelectBoxs[index].GetComponent<CodToggle>();
                        codToggle.SetAble(true);
                        Utility.SafePostEvent<int, int>(EventHelper.SatelliteSelectChange,
                            (int) SatelliteSelectBoxs[index].SatelliteSate,
                            SatelliteSelectBoxs[index].DataSatelliteList.Id);
                    }
                }

                index++;
            }
        }
    }
}
