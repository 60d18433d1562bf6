/*
 * Callback delegate types for download, request error and post results, plus a response handler
 * contract that pairs an ok callback on bytes with an error callback taking a message and a code.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public delegate void DownloadBytesOk(byte[] bytes);

    public delegate void DownloadTxtOk(string txt);

    public delegate void ErrorHandler(string errorMessage, string errorCode);

    public delegate void OkHandler(byte[] data);

    public delegate void PostErrorHandler(string errorMsg);

    public delegate void PostOkHandler(string result);

    public interface IResponseHandler
    {
        void OkHandler(byte[] data);

        void ErrorHandler(string errorMessage, string errorCode);
    }
}
