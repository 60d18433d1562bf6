namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Download
{
    public enum DownloadTaskStatus
    {
        Todo = 0,
        Doing,
        Done,
        Error
    }
}
