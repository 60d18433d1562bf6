/*
 * Event arguments for a finished download, which DownloadComponent raises through Game.Event. Each
 * class's Id returns its EventId value, and EventManager uses that value to choose the handlers.
 * Both classes carry the task's serial id, file path, URI and the UserData given to AddDownload,
 * so a listener can match an event to its own request. The failure class also carries the error
 * text.
 */
using Assets.CustomAssets.Scripts.Foundation.GameFramework.Event;

namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend.Events
{
    /// <summary>
    /// A download has been written to DownloadPath.
    /// </summary>
    public class DownloadSuccessEventArgs : GameEventArgs
    {
        public DownloadSuccessEventArgs(int serialId, string downloadPath, string downloadUri, object userData)
        {
            SerialId = serialId;
            DownloadPath = downloadPath;
            DownloadUri = downloadUri;
            UserData = userData;
        }

        public override int Id
        {
            // EventManager.FireNow looks up handlers by this value.
            get { return (int) EventId.DownloadSuccess; }
        }

        /// <summary>
        /// The value that AddDownload returned for this task.
        /// </summary>
        public int SerialId { get; private set; }
        public string DownloadPath { get; private set; }
        public string DownloadUri { get; private set; }
        /// <summary>
        /// The same object that was passed to AddDownload.
        /// </summary>
        public object UserData { get; private set; }
    }

    /// <summary>
    /// A download has failed with ErrorMessage.
    /// </summary>
    public class DownloadFailureEventArgs : GameEventArgs
    {
        public DownloadFailureEventArgs(int serialId, string downloadPath, string downloadUri, string errorMessage, object userData)
        {
            SerialId = serialId;
            DownloadPath = downloadPath;
            DownloadUri = downloadUri;
            ErrorMessage = errorMessage;
            UserData = userData;
        }

        public override int Id
        {
            // Handlers of failed downloads are registered under this id.
            get { return (int) EventId.DownloadFailure; }
        }

        public int SerialId { get; private set; }
        public string DownloadPath { get; private set; }
        public string DownloadUri { get; private set; }
        /// <summary>
        /// The helper's request error, or the message of the exception raised while writing the
        /// file.
        /// </summary>
        public string ErrorMessage { get; private set; }
        public object UserData { get; private set; }
    }
}
