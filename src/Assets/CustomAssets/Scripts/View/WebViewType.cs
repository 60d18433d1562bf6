/*
 * Web view kinds, where Unused gets 0 implicitly and UnoWebView is explicitly 1.
 */
namespace Assets.CustomAssets.Scripts.View
{
    public enum WebViewType
    {
        Unused,
        UnoWebView = 1,
    }
}
