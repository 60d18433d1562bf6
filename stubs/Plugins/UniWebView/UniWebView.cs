// Stands for UniWebView: this machine has no web view, so pages report an error and scripts answer a failure.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every callback here runs synchronously inside the call that triggers it, so handlers fire before
/// Load, Show, Hide or EvaluateJavaScript return, unlike UniWebView, which reports them later from
/// the native view.
/// </summary>
public enum UniWebViewTransitionEdge { None, Top, Left, Bottom, Right }

/// <summary>The answer to EvaluateJavaScript.</summary>
public class UniWebViewNativeResultPayload
{
    public string identifier;
    public string resultCode;
    public string data;
}

/// <summary>A "scheme://path?key=value&amp;…" message sent from a page.</summary>
public struct UniWebViewMessage
{
    public string RawMessage { get; }
    public string Scheme { get; }
    public string Path { get; }
    public Dictionary<string, string> Args { get; }

    public UniWebViewMessage(string rawMessage)
    {
        RawMessage = rawMessage ?? string.Empty;
        Args = new Dictionary<string, string>();
        string rest = RawMessage;
        int schemeEnd = rest.IndexOf("://", StringComparison.Ordinal);
        Scheme = schemeEnd >= 0 ? rest.Substring(0, schemeEnd) : string.Empty;
        if (schemeEnd >= 0) rest = rest.Substring(schemeEnd + 3);
        int q = rest.IndexOf('?');
        Path = Uri.UnescapeDataString(q >= 0 ? rest.Substring(0, q) : rest);
        if (q < 0) return;
        foreach (var pair in rest.Substring(q + 1).Split('&'))
        {
            if (pair.Length == 0) continue;
            int eq = pair.IndexOf('=');
            string key = Uri.UnescapeDataString(eq >= 0 ? pair.Substring(0, eq) : pair);
            Args[key] = eq >= 0 ? Uri.UnescapeDataString(pair.Substring(eq + 1)) : string.Empty;
        }
    }
}

public class UniWebView : MonoBehaviour
{
    public delegate void PageStartedDelegate(UniWebView webView, string url);
    public delegate void PageFinishedDelegate(UniWebView webView, int statusCode, string url);
    public delegate void PageErrorReceivedDelegate(UniWebView webView, int errorCode, string errorMessage);
    public delegate void MessageReceivedDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate void KeyCodeReceivedDelegate(UniWebView webView, int keyCode);
    public delegate bool ShouldCloseDelegate(UniWebView webView);

    public event PageStartedDelegate OnPageStarted;
    public event PageFinishedDelegate OnPageFinished;
    public event PageErrorReceivedDelegate OnPageErrorReceived;
    public event MessageReceivedDelegate OnMessageReceived;
    public event KeyCodeReceivedDelegate OnKeyCodeReceived;
    public event ShouldCloseDelegate OnShouldClose;

    public Rect Frame { get; set; }
    public RectTransform ReferenceRectTransform { get; set; }
    public string Url { get; private set; }
    public bool Shown { get; private set; }

    private bool _backButtonEnabled = true;

    /// <summary>Starts the load, which fails at once: there is no browser engine on this machine.</summary>
    public void Load(string url)
    {
        Url = url;
        OnPageStarted?.Invoke(this, url);
        OnPageErrorReceived?.Invoke(this, -1, "no web view on this machine");
    }

    public void Reload()
    {
        if (Url != null) Load(Url);
    }

    public bool Show(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None,
        float duration = 0.4f, Action completionHandler = null)
    {
        Shown = true;
        completionHandler?.Invoke();
        return true;
    }

    public bool Hide(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None,
        float duration = 0.4f, Action completionHandler = null)
    {
        Shown = false;
        completionHandler?.Invoke();
        return true;
    }

    /// <summary>No page runs here, so every script answers a failure.</summary>
    public void EvaluateJavaScript(string jsString, Action<UniWebViewNativeResultPayload> completionHandler = null)
    {
        completionHandler?.Invoke(new UniWebViewNativeResultPayload
        {
            identifier = Guid.NewGuid().ToString(),
            resultCode = "-1",
            data = "no web view on this machine"
        });
    }

    /// <summary>
    /// Only stored; nothing here reads it, whereas UniWebView uses it to let the Android back
    /// button close the view.
    /// </summary>
    public void SetBackButtonEnabled(bool enabled) => _backButtonEnabled = enabled;

    /// <summary>
    /// Does nothing, unlike UniWebView, which clears the view's cache.
    /// </summary>
    public void CleanCache() { }
}
