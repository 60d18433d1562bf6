// The host example: what the (missing) prefab files of the mail, chat, alliance, friends and ranking windows hold: their lists' content and cell templates.
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.View.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Ui.ChatView;
using Assets.CustomAssets.Scripts.View.Ui.Friend;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.View.Ui.MailBoxView;
using Assets.CustomAssets.Scripts.View.Ui.Ranking;
using Object = UnityEngine.Object;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        private static bool _socialPrepared;
        private static GameServer.TranslateStandIn _translation;

        /// <summary>
        /// The chat's translation service on this machine: the stand-in on a free port of
        /// 127.0.0.1, and the game's setting (TranslateHelper.TranslateUrl) pointed at it.
        /// </summary>
        public static void StartTranslation()
        {
            if (_translation != null)
            {
                return;
            }
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            var port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _translation = new GameServer.TranslateStandIn(port);
            Assets.CustomAssets.Scripts.View.Ui.ChatView.TranslateHelper.TranslateUrl = _translation.Url;
            Console.WriteLine("[host] translation stand-in started at " + _translation.Url);
        }

        /// <summary>
        /// The list windows of mail, chat, alliance, friends and rankings, as their prefab files hold them: each scroll
        /// list has its content, each cell template field the cell's prefab with its script.
        /// </summary>
        public static void PrepareSocialWindows()
        {
            if (_socialPrepared)
            {
                return;
            }
            _socialPrepared = true;
            ListCell("MailListView", "CellObj", typeof(MailListCell));
            // The mail list's select-all and delete show in edit mode only, in its edit bar.
            Nest(Resources.Load<GameObject>("maillistview"), "EditBarGroup/EditBar", "SelectAllToggleGroup", "DeleteButtonGroup");
            ListCell("MonsterReportView", "CellObj", typeof(MonsterReportCell));
            ListCell("CollectionReportView", "CellObj", typeof(CollectionReportCell));
            // The report rows' reward templates are hidden parts of the row; the dead-troop tip holds its
            // text and shows while its button is pressed.
            Template<TableViewItem>("MonsterReportView/MonsterReportCell", "RewardItem");
            Template<TableViewItem>("CollectionReportView/CollectionReportCell", "RewardResPrefab");
            Template<TableViewItem>("CollectionReportView/CollectionReportCell", "RewardItemPrefab");
            var monsterRow = Resources.Load<GameObject>("MonsterReportView/MonsterReportCell").transform;
            monsterRow.Find("DeadTipText").SetParent(monsterRow.Find("DeadTipTran"), false);
            monsterRow.Find("DeadTipTran").gameObject.SetActive(false);
            ListCell("AllianceBattleStateView", "CellObj", typeof(AllianceBattleStateCell));
            // The rows that the windows copy (and activate) from a template part of theirs: the template is hidden.
            Template<MailRewardView>("mailrewardview", "RewardCell");
            Template<ScoutReportView>("scoutreportview", "HeroHeadCell");
            Template<FriendView>("friendview", "Cell");
            Template<FriendView>("friendview", "AddFriedCell");
            Template<FriendView>("friendview", "BlackFriedCell");
            Template<AllianceRecommendList>("alliancerecommendlist", "RecommendCell");
            Template<AllianceHelpView>("alliancehelpview", "Cell");
            Template<AllianceRecordView>("alliancerecordview", "Rect");
            Template<AllianceRenameTitleView>("alliancerenametitleview", "Cell");
            // The chest window's boards sit in their tabs' parts, each listing copies of its row (the window's Rect or HelpRect, hidden, with its reward template; its claim button's label tells the chest's state); its first tab is on, and its tabs share one group.
            var treasure = Find<AllianceTreasureView>("AllianceTreasureView");
            foreach (var (board, tab, row) in new[] { ("UNOpenBoard", "MyTreasureBoard", "Rect"), ("WaitOpenBoard", "OpeningBoard", "Rect"), ("CanHelpBoard", "HelpBoard", "HelpRect") })
            {
                var part = (Component)Field(treasure, board);
                part.transform.SetParent((Transform)Field(treasure, tab), false);
                var cell = (Component)Field(treasure, row);
                Serialize(part, "CellObj", cell.gameObject);
                cell.gameObject.SetActive(false);
                ((Component)Field(cell, "ItemRect")).gameObject.SetActive(false);
                Nest(cell.gameObject, "GainBtn", "OpeningTxt");
            }
            OneGroup("AllianceTreasureView", "MyTreasureTog", "OpeningTog", "HelpTog");
            Serialize(Field(treasure, "MyTreasureTog"), "_isOn", true);
            Template<AllianceCounterattackView>("alliancecounterattackview", "Rect");
            Template<AllianceCounterattackRewardsView>("alliancecounterattackrewardsview", "Rect");
            // The create window's input panel opens from its name, short name and description buttons only.
            Template<AllianceCreateView>("alliancecreateview", "Rect");
            // The member lists' rank groups (the alliance's own, one looked up): an icon per title, and
            // member rows, a prefab of their own with the chat button in a slot of the row.
            foreach (var owner in new Component[] { Find<AllianceMemberView>("AllianceView"), Find<AllianceCheckMemberListView>("AllianceCheckMemberListView") })
            {
                var ranks = (AllianceMemberTitleCell)Template(owner, "RankCell", typeof(AllianceMemberTitleCell));
                var icons = new GameObject[Enum.GetValues(typeof(Com.Albetro.Cod.Protocol.AllianceTitleType)).Length];
                for (var i = 0; i < icons.Length; i++)
                {
                    icons[i] = Child(ranks.gameObject, "MemberIcon" + i);
                    icons[i].SetActive(false);
                }
                Serialize(ranks, "MemberIcons", icons);
                var msg = ((Component)Field(Template(ranks, "Cell", typeof(AllianceMemberCellNew)), "MsgBtn")).transform;
                if (msg.parent.name != "MsgSlot")
                {
                    msg.SetParent(Child(msg.parent.gameObject, "MsgSlot").transform, false);
                }
            }
            // A member's actions that need a permission start hidden.
            foreach (var action in new[] { "EvevateBtn", "ReduceBtn", "RemoveBtn", "TranferBtn" })
            {
                Resources.Load<GameObject>("alliancememberoperateview").transform.Find(action + "Group").gameObject.SetActive(false);
            }
            // A building's help badge plays its animation on its first child, the button.
            Resources.Load<GameObject>("innercityalliancehelpbar").transform.GetChild(0).gameObject.AddComponent<Animator>();
            // The ranking windows' boards: each carries its board script, named for its ranking, and its cell.
            foreach (var board in new[] { "LordPower", "LordKill", "LordLevel", "CommandLevel" })
            {
                Template((Component)Board<RankBoradView>("RankingView", board == "CommandLevel" ? "CommanderLevelBoard" : board + "Board", board), "CellObj", typeof(RankingCell));
            }
            Template(Board<AllianceRankListView>("AllianceRankView", "PowerBoard", "AlliancePower"), "CellObj", typeof(AllianceRankListCell));
            Template(Board<AllianceRankListView>("AllianceRankView", "KillBoard", "AllianceDestoryEnemy"), "CellObj", typeof(AllianceRankListCell));
            // Tabs that turn each other off share one toggle group.
            OneGroup("RankingView", "LordPowerTog", "LordKillTog", "LordLevelTog", "CommandLevelTog");
            OneGroup("AllianceRankView", "PowerTog", "KillTog");
            OneGroup("AllianceView", "InfoToggle", "GridToggle", "MemberToggle");
            OneGroup("FriendView", "MyFriendToggle", "AddFriendToggle", "BlockFriendToggle");
            var friendView = Resources.Load<GameObject>("friendview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.Friend.FriendView>();
            Serialize(Field(friendView, "MyFriendToggle"), "_isOn", true);
            // Each tab's controls sit in its panel (requests and gifts go with the friend list, search and more suggestions with the add list); the request count in its badge.
            Nest(friendView.gameObject, "MyFriendViewGroup/MyFriendView", "RequestListButtonGroup", "OneKeySendButtonGroup");
            Nest(friendView.gameObject, "AddFriendViewGroup/AddFriendView", "SearchTextGroup", "SearchButtonGroup", "NextPageButtonGroup");
            Nest(friendView.gameObject, "FriendApplyFlagGroup/FriendApplyFlag", "FriendApplyNumTextGroup");
            // The request window's controls sit in the parts that it shows per list (search and invite-all for invites, refuse and accept all for friend requests, hidden until then); its row is a template.
            var apply = Resources.Load<GameObject>("alliancememberapplyview");
            Nest(apply, "SearchTranGroup/SearchTran", "SearchTextGroup", "SearchButtonGroup");
            Nest(apply, "bottomTranGroup/bottomTran", "InviteAllButtonGroup", "InvateHaveTipGroup");
            Nest(apply, "FriendBottomGroup/FriendBottom", "RefuseAllButtonGroup", "AcceptAllButtonGroup");
            apply.transform.Find("FriendBottomGroup/FriendBottom").gameObject.SetActive(false);
            Template<AllianceMemberApplyView>("alliancememberapplyview", "ApplyCell");
            // The chat's message list: its scroll view and the item prefab, one message part per kind.
            var chat = Find<ChatScroll>("ChatView");
            var scroll = chat.gameObject.AddComponent<ScrollRect>();
            scroll.content = (RectTransform)Child(chat.gameObject, "Content").transform;
            var item = Resources.Load<GameObject>("ChatView/ChatItem");
            foreach (ChatMsg.ChatMsgKind kind in Enum.GetValues(typeof(ChatMsg.ChatMsgKind)))
            {
                var script = kind == ChatMsg.ChatMsgKind.Report ? nameof(ReportMsg) : nameof(CommonMsg);
                var part = Resources.Load<GameObject>("ChatView/ChatItem/" + kind + "/" + script);
                part.name = kind.ToString();
                part.transform.SetParent(item.transform, false);
                Serialize(part.GetComponent<ChatMsg>(), "Kind", kind);
            }
            // A message's options (on a long press) are a copy of its template.
            foreach (var message in item.GetComponentsInChildren<CommonMsg>(true))
            {
                ((Component)Field(message, "OptPrefab")).gameObject.SetActive(false);
            }
            // A row's own button opens its room (or its sender's profile); the input bar's parts sit in Bottom, which the view turns off while no room is chosen;
            // the emoji panel (shown by the emoji button) holds its tabs and grids.
            item.AddComponent<Button>();
            var chatView = Resources.Load<GameObject>("chatview");
            Nest(chatView, "BottomGroup/Bottom", "InputGroup", "SendBtnGroup", "EmojiBtnGroup", "BigBroadcastToggleGroup");
            Nest(chatView, "EmojiCanvasGroupGroup/EmojiCanvasGroup", "EmojiToggleGroup", "EmojiBigToggleGroup", "EmojiGroupGroup", "EmojiBigGroupGroup");
            chatView.transform.Find("EmojiCanvasGroupGroup/EmojiCanvasGroup").gameObject.SetActive(false);
            var chatParams = chat.Params ?? new Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView.ChatModelView.ChatScrollParams();
            chatParams.itemPrefab = (RectTransform)item.transform;
            Serialize(chat, "_Params", chatParams);
            // The scene's canvas, which windows look up by name (the alliance gifts fly across it).
            var canvas = Child(GameObject.Find("UIRoot"), "Canvas");
            canvas.AddComponent<Canvas>().worldCamera = GameObject.Find("UIRoot").GetComponent<Canvas>().worldCamera;
            // The alliance's function grid shows or hides each permission button's slot.
            foreach (var button in new[] { "RequireMentButton", "ApplyButton", "NoticeButton", "NameButton", "AbbrButton", "InviteButton", "ChangeTitleNameButton" })
            {
                Wrap("AllianceView", "GridViewGroup/GridView/" + button, button + "Slot");
            }
            // The alliance store's, its restock list's and gifts' row templates are hidden parts of their prefabs.
            Template<AllianceShopView>("allianceshopview", "Rect");
            Template<AllianceStockView>("allianceshopreplenishmentview", "Rect");
            Template<Assets.CustomAssets.Scripts.View.Ui.Alliance.gift.AllianceGiftView>("alliancegiftview", "SmallGiftCell");
            // An opened gift's row shows the energy and exp it gave in its markers' texts.
            var gift = Find<Assets.CustomAssets.Scripts.View.Ui.Alliance.gift.AllianceGiftCell>("AllianceGiftView");
            foreach (var marker in new[] { "AddEnergyObject", "AddExpObject" })
            {
                Child((GameObject)Field(gift, marker), "Text").AddComponent<Text>();
            }
            // The alliance techs' header and row templates; a row's upgrade button sits in a slot that the row shows or hides.
            Template<AllianceTechnologyView>("alliancetechnologyview", "Cell");
            Template<AllianceTechnologyView>("alliancetechnologyview", "Rect");
            Template<AllianceIconSelectView>("allianceiconselectview", "Cell");
            Wrap("AllianceTechnologyView", "RectGroup/Rect/DonateBtn", "DonateSlot");
            // The alliance's info panel shows its gift level in a block two levels above the text.
            Wrap("AllianceView", "InfoViewGroup/InfoView/AlliancePresentLevelText", "PresentBlock", "PresentLevel");
        }

        /// <summary>
        /// The window's scroll lists get their content, and the view's FIELD the prefab of the
        /// cell whose script is CELL (a blank placeholder carrying it, as the prefab does).
        /// </summary>
        private static void ListCell(string window, string field, Type cell)
        {
            var prefab = Resources.Load<GameObject>(window.ToLowerInvariant());
            foreach (var scroll in prefab.GetComponentsInChildren<ScrollRect>(true).Where(s => s.content == null))
            {
                scroll.content = (RectTransform)Child(scroll.gameObject, "Content").transform;
            }
            Template(prefab.GetComponents<MonoBehaviour>().First(c => FieldType(c, field) != null), field, cell);
        }

        /// <summary>The OWNER's template FIELD becomes a prefab of its own carrying CELL, with all its parts (its item cells as Badges holds them); returns the CELL.</summary>
        private static Component Template(Component owner, string field, Type cell)
        {
            var template = Resources.Load<GameObject>(owner.name + "/" + cell.Name);
            Badges(template);
            var type = FieldType(owner, field);
            // The blank part that stood for it is no part of the prefab.
            var old = Field(owner, field);
            (old as GameObject ?? (old as Component)?.gameObject)?.SetActive(false);
            Serialize(owner, field, type == typeof(GameObject) ? template : (object)template.GetComponent(type));
            return template.GetComponent(cell);
        }

        /// <summary>The window's board FIELD (a Transform) becomes a part carrying the board script T named NAME, in the old part's place.</summary>
        private static T Board<T>(string window, string field, string name) where T : Component
        {
            var prefab = Resources.Load<GameObject>(window.ToLowerInvariant());
            var view = prefab.GetComponents<MonoBehaviour>().First(c => FieldType(c, field) != null);
            var old = (Transform)Field(view, field);
            var board = Resources.Load<GameObject>(window + "/" + field + "/" + typeof(T).Name);
            board.name = field;
            board.transform.SetParent(old.parent, false);
            Object.DestroyImmediate(old.gameObject);
            Serialize(view, field, board.transform);
            var script = board.GetComponent<T>();
            Serialize(script, "BoardName", name);
            return script;
        }

        /// <summary>The window's CodToggles FIELDS join the first one's group, as the prefab's tabs do.</summary>
        private static void OneGroup(string window, params string[] fields)
        {
            var view = Resources.Load<GameObject>(window.ToLowerInvariant()).GetComponents<MonoBehaviour>().First(c => FieldType(c, fields[0]) != null);
            object group = null;
            foreach (var field in fields)
            {
                var toggle = Field(view, field);
                group = group ?? Field(toggle, "Group");
                Serialize(toggle, "Group", group);
            }
        }

        private static T Find<T>(string window) where T : Component
        {
            return Resources.Load<GameObject>(window.ToLowerInvariant()).GetComponentInChildren<T>(true);
        }

        /// <summary>Nests the window prefab's part at PATH in new parts named OUTER … INNER, as the prefab file nests it.</summary>
        private static void Wrap(string window, string path, params string[] parents)
        {
            var part = Resources.Load<GameObject>(window.ToLowerInvariant()).transform.Find(path);
            var parent = part.parent;
            foreach (var name in parents)
            {
                parent = Child(parent.gameObject, name).transform;
            }
            part.SetParent(parent, false);
        }

        private static Type FieldType(object component, string field)
        {
            return FieldOf(component, field)?.FieldType;
        }
    }
}
