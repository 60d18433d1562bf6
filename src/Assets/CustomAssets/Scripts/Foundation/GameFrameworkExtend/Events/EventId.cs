/*
 * Integer event ids where Reserved holds 0, so DownloadStart is 1 and DownloadCheckFailure is 5.
 */
namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend.Events
{
    public enum EventId
    {
        Reserved = 0,
        DownloadStart,
        DownloadUpdate,
        DownloadSuccess,
        DownloadFailure,
        DownloadCheckFailure
    }
}
