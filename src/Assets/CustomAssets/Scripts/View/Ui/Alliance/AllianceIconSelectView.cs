/*
 * Shows a popup grid of alliance flags read from the GdsAllianceFlag config table and tracks which
 * one is selected. The title is chosen from ModelView.CurrentType. Each refresh rebuilds the cells
 * from the Cell template and posts the current selection through
 * AllianceIconCell.OnSelectAllianceIcon. Any subscriber to that event, including this view while
 * it is enabled, then sees the same flag. OK forwards the selected flag through the static
 * OnChangeAllianceIcon event and closes the window; Cancel and the background TouchButton only
 * close it.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceIconSelectView : Window<AllianceIconSelectModelView>
    {
        [SerializeField]
        protected Button TouchButton;

        [SerializeField]
        protected Text TitleTxt;
        [SerializeField]
        protected Button CancelButton;
        [SerializeField]
        protected Button OkButton;
        [SerializeField]
        protected Transform ScrollTran;
        [SerializeField]
        protected AllianceIconCell Cell;

        /// <summary>
        /// Survives across refreshes, so after the first build a later Refresh keeps the user's
        /// pick instead of jumping back to the first flag.
        /// </summary>
        private AllianceFlag _allianceFlag = null;
        /// <summary>
        /// Static, so listeners subscribe without holding a reference to the window;
        /// AllianceInfoPanel turns the posted flag into a modify request.
        /// </summary>
        public static Action<AllianceFlag> OnChangeAllianceIcon;
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            string title;
            switch (ModelView.CurrentType)
            {
                case IconSelectType.ChangeFlag:
                    title = "UI_Alliance_Name_Logo";
                    break;
                case IconSelectType.CreateAlliance:
                    title = "UI_Alliance_Button_Create";
                    break;
                default:
                    title=string.Empty;
                    break;
            }
            TitleTxt.text = LangUtil.GetString(title);
            
            // Walks backwards and skips the template Cell, so the template stays under ScrollTran
            // for cloning. Only children carrying an AllianceIconCell are removed.
            for (int i = ScrollTran.childCount - 1; i >= 0; i--)
            {
                var child = ScrollTran.GetChild(i);
                if (child != Cell.transform && child.GetComponent<AllianceIconCell>() != null)
                {
                    GameObject.Destroy(child.gameObject);
                }
            }
            var dic = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetAllItem();
            foreach (var item in dic.Values)
            {
                // Previous cells are cleared above, so each refresh leaves one full set under
                // ScrollTran.
                var cell = Cell.AddChildAsLastSibling(ScrollTran);
                cell.SetData(item);
                // Defaults the selection to the first flag the dictionary yields, and only when
                // nothing was chosen yet.
                if (_allianceFlag==null)
                {
                    _allianceFlag = item;
                }
                
            }
            // With an empty table nothing is selected and no event is posted.
            if (_allianceFlag!=null)
            {
                AllianceIconCell.OnSelectAllianceIcon.SafePostEvent(_allianceFlag);
            }
        }

        protected void OnEnable()
        {
            CancelButton.onClick.AddListener(OnTouchButtonClick);
            OkButton.onClick.AddListener(OnOkButtonClick);
            TouchButton.onClick.AddListener(OnTouchButtonClick);
            // The static event outlives this object, so OnDisable must remove the same handler or
            // a disabled view would still receive selections.
            AllianceIconCell.OnSelectAllianceIcon += SelectAlianceIcon;
        }

        protected void OnDisable()
        {
            CancelButton.onClick.RemoveListener(OnTouchButtonClick);
            OkButton.onClick.RemoveListener(OnOkButtonClick);
            TouchButton.onClick.RemoveListener(OnTouchButtonClick);
            AllianceIconCell.OnSelectAllianceIcon -= SelectAlianceIcon;
        }


        private void SelectAlianceIcon(AllianceFlag flag)
        {
            _allianceFlag = flag;
        }

        private void OnTouchButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnOkButtonClick()
        {
            // The posted flag is whatever was last selected, and can be null only if the table was
            // empty.
            OnChangeAllianceIcon.SafePostEvent(_allianceFlag);
            Close(WindowAni.CloseAniNone);
        }
        
    }
}
