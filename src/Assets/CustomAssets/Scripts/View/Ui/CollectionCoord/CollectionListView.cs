/*
 * Lists the player's saved bookmarks of one mark type in a scroll view, with three toggles that
 * choose Preference, Ally or Enemy. The whole list is rebuilt from the player's mark list whenever
 * the type changes, and whenever EventHelper raises a refresh event while the window is enabled. A
 * rebuild destroys the old cells and clones a new cell from the Rect template for each matching
 * mark. The close, cancel and OK buttons all just close the window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CollectionCoord;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CollectionCoord
{
    public class CollectionListView : Window<CollectionListModelView>
    {
       

        #region Fields
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Text CancelBtnText;

        [SerializeField]
        protected CodToggle Tog1;

        [SerializeField]
        protected CodToggle Tog2;
        [SerializeField]
        protected CodToggle Tog3;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected CollectionCell Rect;

        [SerializeField]
        protected Button  OkBtn;
        #endregion

        /// <summary>
        /// The filter used by UpdateList; Start sets it to Preference.
        /// </summary>
        private CollectionMarkInfo.Types.CollectionMarkType  CurListType;

        private  List<CollectionCell> _list = new List<CollectionCell>(); 
       
        #region Unity Callbacks

        private void OnEnable()
        {
            // Subscribed only while the window is enabled and removed in OnDisable, so a disabled
            // window does not rebuild on refresh events.
            EventHelper.OnCollectCellRefreshClick += OnRefreshclick;
        }

        private void OnDisable()
        {
            EventHelper.OnCollectCellRefreshClick -= OnRefreshclick;
        }

        private void OnRefreshclick()
        {
            UpdateList();
        }
      
       
        private void Start()
        {
            TitleText.text = LangUtil.GetString("IDS_Name_BoardTitle_Collections");
            CancelBtnText.text= LangUtil.GetString("UI_Button_Cancel");
            CloseBtn.onClick.AddListener(OnBackClick);
            CancelBtn.onClick.AddListener(OnBackClick);
            OkBtn.onClick.AddListener(OnBackClick);
            CloseBtn.tag = "BackBtn";
            // Assigned rather than added, so each toggle's onValueChanged holds only this handler.
            Tog1.onValueChanged = OnTogValeChange;
            Tog2.onValueChanged = OnTogValeChange;
            Tog3.onValueChanged = OnTogValeChange;
            CurListType = CollectionMarkInfo.Types.CollectionMarkType.Preference;
            UpdateList();
            CommonViewUtil.SetBgColor(CloseBtn.GetComponent<Image>());
        }

        private void OnBackClick()
        {
            Close();
        }

        private void OnTogValeChange(bool obj)
        {
            // Events for a toggle turning off are ignored; the rebuild happens for the toggle
            // turning on.
            if(!obj)
                return;
            // The toggles are checked in order, so if several are on the last one wins: with Tog2
            // and Tog3 both on, the type is Enemy.
            if(Tog1.IsOn)
                CurListType = CollectionMarkInfo.Types.CollectionMarkType.Preference;
            if (Tog2.IsOn)
                CurListType = CollectionMarkInfo.Types.CollectionMarkType.Ally;
            if (Tog3.IsOn)
                CurListType = CollectionMarkInfo.Types.CollectionMarkType.Enemy;
            UpdateList();
        }

        private void UpdateList()
        {
            // Cells are destroyed and the list is cleared before rebuilding, so no cell from the
            // previous type remains.
            foreach (CollectionCell collectioncell in _list)
            {
                Destroy(collectioncell.gameObject);
            }
            _list.Clear();
            RepeatedField<CollectionMarkInfo> listInfo = PlayerModel.PlayerData.CollectionCoordMarkList;
            for (int i = 0; i < listInfo.Count; i++)
            {
                CollectionMarkInfo item = listInfo[i];
                
                if (item.Type == CurListType)
                {
                   // Each match gets a clone of the Rect template appended under the scroll
                   // content, in the order of the player's list.
                   CollectionCell cell = Utility.AddChildAsLastSibling(Rect, Scroll.content);
                    cell.SetData(item);
                    _list.Add(cell);
                }
            }
        }

        
       
        /// <summary>
        /// Builds six identical sample marks at (23,100) with tile type 1 and level 4.
        /// </summary>
        private RepeatedField<CollectionMarkInfo> getTestListInfo()
        {
            RepeatedField<CollectionMarkInfo> list = new RepeatedField<CollectionMarkInfo>();
            for (int i = 0; i < 6; i++)
            {
                CollectionMarkInfo markInfo = new CollectionMarkInfo();
                markInfo.Coord = new TileCoordinate();
                markInfo.Name = "wahah";
                markInfo.Coord.X = 23;
                markInfo.Coord.Z = 100;
                markInfo.Tiletype = 1;
                markInfo.Level = 4;
                markInfo.Tiletype = 1;
                list.Add(markInfo);
            }
            return list;
        }
        #region Abstract Method

        protected override void Refresh(object dataChangedInfos = null)
        {
           
        }

        #endregion 
        #endregion
    }
}
