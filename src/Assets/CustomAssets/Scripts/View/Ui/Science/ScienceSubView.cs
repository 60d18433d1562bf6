/*
 * Lays out the research tree for one technology type inside a horizontal scroll view. Each tech
 * becomes a ScienceSubResearchCell placed by its "row;line" position, where row runs along x and
 * line along y. Cells are joined by horizontal lines to neighbouring rows and by vertical lines
 * spanning adjacent rows. UpdateView rebuilds everything from scratch on each Refresh and on every
 * science change event. The change handler saves the scroll position first, so the rebuild returns
 * the view to where the player was.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using PathologicalGames;
using Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class ScienceSubView : Window<ScienceSubModelView>
    {
        [SerializeField]
        protected Button BackButton;  // 右侧离开按钮

        [SerializeField]
        protected ScienceSubResearchCell SubCell;

        [SerializeField]
        protected ScrollRect ScrollTran;

        [SerializeField]
        protected Transform StartTran;

        [SerializeField]
        protected ScienceLine Sline;

        //左上角的位置坐标
        private Vector2 _startPos;

        //滚动条默认位置
        private float _startScroll;

        /// <summary>
        /// Cell spacing in content units: each row steps 520 along x and each line steps 187 along
        /// y.
        /// </summary>
        private int _cellWidth = 520;
        private int _cellHight = 187;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void Awake()
        {
            // The start marker set in the editor supplies the base position; UpdateView recomputes
            // its x on every rebuild and keeps its y.
            _startPos = StartTran.GetComponent<RectTransform>().anchoredPosition;
            _startScroll = 0;
        }

        protected void Start()
        {

        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(BackButtonClick);
            EventHelper.OnScienceChangeEvent += OnScienceChangeEvent;
            // Tech basic data is reinitialised each time the view is enabled.
            PlayerModel.PlayerData.InitTechBasic();
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(BackButtonClick);
            EventHelper.OnScienceChangeEvent -= OnScienceChangeEvent;
        }

        /// <summary>
        /// 科技数据变化
        /// </summary>
        private void OnScienceChangeEvent()
        {
            // Saving the current scroll first lets the rebuild restore it; Awake starts it at 0.
            _startScroll = ScrollTran.horizontalNormalizedPosition;
            UpdateView();
        }

        private void UpdateView()
        {
            //先清空ScienceSubResearchCell
            for (int i = 0; i < ScrollTran.content.childCount; i++)
            {
                // Unity defers Destroy to the end of the frame, so childCount stays constant while
                // this loop marks every old cell and line.
                Destroy(ScrollTran.content.GetChild(i).gameObject);
            }

            EDebug.Log("_startPos=" + _startPos);

            int rowIndex = 0;
            var lineDic = new Dictionary<int, bool>();//保存横线是否有变化

            Dictionary<int, List<TileCoordinate>> rowTecCoordDic = new Dictionary<int, List<TileCoordinate>>();//用于记录每行点的坐标，方便绘制竖线

            var currentMaxRow = PlayerModel.PlayerData.GetMaxRowByType(ModelView.CurrentTypeId);
            // The content width is the max row count times the cell width, so 4 rows give 2080;
            // the height is fixed at 951.
            var currentMaxWidth = currentMaxRow * _cellWidth;
            ScrollTran.content.GetComponent<RectTransform>().sizeDelta = new Vector2(currentMaxWidth, 951f);
            // Moves the first row left of the content centre. For 4 rows, x = -2080 / 2 + 230 =
            // -810.
            _startPos.x = -currentMaxWidth / 2 + 230;


            foreach (var item in ModelView.TechList)
            {
                var positionSplits = item.Position.Split(';');
                var row = int.Parse(positionSplits[0]) - 1;
                var line = int.Parse(positionSplits[1]) - 1;
                if (rowTecCoordDic.ContainsKey(row))
                {
                    rowTecCoordDic[row].Add(new TileCoordinate(row, line));
                }
                else
                {
                    rowTecCoordDic[row] = new List<TileCoordinate>();
                    rowTecCoordDic[row].Add(new TileCoordinate(row, line));
                }
                var cell = Utility.AddChildAsLastSibling(SubCell, ScrollTran.content);
                cell.GetComponent<RectTransform>().anchoredPosition = new Vector2(row * _cellWidth, line * _cellHight) + _startPos;
                cell.SetData(item, row);
                //横线
                var unLock = PlayerModel.PlayerData.CheckRowUnLock(item.TypeId, row);
                // A leading line is drawn before every cell except the first one iterated and any
                // cell in row 0; it is dimmed when the cell's own row is locked.
                if (rowIndex != 0)
                {
                    if (row != 0)
                    {
                        var currentLine = Utility.AddChildAsLastSibling(Sline, ScrollTran.content);
                        currentLine.GetComponent<RectTransform>().anchoredPosition = new Vector2(row * _cellWidth - 160, line * _cellHight + 17) + _startPos;
                        currentLine.SetData(LineEnum.FrontLine, 1, 1, !unLock);
                    }
                }
                if (row != currentMaxRow - 1)
                {
                    // A trailing line follows each cell not in the last row; it is masked when
                    // either this row or the next one is locked.
                    var nextUnLock = PlayerModel.PlayerData.CheckRowUnLock(item.TypeId, row + 1);
                    bool isMask = !unLock || !nextUnLock;
                    lineDic[row] = false;
                    if (!lineDic.ContainsKey(row))
                        lineDic.Add(row, isMask);
                    else if (isMask)
                        lineDic[row] = isMask;
                    var currentLine1 = Utility.AddChildAsLastSibling(Sline, ScrollTran.content);
                    currentLine1.GetComponent<RectTransform>().anchoredPosition = new Vector2(row * _cellWidth + 173, line * _cellHight + 17) + _startPos;
                    currentLine1.SetData(LineEnum.BackLine, 1, 1, isMask);
                }

                //设置scroll初始位置
                ScrollTran.horizontalNormalizedPosition = _startScroll;
                rowIndex++;
            }

            //竖线
            foreach (var item in rowTecCoordDic.Keys)
            {
                // A vertical connector is drawn only when both row r and row r+1 hold techs. It
                // spans the smallest to the largest line found in either row; minLine starts at 99
                // so any real line replaces it.
                int index = item + 1;
                int maxLine = 0;
                int minLine = 99;
                if (rowTecCoordDic.ContainsKey(index))
                {
                    #region 竖线
                    List<TileCoordinate> cList = rowTecCoordDic[item];
                    List<TileCoordinate> nextCList = rowTecCoordDic[index];
                    //找最大行数
                    foreach (var c in cList)
                    {
                        if (c.Z > maxLine)
                        {
                            maxLine = c.Z;
                        }
                        if (c.Z < minLine)
                        {
                            minLine = c.Z;
                        }
                    }
                    foreach (var nC in nextCList)
                    {
                        if (nC.Z > maxLine)
                        {
                            maxLine = nC.Z;
                        }
                        if (nC.Z < minLine)
                        {
                            minLine = nC.Z;
                        }
                    }

                    if (item != currentMaxRow - 1)
                    {
                        var currentLine1 = Utility.AddChildAsLastSibling(Sline, ScrollTran.content);
                        currentLine1.name = $"VLine_{item}_{minLine}";
                        currentLine1.GetComponent<RectTransform>().anchoredPosition = new Vector2(item * _cellWidth + 174 + 40 * 2 + 12, minLine * _cellHight + 15) + _startPos;
                        // Every row other than the last wrote an entry into lineDic while its
                        // cells were placed, so this lookup finds one.
                        var isMask = lineDic[item];//直接取上一个横线的mask值
                        currentLine1.SetData(LineEnum.VerticalLine, 1, (maxLine - minLine) * _cellHight + 4, isMask);
                    }
                    #endregion
                }
            }
        }

        private void BackButtonClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            // Plays the back sound and closes the view without a closing animation.
            Close(WindowAni.CloseAniNone, null);
        }
    }
}
