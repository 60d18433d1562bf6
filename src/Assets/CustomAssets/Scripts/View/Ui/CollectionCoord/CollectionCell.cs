/*
 * Shows one saved map bookmark in the collection list and handles its row actions. SetData stores
 * the mark and picks its icon from the tile type. The button handlers then act on that stored
 * mark: they share it to chat, delete it after a confirmation box, rename it when editing of the
 * name field ends, or jump the world map to its coordinate. Delete and rename follow the same
 * order: build the request, check a sync event against the player data, apply it locally through
 * PlayerState, then send the request to the server. Every handler returns early until SetData has
 * given the cell a mark.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CollectionCoord
{
    public class CollectionCell: MonoBehaviour
    {
        [SerializeField]
        protected InputField NameTxt;
        [SerializeField]
        protected Text DesTxt;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Button ShareBtn;
        [SerializeField]
        protected Button DeleteBtn;
        [SerializeField]
        protected Text PointX;
        [SerializeField]
        protected Text Point;
        [SerializeField]
        protected Button GoToBtn;
        /// <summary>
        /// Set only by SetData; it holds the object passed in, so a rename writes straight onto it.
        /// </summary>
        private CollectionMarkInfo CurMarkInfo;
        // Use this for initialization

        void Start()
        {
            ShareBtn.onClick.AddListener(OnShareClick);
            DeleteBtn.onClick.AddListener(OnDeleteClick);
            NameTxt.onEndEdit.AddListener(OnEditEnded);
            GoToBtn.onClick.AddListener(OnGoToClick);
        }
        void OnShareClick()
        {
            if (CurMarkInfo == null)
                return;
            // The result of ShareBookMark picks the tip text; a false result is shown as the
            // no-alliance failure.
            bool ok = ChatModelView.ShareBookMark(CurMarkInfo.Name,CurMarkInfo.Coord.X,CurMarkInfo.Coord.Z);
            string _text = ok ? "UI_Chat_Share_Success" : "UI_Chat_Share_Fail_No_Alliance";
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(_text));
        }
        void OnDeleteClick()
        {
            if (CurMarkInfo == null)
                return;
            MessageBoxInfo pop = new MessageBoxInfo();
            pop.Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention");
            pop.Contents = LangUtil.GetString("IDS_Name_Collect_Delete_Confirm");
            pop.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            // Deletion runs only if the user confirms in the message box.
            pop.ConfirnAction = DeleteHandle;
            Singleton<MessageBoxManager>.Instance.Show(pop);
        }

        private void DeleteHandle()
        {
            ReqTileCoordDel req = new ReqTileCoordDel();
            req.Coord = CurMarkInfo;
            long serverTime = Utility.GetServerTime();
            var eventData = new TileCoordDelSyncEventData()
            {
                UpdateTime = serverTime,
                ReqMsg = req
            };
            // If the event fails the check, the method stops here and neither PlayerState nor the
            // server request is reached.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            // The local update is applied before the request goes out and does not wait for the
            // server reply.
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqTileCoordDel, req, ReqDelCallBack);
        }

        void OnEditEnded(string s)
        {
            // An empty input or an unchanged name sends nothing, and the field keeps the typed
            // text.
            if (CurMarkInfo == null || s == String.Empty || CurMarkInfo.Name == s)
                return;
            // The new name goes onto the mark first, so the request built next carries it.
            CurMarkInfo.Name = s;
            ReqTileCoordDel req = new ReqTileCoordDel();
            req.Coord = CurMarkInfo;
            long serverTime = Utility.GetServerTime();
            var eventData = new TileCoordCollectChangeSyncEventData()
            {
                UpdateTime = serverTime,
                ReqMsg = req
            };
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqTileCoordChange, req, ReqChangeCallBack);
        }
        void ReqDelCallBack(Byte[] data)
        {
           
        }

        void ReqChangeCallBack(Byte[] data)
        {
        }

        void OnGoToClick()
        {
            if (CurMarkInfo == null || CurMarkInfo.Coord == null)
            {
                return;
            }
            // The tile coordinate is turned into a world position for the map jump event, and then
            // the list window is closed.
            Vector3 _pos = WorldMapHelper.GetPositionByCoord(CurMarkInfo.Coord);
            Utility.SafePostEvent(WorldMapView.QuickGotoTile, _pos, CurMarkInfo.Coord);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.CollectionListView);
        }

        public void SetData(CollectionMarkInfo info)
        {
            CurMarkInfo = info;
            NameTxt.text = info.Name;
            // Shown as (X,Z); Z is the second map coordinate.
            PointX.text = "("+info.Coord.X+","+info.Coord.Z+")";
            // Fallback icon for tile types with no case below.
            string _icon = "icon_grassland";
            switch ((WorldPointType)info.Tiletype)
            {
                case WorldPointType.PointtypeMonster:
                    _icon = "icon_world_monster";
                    // For monsters, Param holds the enemy id as text; if it is empty or no config
                    // entry matches, the generic monster icon stays.
                    if (!string.IsNullOrEmpty(info.Param))
                    {
                        int enemyId = Int32.Parse(info.Param);
                        EnemyField enemy = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(enemyId);
                        if (enemy != null)
                        {
                            // One icon step per five levels, rounded up and capped at 6. Level 12
                            // gives 12/5 = 2, plus 1 for the remainder, so
                            // Icon_wmp_chr_EnemyBase03. Level 10 gives 2, and level 40 gives 8,
                            // which is capped to 6.
                            int enemyNHIcon = enemy.Level/5 + (enemy.Level%5 == 0 ? 0:1);
                            if (enemyNHIcon > 6)
                                enemyNHIcon = 6;
                            _icon = string.Format("Icon_wmp_chr_EnemyBase0{0}", enemyNHIcon);
                        }
                    }
                    break;
                case WorldPointType.PointtypeUser:
                    _icon = "icon_city";
                    break;
                case WorldPointType.PointtypeResourceCan:
                    _icon = "icon_FoodManufacturer";
                    break;
                case WorldPointType.PointtypeResourceOil:
                    _icon = "icon_refinery";
                    break;
                case WorldPointType.PointtypeResourceSteel:
                    _icon = "icon_SteelPlant";
                    break;
                case WorldPointType.PointtypeResourceTombarthite:
                    _icon = "icon_tombarthite";
                    break;
                case WorldPointType.PointtypeWorldboss:
                    // Param is parsed as the boss id; if no boss config matches, the grassland
                    // icon is kept.
                    int bossId = Int32.Parse(info.Param);
                    WorldBoss boss = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(bossId);
                    if (boss != null)
                    {
                        _icon = boss.Icon;
                    }
                    break;
            }
            Icon.sprite = CODAssetManager.Load<Sprite>(_icon);
        }

    }
}
