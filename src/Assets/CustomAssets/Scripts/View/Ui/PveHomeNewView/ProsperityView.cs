/*
 * A window that lists per-building prosperity and the effects of the player's current and next
 * prosperity levels, with two toggles switching between the two panels. Refresh rebuilds the
 * building rows from the model view and shows the player's prosperity. It then finds the current
 * and next rows of the Prosperity table and passes each row's two effects to the two
 * ProsperityLevelEffectItem slots. While enabled, the window also listens to the static
 * OnBuildingItemClick, which closes it and jumps to the clicked building.
 */
using System;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class ProsperityView : Window<ProsperityModelView>
    {
        [SerializeField]
        protected CodToggle BuildingTog;
        [SerializeField]
        protected CodToggle ProsperityTog;
        [SerializeField]
        protected BuildingProsperityItem BuildingProsperityItemPrefab;
        [SerializeField]
        protected ProsperityLevelEffectItem ProsperityLevelEffect1;
        [SerializeField]
        protected ProsperityLevelEffectItem ProsperityLevelEffect2;
        [SerializeField]
        protected Transform BuildingsRoot;
        [SerializeField]
        protected Transform ProsperityRoot;
        [SerializeField]
        protected Transform BuildingsRect;
        [SerializeField]
        protected Transform ProsperityRect;
        [SerializeField]
        protected Text ProsperityTxt;
        [SerializeField]
        protected Text ProsperityNextTxt;
        [SerializeField]
        protected Text ProsperityNextLevel;
        [SerializeField]
        protected Button WindowCloseBtn;

        /// <summary>
        /// Static event, so a click raised anywhere reaches whichever ProsperityView instances are
        /// enabled, since each subscribes in OnEnable and unsubscribes in OnDisable.
        /// </summary>
        public static Action<BuildingInfo> OnBuildingItemClick;

        /// <summary>
        /// Both level rows are set by Refresh and kept between calls; OnEnable's InitProsperityRoot
        /// reuses whatever the last Refresh found.
        /// </summary>
        private Prosperity _nxtProsperityGds;
        private Prosperity _curProsperityGds;

        protected override void Refresh(object dataChangedInfos = null)
        {
            ResBuildingProsperity prosperities = ModelView.BuildingProspetity;
            InitBuildingRoot(prosperities);

            // 更新当前繁荣值和待下一级繁荣值
            ProsperityTxt.text = PlayerModel.PlayerData.Prospetity > 0 ?
                PlayerModel.PlayerData.Prospetity.ToString("##,###") :
                "0";

            // The loop relies on the table enumerating in ascending threshold order. For example,
            // with thresholds 0, 100 and 500 and prosperity 250, current ends at the 100 row and
            // next at the 500 row.
            Dictionary<int, Prosperity> allProsperity = GdsManager.Instance.GetGds<GdsProsperity>().GetAllItem();
            foreach (KeyValuePair<int, Prosperity> item in allProsperity)
            {
                if (item.Value.Prosperity_ > PlayerModel.PlayerData.Prospetity)
                {
                    _nxtProsperityGds = item.Value;
                    break;
                }

                // Overwritten on each pass, so current ends at the last row whose threshold does
                // not exceed the player's prosperity. If the first row is already above it,
                // current is not assigned during this Refresh.
                _curProsperityGds = item.Value;
            }

            InitProsperityRoot();

            // "##,###" renders 0 as an empty string, which is why the player's own value above
            // falls back to "0". Here, a missing next level is shown as dashes instead.
            string nxt = _nxtProsperityGds != null ? _nxtProsperityGds.Prosperity_.ToString("##,###") : "-----";
            // The number is followed by a bracket coloured with a rich-text tag.
            ProsperityNextTxt.text = string.Format("{0}<color=#d3d3d3>]</color>", nxt);

            // 默认建筑视图显示
            BuildingsRect.gameObject.SetActive(BuildingTog.IsOn);
            // The panels follow BuildingTog: when it is on the buildings panel shows, otherwise
            // the prosperity panel shows.
            ProsperityRect.gameObject.SetActive(!BuildingTog.IsOn);
        }

        private void InitProsperityRoot()
        {
            // Any pair left null selects the matching branch in ProsperityLevelEffectItem.SetData,
            // such as the unlock hint or the maximum-level text.
            ProsperityLevelEffectItem.ProsperityLevel curL1 = null;
            ProsperityLevelEffectItem.ProsperityLevel nxtL1 = null;
            ProsperityLevelEffectItem.ProsperityLevel curL2 = null;
            ProsperityLevelEffectItem.ProsperityLevel nxtL2 = null;

            if (_curProsperityGds != null)
            {
                curL1 = new ProsperityLevelEffectItem.ProsperityLevel
                {
                    Id = _curProsperityGds.EffectId1,
                    Desc = _curProsperityGds.EffectIntro1,
                    Val = _curProsperityGds.EffectValue1,
                    ValType = _curProsperityGds.EffectValueType1,
                    Prosperity = _curProsperityGds.Prosperity_
                };

                curL2 = new ProsperityLevelEffectItem.ProsperityLevel
                {
                    Id = _curProsperityGds.EffectId2,
                    Desc = _curProsperityGds.EffectIntro2,
                    Val = _curProsperityGds.EffectValue2,
                    ValType = _curProsperityGds.EffectValueType2,
                    Prosperity = _curProsperityGds.Prosperity_
                };
            }

            if (_nxtProsperityGds != null)
            {
                nxtL1 = new ProsperityLevelEffectItem.ProsperityLevel
                {
                    Id = _nxtProsperityGds.EffectId1,
                    Desc = _nxtProsperityGds.EffectIntro1,
                    Val = _nxtProsperityGds.EffectValue1,
                    ValType = _nxtProsperityGds.EffectValueType1,
                    Prosperity = _nxtProsperityGds.Prosperity_
                };

                nxtL2 = new ProsperityLevelEffectItem.ProsperityLevel
                {
                    Id = _nxtProsperityGds.EffectId2,
                    Desc = _nxtProsperityGds.EffectIntro2,
                    Val = _nxtProsperityGds.EffectValue2,
                    ValType = _nxtProsperityGds.EffectValueType2,
                    Prosperity = _nxtProsperityGds.Prosperity_
                };
            }

            // Slot 1 always receives effect 1 of both rows, and slot 2 always receives effect 2.
            ProsperityLevelEffect1.SetData(curL1, nxtL1);
            ProsperityLevelEffect2.SetData(curL2, nxtL2);
        }

        private void InitBuildingRoot(ResBuildingProsperity prosperities)
        {
            // A null response leaves any rows from an earlier Refresh in place.
            if (prosperities == null)
            {
                return;
            }

            // Rows from the previous Refresh are removed before the current rows are appended.
            foreach (Transform child in BuildingsRoot)
            {
                // The template prefab is itself a child of BuildingsRoot, so it is skipped, and
                // only objects carrying BuildingProsperityItem are removed.
                if (child != BuildingProsperityItemPrefab.transform && child.GetComponent<BuildingProsperityItem>() != null)
                {
                    // Unity's Destroy takes effect at the end of the frame, so the old rows
                    // briefly coexist with the newly appended ones.
                    Destroy(child.gameObject);
                }
            }

            foreach (var item in prosperities.BuildingProspetity)
            {
                BuildingProsperityItem prosperityItem =
                    Utility.AddChildAsLastSibling(BuildingProsperityItemPrefab, this.BuildingsRoot);

                prosperityItem.SetBuilding(item);
            }
        }

        protected void OnDisable()
        {
            // Mirrors OnEnable so that each enable cycle registers these handlers only once.
            BuildingTog.onValueChanged -= OnBuildingTogValueChanged;
            ProsperityTog.onValueChanged -= OnProperityTogValueChanged;
            OnBuildingItemClick -= OnBuildingClick;
        }

        protected void OnEnable()
        {
            BuildingTog.onValueChanged += OnBuildingTogValueChanged;
            ProsperityTog.onValueChanged += OnProperityTogValueChanged;
            OnBuildingItemClick += OnBuildingClick;
            // Uses the levels found by the last Refresh; on the first enable both are null, so
            // neither slot changes.
            InitProsperityRoot();
        }

        private void OnBuildingClick(BuildingInfo buildingInfo)
        {
            // The window closes before the jump starts.
            Close();
            // The callback opens the UI for the building's TypeId through JumpManager, with an
            // empty string as the second argument.
            JumpManager.GotoCitySceneTODO(()=> {
                Singleton<JumpManager>.Instance.JumpDetail(
                JumpType.OpenUiWithParam,
                string.Empty,
                    buildingInfo.TypeId);
            });
        }

        /// <summary>
        /// The two toggles set the panels in complementary ways, so exactly one panel is active
        /// after either handler runs.
        /// </summary>
        private void OnProperityTogValueChanged(bool isOn)
        {
            BuildingsRect.gameObject.SetActive(!isOn);
            ProsperityRect.gameObject.SetActive(isOn);
        }

        private void OnBuildingTogValueChanged(bool isOn)
        {
            BuildingsRect.gameObject.SetActive(isOn);
            ProsperityRect.gameObject.SetActive(!isOn);
        }

        public void Close()
        {
            // Closes with no animation, the mode that OnBuildingClick also uses.
            Close(WindowAni.CloseAniNone);
        }
    }
}
