/*
 * Edits one text attribute of the player's alliance (name, abbreviation, outside description or
 * notice), chosen by ModelView.Type. Refresh fills in the title, the current text, the gold label
 * and the input's character limit from the player's alliance info and from the settings row with
 * id 1. It also shows either the plain confirm button or the gold one. Either button sends a
 * ReqModifyAllianceAttr with the typed text and closes the window straight away. The float tip for
 * the changed attribute appears only when the request's callback runs.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Com.Albetro.Cod.Protocol;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAttrChangeView : Window<AllianceAttrChangeModelView>
    {
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected Button SureBtn;
        /// <summary>
        /// Refresh shows this button's parent instead of SureBtn's for name and abbreviation
        /// changes, which carry a gold price shown in GoldTxt.
        /// </summary>
        [SerializeField] protected Button SureGoldBtn;
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected Text GoldTxt;
        [SerializeField] protected InputField TextInput;

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCancelClick);
            CancelBtn.onClick.AddListener(OnCancelClick);
            SureBtn.onClick.AddListener(OnSureClick);
            SureGoldBtn.onClick.AddListener(OnGoldSureClick);
        }

        private void OnSureClick()
        {
            ReqModifyAllianceAttr req = new ReqModifyAllianceAttr();
            req.AttrType = ModelView.Type;
            req.Content = TextInput.text;

            // The type is copied into a local so the callback, which runs after the window below
            // has already closed, uses the type that was sent rather than reading ModelView later.
            var tmpType = ModelView.Type;
            PlayerNetManager.ReqModifyAllianceAttr(req, () =>
            {
                switch (tmpType)
                {
                    case AllianceAttrType.AttrTypeName:
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Name"));
                            break;
                        }
                    case AllianceAttrType.AttrTypeSimpleName:
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Abbreviation"));
                            break;
                        }
                    case AllianceAttrType.AttrTypeDesc:
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Outside_Anouncement"));
                            break;
                        }
                    case AllianceAttrType.AttrTypeNotice:
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Anouncement"));
                            break;
                        }
                    case AllianceAttrType.AttrTypeFlag:
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Modify_Banner"));
                            break;
                        }
                }
            });

            // Closes without waiting for the reply; any feedback comes from the callback's tip
            // above.
            OnCancelClick();
        }


        private void OnGoldSureClick()
        {
            // Sends exactly the same request as the plain button; no gold amount is part of the
            // request.
            OnSureClick();
        }

        private void OnCancelClick()
        {
            base.Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The settings row with id 1 holds the gold prices and the length strings for each
            // attribute.
            var gds = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            // Stays 1 only if no case below matches; each case overwrites it through TryParse,
            // which sets it to 0 when the text is not a number.
            int maxNeed = 1;
            switch (this.ModelView.Type)
            {
                case AllianceAttrType.AttrTypeDesc:
                    SureGoldBtn.transform.parent.gameObject.SetActive(false);
                    SureBtn.transform.parent.gameObject.SetActive(true);
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Name_Change_Introduction");
                    GoldTxt.text = String.Empty;
                    TextInput.text = PlayerModel.PlayerData.GetAllianceInfo().Desc;
                    // Length settings are ';'-separated and the second entry is the limit, e.g.
                    // "4;200" gives a characterLimit of 200; a non-numeric entry gives 0, which a
                    // Unity InputField treats as no limit.
                    var stmp = gds.AllianceIntroLenth.Split(';');
                    Int32.TryParse(stmp[1], out maxNeed);
                    TextInput.characterLimit = maxNeed;
                    break;
                case AllianceAttrType.AttrTypeName:
                    // Name and abbreviation changes cost gold, so they show the gold button and
                    // its price; description and notice show the plain button and clear GoldTxt.
                    SureGoldBtn.transform.parent.gameObject.SetActive(true);
                    SureBtn.transform.parent.gameObject.SetActive(false);
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Name_Change_Alliance_Name");
                    GoldTxt.text = gds.ChangeAllianceName.ToString();
                    TextInput.text = PlayerModel.PlayerData.GetAllianceInfo().Name;
                    stmp = gds.AllianceNameLenth.Split(';');
                    Int32.TryParse(stmp[1], out maxNeed);
                    TextInput.characterLimit = maxNeed;
                    break;
                case AllianceAttrType.AttrTypeNotice:
                    SureGoldBtn.transform.parent.gameObject.SetActive(false);
                    SureBtn.transform.parent.gameObject.SetActive(true);
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Name_Enter_Notice");
                    GoldTxt.text = String.Empty;
                    TextInput.text = PlayerModel.PlayerData.GetAllianceInfo().Notice;
                    stmp = gds.AllianceNoticeLenth.Split(';');
                    Int32.TryParse(stmp[1], out maxNeed);
                    TextInput.characterLimit = maxNeed;
                    break;
                case AllianceAttrType.AttrTypeSimpleName:
                    SureGoldBtn.transform.parent.gameObject.SetActive(true);
                    SureBtn.transform.parent.gameObject.SetActive(false);
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Name_Change_Short_Name");
                    GoldTxt.text = gds.ChangeAllianceAbbreName.ToString();
                    TextInput.text = PlayerModel.PlayerData.GetAllianceInfo().Nickname;
                    stmp = gds.AllianceAbbreLenth.Split(';');
                    Int32.TryParse(stmp[1], out maxNeed);
                    TextInput.characterLimit = maxNeed;
                    break;
            }
        }
    }
}
