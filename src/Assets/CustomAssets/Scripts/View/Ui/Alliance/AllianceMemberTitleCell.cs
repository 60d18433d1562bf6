/*
 * One collapsible group of alliance members who share a title. SetData fills in the header and
 * keeps the member list. Opening the group rebuilds one AllianceMemberCellNew per member under
 * MemberContent, and closing destroys them. SetOpen only records a request, which Start applies
 * after it attaches the click listener, so a group can be marked open before it has started.
 */
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Components;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberTitleCell: MonoBehaviour
    {
        [SerializeField]
        protected GameObject[] MemberIcons;
        [SerializeField]
        protected Text LevelNameTxt;
        [SerializeField]
        protected Text NumText;
        [SerializeField]
        protected Button OpenBtn;
        [SerializeField]
        protected CodToggle SwitchBtn;
        [SerializeField]
        protected Transform MemberContent; 
        [SerializeField]
        protected AllianceMemberCellNew Cell;  

        private bool _isSelf = false;
        private bool _open = false;
        private bool _needOpen = false;

        private List<AllianceMemberInfo> _list = new List<AllianceMemberInfo>();

        void Start()
        {
            OpenBtn.onClick.AddListener(OnOpenClick);
            // _open is reset so that the toggle in OnOpenClick flips it to true.
            if (_needOpen)
            {
                _open = false;
                OnOpenClick();
            }
        }

        private void OnOpenClick()
        {
            _open = !_open;
            SwitchBtn.IsOn = _open;
            if (_open)
            {
                // Old rows are destroyed before new ones are added. Unity defers Destroy to the
                // end of the frame, so the old rows are removed then.
                for (int i = 0; i < MemberContent.childCount; i++)
                {
                    Destroy(MemberContent.GetChild(i).gameObject);
                }
                for (int i = 0; i < _list.Count; i++)
                {
                    var cell = Utility.AddChildAsLastSibling(Cell, MemberContent, null);
                    cell.SetData(_list[i], _isSelf);
                }
            }
            else
            {
                MemberContent.DestroyAllChildren();
            }
        }

        public void SetData(AllianceTitleType title, int num, List<AllianceMemberInfo> list, bool isSelf)
        {
            // Activates the icon whose index equals the title's enum value, so MemberIcons needs
            // an entry for every title passed in.
            MemberIcons[(int)title].SetActive(true);
            LevelNameTxt.text = CODUtil.GetAllianceTitleStringByTitle(title, true);
            NumText.text = num.ToString();
            // Keeps the caller's list reference rather than copying it; rows are built from it
            // only when the group opens.
            _list = list;
            _isSelf = isSelf;
        }
        
        public void SetOpen(bool value)
        {
            _needOpen = value;
        }
    }
}
