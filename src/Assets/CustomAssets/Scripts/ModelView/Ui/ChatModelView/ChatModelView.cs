/*
 * Backs the chat window. SetData picks the current room from a ChatParam, and History lazily loads
 * messages from ChatNetwork's local cache. Text, emoji and broadcasts are sent through ChatNetwork
 * after the text is cleaned. While enabled, it listens to network events: messages for the current
 * room are appended to history, every new message is announced through OnNewMessageWrapper, and
 * gained history batches are prepended from cache. Pulling older history tries the cache first and
 * falls back to a server request, whose reply arrives through OnGainChatMessageDown. The static
 * delegates OnRoomTypeChanged, OnGainHistory and OnNewMessageWrapper are how controllers learn of
 * room switches, older history and new messages.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.Player;
using frame8.ScrollRectItemsAdapter.Util;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UFramework;
using System.Linq;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView
{
	/// <summary>
	/// Parameter for SetData; this class reads only ChatRoomId from it.
	/// </summary>
	public class ChatParam
	{
		public string ChatRoomId;
		public string DefaultMessage = string.Empty;
		public ChatOpenType MyOpenType;
	}

	public class ChatModelView : WindowModelViewBase
	{
		/// <summary>
		/// Scroll list parameters whose items are chat message wrappers.
		/// </summary>
		[Serializable]
		public class ChatScrollParams:BaseParamsWithPrefabAndData<ChatNetwork.ChatMessageWrapper>
		{
			public UnityEngine.Sprite[] AvailableChatImages;

			public override float ItemPrefabSize
			{
				get {
					// Uses the prefab height but never less than 120: a 90-high prefab gives 120,
					// a 150-high one gives 150.
					return UnityEngine.Mathf.Max(itemPrefab.rect.height, 120);
				}
			}
		}

		public ChatParam MyChatParam;

		/// <summary>
		/// Message cache for the current room; null or empty makes the next History read reload it.
		/// </summary>
		private List<ChatNetwork.ChatMessageWrapper> _history;

		/// <summary>
		/// base.SetData is not called here; the room switch and the change event are its only
		/// effects.
		/// </summary>
		public override void SetData (object param)
		{
			// A null or non-ChatParam param throws here or on the next line.
			MyChatParam = (ChatParam)param;
			SetCurrentChatRoom (MyChatParam.ChatRoomId);
			SafePostDataChangeEvent ();
		}

		/// <summary>
		/// Handlers are attached here and removed in OnDisable, so network events reach this view
		/// only while it is enabled.
		/// </summary>
		protected void OnEnable(){
			EventHelper.OnSendChatMessageDown += SendChatMessageDown;
			EventHelper.OnGainChatMessageDown += OnGainChatMessageDown;
		}

		protected void OnDisable()
		{
			EventHelper.OnSendChatMessageDown -= SendChatMessageDown;
			EventHelper.OnGainChatMessageDown -= OnGainChatMessageDown;
			// OnGainHistory is static, so this drops every subscriber, not only those added by
			// this instance.
			OnGainHistory = null;
		}

		/// <summary>
		/// Batch size used for both cache reads and server history requests.
		/// </summary>
		public uint PullHistoryCount { get {return 20;} }

		public ChatRoomMessageInfo CurrentChatRoom { get; private set;}

		public List<ChatNetwork.ChatMessageWrapper> History {
			get {
				// Reloads whenever the cache is null or empty. With no current room, it loads the
				// list from GetSingleChatRooms instead of room messages.
				if (_history == null || _history.Count == 0) {
					if (CurrentChatRoom != null) {
						_history = ChatNetwork.GetHistory (PullHistoryCount, CurrentChatRoom.ChatRoom.RoomId);
					} else if (CurrentChatRoom == null) {
						_history = ChatNetwork.GetSingleChatRooms ();
					}
				}

				return _history;
			}
		}

		public void SetCurrentChatRoom(string roomId){
			// Choosing the room that is already current does nothing: history is kept and
			// OnRoomTypeChanged does not fire.
			if (CurrentChatRoom != null && CurrentChatRoom.ChatRoom.RoomId == roomId) {
				return;
			}
			// Clearing keeps the same list instance; History then sees it empty and reloads for
			// the new room.
			if(_history != null)
			{
				_history.Clear ();
			}

			// The region room is compared first, then the union room only when one exists, since
			// UnionChatRoom can be null. Any other id is looked up through ChatNetwork and may
			// yield null.
			if (roomId == ChatNetwork.RegionChatRoom.ChatRoom.RoomId) {
				CurrentChatRoom = ChatNetwork.RegionChatRoom;
			} else if(ChatNetwork.UnionChatRoom != null && roomId == ChatNetwork.UnionChatRoom.ChatRoom.RoomId ) {
				CurrentChatRoom = ChatNetwork.UnionChatRoom;
			} else {
				CurrentChatRoom = ChatNetwork.GetChatRoom (roomId);
				// A looked-up room holding exactly one message triggers a pull for older history
				// right away.
				if (CurrentChatRoom != null && CurrentChatRoom.ChatMessage.Count==1)
				{
					PullForHistory();
				}
			}
			// Posted after every switch, including when the lookup returned null.
			Utility.SafePostEvent (OnRoomTypeChanged);
		}

		public ChatNetwork.ERoomType RoomType { get; private set;}

		/// <summary>
		/// The on new message wrapper, public for other object to fetch.
		/// </summary>
		public static System.Action<ChatNetwork.ChatMessageWrapper> OnNewMessageWrapper;

		/// <summary>
		/// RoomType 变化的时候.
		/// </summary>
		public static	System.Action OnRoomTypeChanged;

		/// <summary>
		/// 获取历史消息时，调用此委托来通知 ctrl 刷新
		/// </summary>
		public static System.Action OnGainHistory;

		/// <summary>
		/// 发送普通聊天.
		/// </summary>
		/// <param name="input">Input.</param>
		public void SendChat (string input)
		{
			// Cleaning runs before the empty check, so input made only of line breaks or tabs,
			// such as "\n\t", becomes empty and nothing is sent.
			string msg = ReplaceBBCode (input);
			// Empty unless the current room is a single room.
			string targetUid = GetTargetUid ();
			if (string.IsNullOrEmpty (msg)) {
				return;
			}
			// Needs a current room; CurrentChatRoom is dereferenced here.
			ChatNetwork.SendChatMsg (msg, CurrentChatRoom.ChatRoom, targetUid);
		}

		/// <summary>
		/// 发送大喇叭.
		/// </summary>
		/// <param name="input">Input.</param>
		public void SendBroadcast (string input)
		{
			// The sender name is prefixed: a player named N sending "hi" produces "[N]:hi". Unlike
			// SendChat, there is no empty check.
			string msg = string.Format ("[{0}]:{1}", PlayerModel.PlayerData.Name, ReplaceBBCode (input));
			ChatNetwork.SendBigBroadcast (msg);
		}

		/// <summary>
		/// Sends the emoji.
		/// </summary>
		/// <param name="emojiName">Emoji name.</param>
		public void SendEmoji (string emojiName)
		{
			string targetUid = GetTargetUid ();
			ChatNetwork.SendChatEmoji (emojiName, CurrentChatRoom.ChatRoom, targetUid);
		}
		/// <summary>
		/// 如果是私聊房间，返回目标 uid, 否则，返回空字符串
		/// </summary>
		/// <returns>The target Uid.</returns>
		private string GetTargetUid(){
			// In a single room, the target is the first user whose Uid differs from the player's
			// id as a string. If no such user exists, an empty string is returned.
			if (CurrentChatRoom.RoomType == (uint)ChatNetwork.ERoomType.Single) {
				ChatUserInfo user =CurrentChatRoom.Users.FirstOrDefault (usr => usr.Uid != PlayerModel.PlayerData.Id.ToString ());
				if (user != null) {
					return user.Uid;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Replaces the BBCode.
		/// </summary>
		/// <returns>The text without BBCode.</returns>
		/// <param name="input">Input.</param>
		private string ReplaceBBCode(string input)
		{
			// Angle brackets become square brackets, so "<b>x</b>" becomes "[b]x[/b]". Line feeds,
			// tabs and carriage returns are then removed, so "a\nb" becomes "ab".
			string msg = input.Replace("<", "[").Replace(">", "]");
			return msg.Replace("\n",string.Empty).Replace("\t",string.Empty).Replace("\r", string.Empty);
		}

		private void SendChatMessageDown (SendChatMessageDown sendMessageDown)
		{
			// With no room selected, incoming messages are dropped and OnNewMessageWrapper is not
			// posted.
			if (CurrentChatRoom == null)
				return;
			ChatNetwork.MessageModel msg = new ChatNetwork.MessageModel () { Message = sendMessageDown.ChatMessage };
			ChatNetwork.ChatMessageWrapper wrapper = new ChatNetwork.ChatMessageWrapper (msg);
			// 服务器端在有新人加入房间后，会向房间内全员广播一条消息.
			// 它出现有延迟，可能在加入房间返回前后的任意时刻, 需要避免这个消息列举在最近消息里
			if (sendMessageDown.ChatMessage.RoomId == CurrentChatRoom.ChatRoom.RoomId) {
				// Creates the list if it was never loaded, so the first message still has
				// somewhere to go.
				if (_history == null) {
					_history = new List<ChatNetwork.ChatMessageWrapper> ();
				}
				_history.Add(wrapper);
			}

			// Posted for every message that gets here, whether or not it belongs to the current
			// room.
			Utility.SafePostEvent (OnNewMessageWrapper, wrapper);
		}

		public void PullForHistory ()
		{
			if (CurrentChatRoom == null) {
				return;
			}
			// Stays 0 when history is empty, which the check below treats as nothing to pull.
			// Example: a first order of 50 looks up to 20 cached messages relative to 50, while 1
			// returns at once.
			ulong currentFirstOrder = 0;
			if (History != null && History.Count > 0) {
				currentFirstOrder = History [0].MessageModel.Message.Order;
			}
			if (currentFirstOrder <= 1 ) {
				//说明已经没有最初的消息，无需再 pull.
				return;
			}
			List<ChatNetwork.ChatMessageWrapper> cashFinding = ChatNetwork.GetHistory (PullHistoryCount, currentFirstOrder, CurrentChatRoom.ChatRoom.RoomId);
			if (cashFinding != null && cashFinding.Count > 0) {
				PrependToHistory (cashFinding);
			} else if (currentFirstOrder > 1 ) {
				// On a cache miss, asks the server instead. The reply comes back through
				// OnGainChatMessageDown, which then prepends from cache.
				ChatNetwork.RequestHistory (currentFirstOrder, PullHistoryCount, CurrentChatRoom.ChatRoom.RoomId, CurrentChatRoom.ChatRoom.RoomType);
			}
		}

		private void OnGainChatMessageDown(GainChatMessageDown gain, ulong sendTime){
			if (CurrentChatRoom == null)
				return;
			// Gain batches with no entry for the current room are ignored.
			ChatRoomMessageInfo findRoom = gain.ChatRoomMessage.FirstOrDefault (item => item.ChatRoom.RoomId == CurrentChatRoom.ChatRoom.RoomId);
			if (findRoom == null) 
			{
				return;
			}
			//已经 pull第一条消息之后，每次 gain时再本地去获取 20条来显示。
			ulong currentFirstOrder = 0;
			// Unlike PullForHistory, there is no lower-bound check here, so an empty history
			// passes order 0 to the cache lookup.
			if (History != null && History.Count > 0) {
				currentFirstOrder = History [0].MessageModel.Message.Order;
			}
			// Fetches up to 20 cached messages relative to the current first order and places
			// them at the front.
			List<ChatNetwork.ChatMessageWrapper> cashFinding = ChatNetwork.GetHistory (PullHistoryCount, currentFirstOrder, CurrentChatRoom.ChatRoom.RoomId);
			if (cashFinding != null && cashFinding.Count > 0) {
				PrependToHistory (cashFinding);
			} 
		}

		/// <summary>
		/// Puts older messages in front of the history and tells the view.
		/// </summary>
		private void PrependToHistory (List<ChatNetwork.ChatMessageWrapper> cashFinding)
		{
			// Sorted newest first, so inserting each item at the front leaves the history in
			// ascending order.
			cashFinding.Sort (delegate(ChatNetwork.ChatMessageWrapper a, ChatNetwork.ChatMessageWrapper b) {
				return b.MessageModel.Message.Order.CompareTo (a.MessageModel.Message.Order);
			});
			// Example: cached orders sorted to 5, 4, 3 and inserted at index 0 in turn give 3, 4,
			// 5 ahead of the existing messages.
			foreach (ChatNetwork.ChatMessageWrapper msg in cashFinding) {
				History.Insert (0, msg);
			}
			// Fires after every prepend so controllers redraw with the older messages.
			if (OnGainHistory != null) {
				OnGainHistory ();
			}
		}


		/// <summary>
		/// 向联盟聊天室发送坐标书签链接
		/// </summary>
		/// <param name="bookmark">书签名称.</param>
		/// <param name="x">坐标 x.</param>
		/// <param name="y">坐标 y.</param>
		public static bool ShareBookMark (string bookmark, int x,int y)
		{
			// Works only when the player has a union chat room; otherwise it returns false without
			// sending. Example: bookmark "Base" at 10,20 fills the localized template with "Base
			// 10,20".
			if (ChatNetwork.UnionChatRoom != null) {
				string shareBookmarkContent = LangUtil.Format ("UI_Chat_Share_Coordinate", new object[]{string.Format ("{0} {1},{2}", bookmark, x, y)});
				ChatNetwork.SendChatMsg (shareBookmarkContent, ChatNetwork.UnionChatRoom.ChatRoom,string.Empty);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 战报分享.
		/// </summary>
		/// <returns><c>true</c>, if battle report was shared, <c>false</c> otherwise.</returns>
		/// <param name="mail">Mail.</param>
		/// <param name="isWin">If set to <c>true</c> is win.</param>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public static bool ShareBattleReport (ProtoMailInfo mail, string enemyName,string enemyPic,bool isWin, bool isActive, MailType mailType)
		{
			// Same union-room requirement; true means the share was handed to ChatNetwork.
			if (ChatNetwork.UnionChatRoom != null) {

				ChatNetwork.ShareReportMsg (mail.Id, enemyName,enemyPic, isWin, isActive, ChatNetwork.UnionChatRoom.ChatRoom, mailType);
				return true;
			}
			return false;
		}
	}
}
