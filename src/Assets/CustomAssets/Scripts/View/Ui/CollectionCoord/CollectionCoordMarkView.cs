/*
 * Runs the window that saves a map coordinate as a bookmark, working on the CollectionCoord held
 * by its model view. Start names resource and monster tiles from config and remembers the name of
 * empty tiles. It then shows the coordinate and name through Refresh. Confirming takes the mark
 * type from the position of the first selected toggle and the name from the input field, then
 * sends a mark request. Only when the reply arrives is the returned mark added to the player data
 * and the window closed. The share button posts the same coordinate to chat without saving it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.CollectionCoord;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CollectionCoord
{
    public class CollectionCoordMarkView:Window<CollectionCoordModleView>
    {

     
        #region Fields

        [SerializeField]
        protected Button ComfirmBtn;

        [SerializeField]
        protected Text ComfirmBtnText;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Text CancelBtnText;

        [SerializeField]
        protected Button BgCloseBtn;

        [SerializeField]
        protected Text PointX;
        [SerializeField]
        protected Text PointY;

        [SerializeField]
        protected InputField InputMark;

        [SerializeField]
        protected List<CodToggle> MarkToggleGroup;

        [SerializeField]
        protected Button ShareBtn;

        #endregion
        /// <summary>
        /// The name the mark had when the window opened; it stays null for every tile type except
        /// empty tiles.
        /// </summary>
        private string OldName;
        /// <summary>
        /// Same object as ModelView.CollectionCoord; Refresh points it at new data when new data
        /// arrives.
        /// </summary>
        private CollectionMarkInfo CurMarkInfo;


        #region Unity Callbacks
        protected void Start()
        {
            CancelBtnText.text = LangUtil.GetString("UI_Button_Cancel");
            ComfirmBtnText.text = LangUtil.GetString("IDS_Name_Favorite_Confirm");

            ComfirmBtn.onClick.AddListener(OnComfirmCollection);
            CancelBtn.onClick.AddListener(OnClose);
            BgCloseBtn.onClick.AddListener(OnClose);
            ShareBtn.onClick.AddListener(OnShareClick);
            BgCloseBtn.tag = "BackBtn";
            CommonViewUtil.SetBgColor(BgCloseBtn.GetComponent<Image>());
            // A missing mark is replaced with an empty one, so the rest of Start has an object to
            // read and write.
            if (ModelView.CollectionCoord == null)
            {
                ModelView.CollectionCoord = new CollectionMarkInfo();
            }
            CurMarkInfo = ModelView.CollectionCoord;
            // Resource and monster tiles are named from their config entry, using Level as the
            // lookup id. OldName is only kept for empty tiles, so for other tile types confirming
            // with an empty input keeps the current name.
            switch ((WorldPointType)CurMarkInfo.Tiletype)
            {
                case WorldPointType.PointtypeNone:
                    OldName = CurMarkInfo.Name;
                    break;
                case WorldPointType.PointtypeResourceOil:
                case WorldPointType.PointtypeResourceSteel:
                case WorldPointType.PointtypeResourceCan:
                case WorldPointType.PointtypeResourceTombarthite:
                    ResourceField resourceField = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(CurMarkInfo.Level);
                   
                    if (resourceField != null)
                    {    
                        CurMarkInfo.Name = LangUtil.GetString(resourceField.Name);
                        this.ModelView.CollectionCoord.Name = CurMarkInfo.Name;
                    }
                    break;
                case WorldPointType.PointtypeUser:
                    CurMarkInfo.Name = CurMarkInfo.Name;
                   break;
                case WorldPointType.PointtypeMonster:
                    EnemyField field = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(CurMarkInfo.Level);

                    if (field != null)
                    {
                        CurMarkInfo.Name = LangUtil.GetString(field.Name);
                        this.ModelView.CollectionCoord.Name = CurMarkInfo.Name;
                    }

                    break;
            }
            // The first toggle is passed true through SetAble; this indexing needs the list to
            // hold at least one toggle.
            MarkToggleGroup[0].SetAble(true);
            Refresh();
        }

        
        void OnShareClick()
        {
            string name = this.ModelView.CollectionCoord.Name;
            // Shares the name and coordinate stored in the model, which can differ from unsaved
            // text in the input field.
            bool ok = ChatModelView.ShareBookMark(name, this.ModelView.CollectionCoord.Coord.X, this.ModelView.CollectionCoord.Coord.Z);
            string _text = ok ? "UI_Chat_Share_Success" : "UI_Chat_Share_Fail_No_Alliance";
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(_text));
        }
        void OnClose()
        {
            Close();
        }

        private void OnComfirmCollection()
        {
            if (this.ModelView.CollectionCoord == null)
                return;
            // The type is set on the model object before the request is built, because the request
            // carries that same object.
            this.ModelView.CollectionCoord.Type = GetIsOnToggleType();
            string InputMarkText = InputMark.text;
            // An empty input falls back to OldName when one was kept, and otherwise to the name
            // already on the mark. For example, a resource tile with an empty field keeps its
            // config name.
            if (InputMarkText != String.Empty)
            {
                this.ModelView.CollectionCoord.Name = InputMarkText;
            }
            else
            {
                this.ModelView.CollectionCoord.Name = OldName ?? this.ModelView.CollectionCoord.Name;
            }
            ReqTileCoordMark req = new ReqTileCoordMark();
            req.Coord = this.ModelView.CollectionCoord;
            // The window stays open until ResListCallBack runs.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqTileCoordMark, req, ResListCallBack);
        }

        void ResListCallBack(Byte[] data)
        {
            // The reply is parsed as the same message type, and its Coord, not the local object,
            // is what gets added to the player's list.
            ReqTileCoordMark n = ReqTileCoordMark.Parser.ParseFrom(data);
            PlayerModel.PlayerData.AddCollectionCoord(n.Coord);
            Close();
        }

        /// <summary>
        /// Returns the tag of the first toggle that is on, or an empty string when none is.
        /// </summary>
        string getIsOnToggleName()
        {
            foreach (CodToggle codToggle in MarkToggleGroup)
            {
                if (codToggle.IsOn)
                {
                    return codToggle.tag;
                }
            }
            return string.Empty;
        }

       CollectionMarkInfo.Types.CollectionMarkType GetIsOnToggleType()
        {
            // The toggle's position in MarkToggleGroup is cast straight to the enum, so the list
            // order must follow the enum order. If the first toggle that is on sits at index 2,
            // the result is value 2. With no toggle on, the result is Preference.
            for (int i = 0; i < MarkToggleGroup.Count; ++i)
            {
                CodToggle codToggle = MarkToggleGroup[i];
                if (codToggle.IsOn)
                {
                    return (CollectionMarkInfo.Types.CollectionMarkType)i;
                }
            }
            return CollectionMarkInfo.Types.CollectionMarkType.Preference;
        }

        #region Abstract Method
        /// <summary>
        /// When data is passed in, the model's mark is replaced and CurMarkInfo follows it. In both
        /// cases the fields are then redrawn from the model, and PointY shows the Z component.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (dataChangedInfos!=null)
            {
                this.ModelView.CollectionCoord = (CollectionMarkInfo)dataChangedInfos;
                this.CurMarkInfo = this.ModelView.CollectionCoord;
            }
            if (this.ModelView.CollectionCoord != null)
            {
                PointX.text = this.ModelView.CollectionCoord.Coord.X.ToString();
                PointY.text = this.ModelView.CollectionCoord.Coord.Z.ToString();

                InputMark.text = this.ModelView.CollectionCoord.Name;
            }
        }
        #endregion
        #endregion

    }
}
