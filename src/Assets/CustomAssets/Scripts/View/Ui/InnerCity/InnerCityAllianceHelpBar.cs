/*
 * A button bar that either gives help to alliance members or asks them for help. SetData must run
 * before a click, because the click reads the stored building and mode. Clicking plays the
 * "collect" animation and waits 0.4 seconds in a coroutine before sending the request. A floating
 * tip is shown afterwards, even when no branch sends a request.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
public class InnerCityAllianceHelpBar : MonoBehaviour
{
    [SerializeField] protected Button HelpBtn;

    private BuildingBaseModelView _data;
    private bool _ishelpallbtn;

    // Use this for initialization
    void Start()
    {
        HelpBtn.onClick.AddListener(OnHelpClick);
    }

    private void OnHelpClick()
    {
        // Starting by name ties this call to the method name PlayAni, and renaming the method
        // breaks it only at runtime.
        StartCoroutine("PlayAni");
    }

    public IEnumerator PlayAni() {
        // Expects the first child to carry an Animator with a "collect" trigger; GetChild throws
        // if there is no child.
        gameObject.transform.GetChild(0).gameObject.GetComponent<Animator>().SetTrigger("collect");
        yield return new WaitForSeconds(0.4f);
        if (_ishelpallbtn)
        {
            List<long> HelpInfoIds = new List<long>();
            RepeatedField<AllianceHelpInfo> HelpInfo = PlayerModel.PlayerData.GetAllianceInfo().HelpInfo;
            for (int i = 0; i < HelpInfo.Count; i++)
            {
                // The player's own help requests are skipped, since only other members' requests
                // can be helped.
                if (HelpInfo[i].PlayerData.PlayerId == PlayerModel.PlayerData.Id)
                    continue;
                HelpInfoIds.Add(HelpInfo[i].Id);
            }

            PlayerNetManager.ReqAllianceHelpMsg(HelpInfoIds);
        }
        else
        {
            // Checked in order, so an upgrading building asks for building help even if it also
            // has science or hospital work.
            if (_data.IsUpgrading)
            {
                PlayerNetManager.ReqCallAllianceHelpMsg(HelpType.Building, _data.Id);
            }
            else if (_data.IsScience)
            {
                List<TechnologyQueueInfo> ScienceInfo = PlayerModel.PlayerData.GetScienceQueue();
                // Only the first entry of the science queue is sent.
                if (ScienceInfo != null && ScienceInfo.Count > 0)
                    PlayerNetManager.ReqCallAllianceHelpMsg(HelpType.Science, ScienceInfo[0].Id);
            }
            else if (_data.IsHospital)
            {
                PlayerNetManager.ReqCallAllianceHelpMsg(HelpType.Hospital, 0);
            }
        }
        Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_AllianceTech_Help_SendRequest"));
    }

    public void SetData(BuildingBaseModelView building, bool ishelpall)
    {
        _data = building;
        _ishelpallbtn = ishelpall;
    }
}
}
