/*
 * Shows the wounded army entries as rows of six cubes in a scroll view, with one shared detail bar
 * that opens under the clicked row. SetList stores the list and Showlist rebuilds every row, keyed
 * by row index in _dic. Clicks on a cell arrive through the static WaitHealCube.WaitHealClick
 * event, which is only handled while this component is enabled. WaitHealClick then moves the
 * detail bar to sit after the clicked row, toggles it and resizes the content. The check-all
 * button hands the whole current list to whoever listens on the static SelectAll action.
 */
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SoldierListRect : MonoBehaviour
    {
        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected WaitDetailBar DetailBar;

        [SerializeField]
        protected WaitCubeBar Cube;
        [SerializeField]
        protected Text PercentTxt;
        [SerializeField]
        protected Button CheckAllBtn;
        /// <summary>
        /// Static, so every listener receives the list from whichever instance's button was
        /// pressed.
        /// </summary>
        public static Action<List<ArmyInfo>> SelectAll;
        private int _maxLine;
        private int _currentselectline;
        private int _currentselectindex;
        /// <summary>
        /// Content height with the detail bar closed, set by Showlist.
        /// </summary>
        private float _currentBagHeight;
        private List<ArmyInfo> _list;
        private readonly Dictionary<int, WaitCubeBar> _dic = new Dictionary<int, WaitCubeBar>();

        protected void OnEnable()
        {
            WaitHealCube.WaitHealClick += WaitHealClick;
        }

        protected void OnDisable()
        {
            WaitHealCube.WaitHealClick -= WaitHealClick;
        }


        public void SetList(RepeatedField<ArmyInfo> list)
        {
            // A null field becomes an empty list, which shows no rows.
            var tlist = new List<ArmyInfo>();
            if (list != null)
            {
                foreach (var info in list)
                {
                    tlist.Add(info);
                }
            }
            SetList(tlist);
        }

        public void SetList(List<ArmyInfo> list)
        {
            _list = list;
            Showlist();
        }

        /// <summary>
        /// Start is called on the frame when a script is enabled just before
        /// any of the Update methods is called the first time.
        /// </summary>
        void Start()
        {
            CheckAllBtn.onClick.AddListener(OnCheckClick);
        }

        void OnCheckClick()
        {
            Utility.SafePostEvent(SelectAll, _list);
        }

        void WaitHealClick(int line, int index, ArmyInfo pai)
        {
            for (int i = _maxLine - 1; i >= 0; i--)
            {
                if (i < line)
                {
                    _dic[i].transform.SetSiblingIndex(i);
                }
                else if (i == line)
                {
                    _dic[i].transform.SetSiblingIndex(i);
                    // Clicking the same cell while its detail is open closes the bar; any other
                    // click opens it with the new entry.
                    if (_currentselectindex == index && _currentselectline == line && DetailBar.gameObject.active)
                    {
                        DetailBar.gameObject.SetActive(false);
                    }
                    else
                    {
                        DetailBar.gameObject.SetActive(true);
                        DetailBar.SetData(pai);
                    }
                    DetailBar.transform.SetSiblingIndex(i + 1);
                }
                else if (i > line)
                {
                    _dic[i].transform.SetSiblingIndex(i + 1);
                }
            }
            // The previous cell is deselected first, so when it is also the clicked cell, the
            // state set below wins.
            _dic[_currentselectline].GetItemByIndex(_currentselectindex).SetSelect(false);
            if (DetailBar.gameObject.active)
            {
                // 390.5 is added for the open detail bar.
                Scroll.content.sizeDelta = new Vector2(0, _currentBagHeight + 390.5f);
                _dic[line].GetItemByIndex(index).SetSelect(true);
            }
            else
            {
                Scroll.content.sizeDelta = new Vector2(0, _currentBagHeight);
                _dic[line].GetItemByIndex(index).SetSelect(false);
            }
            _currentselectindex = index;
            _currentselectline = line;
        }

        void Showlist()
        {
            foreach (var dicvalue in _dic)
            {
                Destroy(dicvalue.Value.gameObject);
            }
            // The detail bar is closed and the selection reset to row 0, cell 0, which matches the
            // first row built below.
            DetailBar.gameObject.SetActive(false);
            _dic.Clear();
            _currentselectline = 0;
            _currentselectindex = 0;
            int sum = 0;
            if (_list != null)
            {
                // Row count is (Count - 1) / 6 plus one for a non-empty list, and each row takes six
                // items, so only the last row may be partly filled: 12 items give 2 rows holding 6 and 6.
                int maxLine = (_list.Count - 1) / 6;
                if (_list.Count > 0)
                {
                    maxLine++;
                }
                for (int i = 0; i < maxLine; i++)
                {
                    var list = new List<ArmyInfo>();
                    for (int j = i * 6; j < (i + 1) * 6; j++)
                    {
                        if (j < _list.Count)
                        {
                            list.Add(_list[j]);
                            sum += _list[j].Count;
                        }
                    }
                    WaitCubeBar cube = Cube.AddChildAsLastSibling(Scroll.content);
                    cube.SetLine(i);
                    cube.SetData(list);
                    _dic.Add(i, cube);
                }
            }
            // With no rows there is nothing to select, so check-all is disabled.
            CheckAllBtn.interactable = _dic.Count > 0;

            _maxLine = _dic.Count;
            // Each row adds 178.4 to the height: 2 rows give 356.8.
            _currentBagHeight = 178.4f * _maxLine;
            Scroll.content.sizeDelta = new Vector2(0, _currentBagHeight);
        }
    }
}
