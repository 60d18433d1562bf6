/*
 * One selectable suit tab in a list of suit buttons. SetData reads the suit config for the name,
 * icon and button colour, and marks the cell selected when its id equals the current suit id.
 * Cells coordinate through the static OnSuitTogSelectBtnClick event. A click posts this cell's
 * suit id, and every enabled cell compares that id with its own, so only cells with the clicked id
 * show their marker. The owning view listens to the same event to switch suits.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipSuitDisplayTogCell : MonoBehaviour
    {
        [SerializeField]
        private Text Txt;

        [SerializeField]
        private Text SuitNameText;

        [SerializeField]
        private Button TogSelectBtn;

        [SerializeField]
        private Transform SelectTrans;

        [SerializeField]
        private Image Icon;

        [SerializeField]
        private Image BgImage;
        
        /// <summary>
        /// Shared by all instances. Handlers are added in OnEnable and removed in OnDisable, so
        /// inactive cells stop reacting.
        /// </summary>
        public static Action<int> OnSuitTogSelectBtnClick;
        
        private int _suitId;
        private bool _select;
        
        public void SetData(int suitId, int currentSuitId){
            _suitId = suitId;
            var suitInfo = GdsManager.Instance.GetGds<GdsSuitSet>().GetItemById(_suitId);
            SuitNameText.text = LangUtil.GetString(suitInfo.Name);
            Icon.sprite = CODUtil.GetSpriteByName(suitInfo.BtnPic);
            if(BgImage){
                // Prepends '#' so the config value is parsed as an HTML hex colour. The success
                // result is not checked.
                ColorUtility.TryParseHtmlString($"#{suitInfo.BtnColor}", out var color);
                BgImage.color = color;
            }
            _select = suitId == currentSuitId;
            if(SelectTrans)
                SelectTrans.gameObject.SetActive(_select);
        }

        private void OnEnable() {
            OnSuitTogSelectBtnClick += SuitTogSelectBtnClick;
            if(TogSelectBtn)
                TogSelectBtn.onClick.AddListener(OnTogSelectBtnClick);
        }

        private void OnDisable() {
            OnSuitTogSelectBtnClick -= SuitTogSelectBtnClick;
            if(TogSelectBtn)
                TogSelectBtn.onClick.RemoveListener(OnTogSelectBtnClick);
        }

        /// <summary>
        /// Runs on every enabled cell for each posted click, including the cell that sent it.
        /// </summary>
        private void SuitTogSelectBtnClick(int suitId){
            _select = suitId == _suitId;
            SelectTrans.gameObject.SetActive(_select);
        }

        private void OnTogSelectBtnClick(){
            Utility.SafePostEvent(OnSuitTogSelectBtnClick, _suitId);
            
        }
    }
}
