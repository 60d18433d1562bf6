/*
 * Download states that count from None at 0 up to WaitToRemove at 5.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    public enum DownloadState
    {
        None = 0,
        Start,
        Update,
        Success,
        Error,
        WaitToRemove
    }
}
