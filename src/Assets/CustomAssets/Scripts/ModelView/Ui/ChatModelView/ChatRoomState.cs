/*
 * Pairs a chat room id with a count of new messages. Both constructors start the count at zero;
 * the parameterless one leaves RoomId null.
 */
using System;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView
{
	public class ChatRoomState
	{
		public ChatRoomState(String roomId)
		{
			RoomId = roomId;
			NewMessageNumber = 0;
		}

		public ChatRoomState()
		{
			NewMessageNumber = 0;
		}

		public String RoomId { get; set;}

		public int NewMessageNumber { get; set;}

	}
}
