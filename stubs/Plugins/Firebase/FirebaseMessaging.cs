// Stands for Firebase Cloud Messaging (Firebase.Messaging): no push service here, so no token or message ever arrives.
using System;

namespace Firebase.Messaging
{
    public class FirebaseMessage
    {
        public string From { get; set; } = string.Empty;
        public string MessageId { get; set; } = string.Empty;
    }

    public sealed class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token) { Token = token; }
        public string Token { get; }
    }

    public sealed class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage message) { Message = message; }
        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;
    }
}
