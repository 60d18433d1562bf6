/*
 * Shows web pages in a UniWebView and talks to their scripts. The GetUniWebView property finds or
 * creates the web view on first use, and Init wires its events. Show sizes, loads and shows
 * whatever url holds, and ShowWebView chooses that url first. After each page finishes,
 * startGame() runs in the page, and a "game" message from the page is turned into a number passed
 * back through openParamOne. CloseWebView destroys the web view's object, so the next access
 * builds a new one.
 */
using System.Collections.Generic;
using Button = UnityEngine.UI.Button;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;

using System;
using UnityEngine;


namespace Assets.CustomAssets.Scripts.View
{
    public class WebViewController : Singleton<WebViewController>
    {

        /// <summary>
        /// Read through GetUniWebView, which rebuilds it when null.
        /// </summary>
        private UniWebView _webView;
        /// <summary>
        /// Layout reference given to a web view only when Init creates one.
        /// </summary>
        public RectTransform ViewImage;

        /// <summary>
        /// The page Show loads; set by OnEnable and ShowWebView.
        /// </summary>
        private string url = string.Empty;
        private string url_UnoWebView = "https://profile.callofduty.com/cod/registrationDetails";
        private WebViewType _webViewType;

        UniWebView GetUniWebView
        {
            get
            {
                if (_webView == null)
                {
                    // Unity's == treats a destroyed object as null, so this also runs after
                    // CloseWebView has destroyed the old one.
                    Init();
                }
                return _webView;
            }
        }

        void Init()
        {
            // Reuses any web view already in the scene; otherwise adds one to the object named
            // "UniWebView", creating that object if needed.
            _webView = FindObjectOfType<UniWebView>();
            if (_webView == null)
            {
                // Create a game object to hold the UniWebView component.
                var webViewGameObject = GameObject.Find("UniWebView");
                if (webViewGameObject == null)
                {
                    webViewGameObject = new GameObject("UniWebView");
                }
                _webView = webViewGameObject.AddComponent<UniWebView>();
                _webView.ReferenceRectTransform = ViewImage;
            }

            // Handlers are attached on every Init, which the getter runs once per web view
            // instance.
            _webView.OnMessageReceived += OnMessageReceived;

            _webView.OnPageStarted += OnPageStarted;

            _webView.OnPageFinished += OnPageFinished;

            _webView.OnKeyCodeReceived += OnKeyCodeReceived;

            _webView.OnPageErrorReceived += OnPageErrorReceived;

            _webView.OnShouldClose += OnShouldClose;

            // Turns off the web view's own back-button handling.
            _webView.SetBackButtonEnabled(false);
        }

        private void OnEnable()
        {
            // Enabling always loads the fixed default page, whatever url held before.
            url = url_UnoWebView;
            GetUniWebView.Load(url);
            GetUniWebView.Show();
        }

        public void CloseWebView()
        {
            GetUniWebView.Hide();
            Destroy(GetUniWebView.gameObject, 0);
        }

        //-------------------------Public methods.-------------------------------------
        public void ShowWebView(WebViewType webType)
        {
            // Only UnoWebView sets a url; any other type keeps the previous one.
            switch (webType)
            {
                case WebViewType.UnoWebView:
                    url = url_UnoWebView;
                    break;
            }
            _webViewType = webType;
            Show();
        }
        public void ShowWebView(string webUrl)
        {
            url = webUrl;
            _webViewType = WebViewType.Unused;
            Show();
        }

        public void Show()
        {
            // Insets 100 pixels on every side: on a 1920x1080 screen the frame is at (100,100)
            // with size 1720x880.
            GetUniWebView.Frame = new Rect(100, 100, Screen.width - 200, Screen.height - 200);

            GetUniWebView.Load(url);
            // No fade; slides in from the top edge over 0.4 seconds.
            GetUniWebView.Show(false, UniWebViewTransitionEdge.Top, 0.4f);
        }

        private void OnPageErrorReceived(UniWebView webView, int errorCode, string errorMessage)
        {
            EDebug.Log("OnPageErrorReceived ：" + $"errorCode:{errorCode},errorMessage{errorMessage}");
        }
        
        private void OnKeyCodeReceived(UniWebView webView, int keyCode)
        {
            EDebug.Log("OnKeyCodeReceived keycode:" + keyCode);
        }

        private void OnPageFinished(UniWebView webView, int statusCode, string url)
        {

            EDebug.Log("OnPageFinished statusCode:" + $"statusCode:{statusCode},url{url}");

            // Runs after every finished load; a resultCode of "0" is treated as success.
            webView.EvaluateJavaScript("startGame();", payload =>
            {
                if (payload.resultCode.Equals("0"))
                {
                    EDebug.Log("Game Started!");
                }
                else {
                    EDebug.Log("Something goes wrong: " + payload.data);
                }
            });
        }

        private void OnPageStarted(UniWebView webView, string url)
        {
            EDebug.Log("OnPageStarted " + url);
        }

        private void OnMessageReceived(UniWebView webView, UniWebViewMessage message)
        {

            EDebug.Log("OnMessageReceived RawMessage:" + message.RawMessage);
            EDebug.Log("OnMessageReceived Scheme:"+message.Scheme);
            EDebug.Log("OnMessageReceived Path:" + message.Path);

            if (message.Args != null) {
                foreach (KeyValuePair<string, string> args in message.Args)
                {
                    EDebug.Log("OnMessageReceived Args Key:"+args.Key+" Value:"+args.Value);
                }
            }

            // The "game" path needs integer args score and name; a missing key or non-integer text
            // throws here. Example: score 40 and name 3 give openParamOne(83);.
            if (message.Path.Equals("game"))
            {
                string score = message.Args["score"];
                string name = message.Args["name"];
                EDebug.Log("Your final score is: " + score+"name :"+ name);

                if (GetUniWebView.isActiveAndEnabled) { 
                    string wData = "openParamOne(" + (int.Parse(score) * 2 + int.Parse(name)) + ");";
                    GetUniWebView.EvaluateJavaScript(wData, payload =>
                    {
                        if (payload.resultCode.Equals("0"))
                        {
                            EDebug.Log("Game Started!=========>");
                        }
                        else {
                            EDebug.Log("Something goes wrong: " + payload.data);
                        }
                    });
                }
            }
        }

        private bool OnShouldClose(UniWebView webView)
        {
            // Clears the cache and returns true so the close proceeds.
            webView.CleanCache();
            webView = null;
            return true;
        }

        private void OnLoaded()
        {
            GetUniWebView.Load(url);
            GetUniWebView.Show();
        }

        private void OnReLoaded()
        {
            // Reloads only when the web view component is active and enabled.
            if (GetUniWebView.isActiveAndEnabled)
            {
                GetUniWebView.Reload();
            }
        }

        private void OnClose()
        {
            // Same steps as CloseWebView.
            GetUniWebView.Hide();
            Destroy(GetUniWebView.gameObject, 0);
        }

        private void OnCallJavaScript()
        {
            if (GetUniWebView.isActiveAndEnabled)
            {
                GetUniWebView.EvaluateJavaScript("openParam();", payload =>
                {
                    if (payload.resultCode.Equals("0"))
                    {
                        EDebug.Log("Game Started!");
                    }
                    else {
                        EDebug.Log("Something goes wrong: " + payload.data);
                    }
                });
            }
        }

        private void OnGUI()
        {
        }
    }
}
