/*
 * Shows one weapon's summary panel: name, power, quality, enhancement level and icon, the three
 * main stats through a WeaponPropertyRect, and one row per secondary attribute up to
 * PropItem.Length rows. Callers push a weapon, and optionally a comparison weapon, in through
 * SetData or SetCompareData. Each of these stores the value and calls RefreshView. OnEnable also
 * calls RefreshView, so a panel that received data while inactive redraws when shown. Button
 * listeners are added in OnEnable and removed in OnDisable in matching pairs, so handlers do not
 * pile up across show and hide cycles. The info and details buttons open the WeaponSelectView
 * window for the stored weapon, and the dismantle button leads through a confirm dialog to a
 * dismantle request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponPropPartView : MonoBehaviour
    {
        [SerializeField]
        protected Text Title_txt;
        [SerializeField]
        protected Text Name_txt;
        [SerializeField]
        protected Text Qualitytext;
        [SerializeField]
        protected Text QualityNametext;
        [SerializeField]
        protected Text PowerNumText;

        [SerializeField]
        protected WeaponPropertyRect WeaponPropertyRect;

        [SerializeField]
        protected GameObject[] PropItem;
        [SerializeField]
        protected Button InfoBtn;
        [SerializeField]
        protected Button weaponInfoBtn;
        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Image QualityIcon;

        [SerializeField]
        protected Button DismantlingBtn;

        [SerializeField]
        protected Text DismantlingBtnText;

        [SerializeField]
        protected Button DetailsBtn;
        [SerializeField]
        protected Text DetailsBtnText;

        /// <summary>
        /// The weapon being displayed. It is null until a SetData call, and RefreshView draws
        /// nothing while it is null.
        /// </summary>
        WeaponInfo M_WeaqponInfo;

        /// <summary>
        /// The optional comparison weapon. It is handed to WeaponPropertyRect so the stat rows can
        /// show differences, and null means no comparison.
        /// </summary>
        WeaponInfo M_CompareWeaponInfo;

        void OnEnable()
        {
            if (InfoBtn)
            {
                InfoBtn.onClick.AddListener(this.OnClickInfoBtn);
            }
            if(weaponInfoBtn)
            {
                weaponInfoBtn.onClick.AddListener(this.OnClickInfoBtn);
            }

            // The label text is set only when the button exists, so DismantlingBtnText must be
            // assigned whenever DismantlingBtn is.
            if(DismantlingBtn!= null)
            {
                this.DismantlingBtnText.text = LangUtil.GetString("UI_Weapon_DismantingBtn");
                this.DismantlingBtn.onClick.AddListener(this.OnDismantlingBtn);
            }

            if(DetailsBtn)
            {
                DetailsBtnText.text = LangUtil.GetString("UI_Weapon_Details_Title");
                DetailsBtn.onClick.AddListener(this.OnDetailsBtn);
            }
            // Redraws from whatever data is already stored. It returns at once if SetData has not
            // been called yet.
            RefreshView();
        }

        /// <summary>
        /// Removes exactly the handlers OnEnable added, so the next OnEnable does not register them
        /// a second time.
        /// </summary>
        protected void OnDisable()
        {
            if (InfoBtn)
            {
                InfoBtn.onClick.RemoveListener(this.OnClickInfoBtn);
            }
            if (weaponInfoBtn)
            {
                weaponInfoBtn.onClick.RemoveListener(this.OnClickInfoBtn);
            }

            if (DetailsBtn)
            {
                DetailsBtn.onClick.RemoveListener(this.OnDetailsBtn);
            }

            if (DismantlingBtn)
            {
                DismantlingBtn.onClick.RemoveListener(this.OnDismantlingBtn);
            }
        }

        void OnClickInfoBtn()
        {
            // The UI model type is set to Weapon before the window opens, and the stored weapon is
            // passed as that window's data.
            CityView.CurUiModelType = UIModelType.Weapon;
            CODWindowManager.Instance.Open(
                UiViewEnum.WeaponSelectView,
                M_WeaqponInfo, 
                WindowLayer.Window, 
                WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Takes one of two paths. An equipped weapon only gets an error box and no request is
        /// sent. Otherwise a confirm box shows the dismantle yield, and its confirm action sends
        /// the request.
        /// </summary>
        void OnDismantlingBtn()
        {
            if(M_WeaqponInfo.IsEquiped())
            {
                MessageBoxInfo info = new MessageBoxInfo();
                info.Contents = LangUtil.GetString("UI_Message_Text_Weapon_DismantleError_Equiped");
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.ConfirnAction = OnClose;
                info.CancelText = LangUtil.GetString("UI_Button_Cancel");
                info.CancelAction = null;
                Singleton<MessageBoxManager>.Instance.Show(info);
                return;
            }

            // The yield count is inserted as the first argument of the localized tips string.
            int count = WeaponHelpManager.GetDismantlingCount(M_WeaqponInfo);
            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Contents = LangUtil.GetString("UI_Weapon_DismantingTips", new string[] { count.ToString() });
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.ConfirnAction = OnConfirmCallBack;
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            messageBoxInfo.CancelAction = null;
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        /// <summary>
        /// Confirm action of the equipped-error box. It does nothing, so confirming only dismisses
        /// the box.
        /// </summary>
        void OnClose()
        {

        }

        void OnDetailsBtn()
        {
            OnClickInfoBtn();
        }

        void OnConfirmCallBack()
        {
            // The dismantle request takes a list of weapon ids, so the single id is wrapped in a
            // one-element list.
            List<long> list = new List<long>();
            list.Add(M_WeaqponInfo.WeaponId);
            PlayerNetManager.ReqWeaponDismantling(list);
        }

        /// <summary>
        /// Hides every attribute row first, so rows used by a previous weapon with more attributes
        /// do not stay visible.
        /// </summary>
        void CleanPropUI()
        {
            for( int i = 0 ; i < this.PropItem.Length; ++i)
            {
                this.PropItem[i].gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Fills rows in the enumeration order of SecondAttr, one row per entry, and stops when the
        /// rows run out. For example, with 5 attributes and 3 rows, only the first 3 attributes are
        /// shown.
        /// </summary>
        void RefreshProp()
        {
            this.CleanPropUI();
            MapField<int, int> attributes = M_WeaqponInfo.SecondAttr;
            if (attributes.Count <= 0 || PropItem.Length <= 0) return;
            int index = 0;
            foreach(var  d in attributes)
            {
                GameObject go = PropItem[index];
                go.gameObject.SetActive(true);
                // Each row object must have children named NameText and NumText with Text
                // components.
                Text NameText = go.transform.Find("NameText").GetComponent<Text>();
                Text NumText = go.transform.Find("NumText").GetComponent<Text>();
                WeaponAdditiveAtbList data = M_WeaqponInfo.GetCurAdditiveAtbByEffectId(d.Key);
                // When no additive attribute matches the key, the name text keeps whatever it
                // showed before.
                if (data != null)
                {
                    NameText.text = LangUtil.GetString(data.Descript);
                }

                // The value is read as hundredths of a percent. For example, 1250 becomes
                // "+12.50%", and 5 becomes "+0.05%" because "#0.00" keeps one integer digit.
                NumText.text = "+" + (d.Value / 100.0 ).ToString("#0.00") + "%";

                // Pre-increment: after filling row index, it checks whether a next row exists
                // before the loop continues.
                if (++index >= PropItem.Length) return;
            }
        }

        /// <summary>
        /// Returns early, leaving the previous display untouched, when there is no weapon or the
        /// weapon has no basic config. The text fields are filled first, then the stat rows, then
        /// the attribute rows.
        /// </summary>
        void RefreshView()
        {
            if (M_WeaqponInfo == null)
            {
                return;
            }
            WeaponBasic wb = M_WeaqponInfo.getWeaponBasic();
            if (wb == null)
            {
                return;
            }

            // InitRare drives the colour of the name, quality name and level texts and the choice
            // of quality sprite.
            int Rare = M_WeaqponInfo.InitRare;

            Name_txt.text = LangUtil.GetString(wb.Name);
            Name_txt.color = CODUtil.GetColorByRare(Rare);

            PowerNumText.text = M_WeaqponInfo.GetCurrentPower().ToString();

            // QualityNametext and QualityIcon are optional in the prefab. Name_txt, PowerNumText,
            // Icon, Qualitytext and WeaponPropertyRect are used without checks.
            if(QualityNametext != null)
            {
                QualityNametext.text = M_WeaqponInfo.GetQualityName();
                QualityNametext.color = CODUtil.GetColorByRare(Rare);
            }

            if (QualityIcon != null)
            {
                QualityIcon.sprite = CODUtil.GetSpriteByRare(Rare);
            }

            Icon.sprite =  CODUtil.GetWeaponSpriteByName(M_WeaqponInfo.getWeaponBasic().IconName);

            // Level 0 clears the text. Level 3 shows "+3" in the rarity colour.
            if (M_WeaqponInfo.WeaponLevel > 0)
            {
                Qualitytext.text = "+" + M_WeaqponInfo.WeaponLevel;
                Qualitytext.color = CODUtil.GetColorByRare(Rare);
            }
            else
            {
                Qualitytext.text = string.Empty;
            }

            WeaponPropertyRect.SetWeaponPropertyInfo(M_WeaqponInfo, M_CompareWeaponInfo);

            RefreshProp();
        }

        /// <summary>
        /// Leaves M_CompareWeaponInfo unchanged, so a comparison set earlier still applies to the
        /// new weapon.
        /// </summary>
        public void SetData(WeaponInfo info)
        {
            M_WeaqponInfo = info;
            RefreshView();
        }

        public void SetData(WeaponInfo info, WeaponInfo compareInfo)
        {
            M_WeaqponInfo = info;
            M_CompareWeaponInfo = compareInfo;
            RefreshView();
        }

        /// <summary>
        /// Replaces only the comparison weapon and redraws the current weapon against it.
        /// </summary>
        public void SetCompareData(WeaponInfo info)
        {
            M_CompareWeaponInfo = info;
            RefreshView();
        }
    }
}
