/*
 * Renders one outbuilding entry of a handbook list. It shows the level and name, a description
 * built from the building's configured functions, the owned count or a locked state, and a marker
 * when MaterialCost and MaterialGain are both 0. SetData fills the widgets and, through
 * GetFunctionDetails, also fills _funcStrList. Clicking opens AncillaryMakeView with the config,
 * the player's OutBuildingInfo, those function strings and the description currently shown.
 * OnEnable blanks DetailTxt, so re-enabling without another SetData leaves the description empty,
 * and a later click passes that empty text on.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.UI;
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class AncillaryHandbookItem : MonoBehaviour
    {

        #region Editor
        [SerializeField]
        protected ResourceItem Item;

        [SerializeField]
        protected Text NameTxt;

        [SerializeField]
        protected Text DetailTxt;

        [SerializeField]
        protected Button Btn;

        [SerializeField]
        protected GameObject LockObj;

        [SerializeField]
        protected GameObject UnableTXT;

        [SerializeField, Tooltip("[F]动画显示灰度")]
        protected Animator AnimController;
        #endregion

        #region Data
        private Outbuildings _data;

        private OutBuildingInfo _info;

        /// <summary>
        /// Raw entries from Functions split on '|'. This is null until GetFunctionDetails meets
        /// non-empty Functions, and OnBtnClick replaces it with a placeholder if it is still null.
        /// </summary>
        private List<string> _funcStrList;
        #endregion

        #region MonoBehaviour

        private void Start()
        {
            // The listener is added once in Start rather than per enable, so it survives disable
            // and enable cycles.
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnEnable()
        {
            DetailTxt.text = string.Empty;
        }


        #endregion

        #region Function

        private void OnBtnClick()
        {
            var data = new AncillaryData();
            data.Data = _data;
            data.Info = _info;
            // With no parsed functions, a one-entry placeholder list is created and kept for later
            // clicks.
            if (_funcStrList == null)
            {
                _funcStrList = new List<string>
                {
                    "No Functions"
                };
            }

            data.FuncStrs = _funcStrList;
            // The description is taken from the text on screen, not recomputed.
            data.FuncDes = DetailTxt.text;
            CODWindowManager.Instance.Open(UiViewEnum.AncillaryMakeView, data);
        }

        public void SetData(Outbuildings value)
        {
            _data = value;
            NameTxt.text = LangUtil.GetString("UI_Common_Lv{0}", value.Level.ToString()) + " " + LangUtil.GetString(value.Name);
            DetailTxt.text = GetFunctionDetails(value);
            Item.SetData(value);
            // The player's info for this config id decides the state. A non-null info with a Count
            // above 0 shows the count and the normal animation; otherwise the lock overlay is
            // shown. IsUnlock(true) is the locked case, since true plays the Unhave animation.
            _info = PlayerModel.PlayerData.GetOutBuildingInfoByCfgId(value.Id);
            if (_info != null && _info.Count > 0)
            {
                Item.SetNum(_info.Count);
                IsUnlock(false);
                LockObj.SetActive(false);
            }
            else
            {
                LockObj.SetActive(true);
                IsUnlock(true);
            }

            if (value.MaterialCost == 0 && value.MaterialGain == 0)
            {
                UnableTXT.gameObject.SetActive(true);
            }
            else
            {
                UnableTXT.gameObject.SetActive(false);
            }
        }

        private void IsUnlock(bool isUnlock)
        {
            // Items without an Animator skip the animation.
            if (AnimController != null)
            {
                AnimController.Play(isUnlock ? "AncillaryHandbookItem_Unhave" : "AncillaryHandbookItem_Normal");
            }
        }


        /// <summary>
        /// Functions holds '|'-separated entries, each split on ';', with the second field being an
        /// OutbuildingsFunction config id. The localized Description is the result until the first
        /// entry with a non-empty id replaces it. Each such entry then appends its details and a
        /// newline. Intro type 0 gives no value, 1 a localized key, and 2 the literal text. With
        /// "a;12|b;" the second entry is skipped, and the result is entry 12's text plus one
        /// newline. Empty Functions returns the description and leaves _funcStrList as set by any
        /// earlier call.
        /// </summary>
        public string GetFunctionDetails(Outbuildings value)
        {
            var funStr = LangUtil.GetString(value.Description);

            if (value.Functions == string.Empty)
            {
                return funStr;
            }

            var funcArr = value.Functions.Split('|');
            _funcStrList = new List<string>(funcArr);
            var descriptionDropped = false;
            for (var i = 0; i < funcArr.Length; i++)
            {
                // Each entry must contain a ';', or str[1] is out of range; int.Parse below also
                // needs the second field to be numeric.
                var str = funcArr[i].Split(';');
                if (str[1] == string.Empty)
                {
                    continue;
                }

                if (!descriptionDropped)
                {
                    funStr = string.Empty;
                    descriptionDropped = true;
                }
                string Intro1Value = null;
                string Intro2Value = null;

                var gds = GdsManager.Instance.GetGds<GdsOutbuildingsFunction>().GetItemById(int.Parse(str[1]));
                switch (gds.Intro1Type)
                {
                    case 0:
                        break;
                    case 1:
                        Intro1Value = LangUtil.GetString(gds.Intro1Value);
                        break;
                    case 2:
                        Intro1Value = gds.Intro1Value;
                        break;
                    default:
                        break;
                }

                switch (gds.Intro2Type)
                {
                    case 0:
                        break;
                    case 1:
                        Intro2Value = LangUtil.GetString(gds.Intro2Value);
                        break;
                    case 2:
                        Intro2Value = gds.Intro2Value;
                        break;
                    default:
                        break;
                }

                var functionDetails = string.Empty;
                // Both values fill two placeholders, and Intro1 alone fills one. Intro2 alone, or
                // neither value, leaves the details empty, though a newline is still appended.
                if (Intro1Value != null && Intro2Value != null)
                {
                    functionDetails = LangUtil.GetString(gds.Introduce, Intro1Value, Intro2Value);
                }
                else if (Intro1Value != null && Intro2Value == null)
                {
                    functionDetails = LangUtil.GetString(gds.Introduce, Intro1Value);
                }
                else
                {
                    functionDetails = string.Empty;
                }

                funStr = funStr + functionDetails + "\n";
            }
            return funStr;
        }
        #endregion
    }
}
