/*
 * Shows a network-error message box that stays open and offers contact support or retry.
 * _currShowType records the cause: 1 when the connection drops, 2 when a login request runs past
 * six seconds. OnLoginTimeOutCheck(true) starts a half-second poll that opens the box after the
 * timeout if PomeloClient cannot take requests. OnLoginTimeOutCheck(false), or a reconnect, hides
 * the box and cancels pending reshows. Contact support, and retry after a dropped connection,
 * reopen the box one second later through _corAgain, while retry after a timeout restarts the
 * check.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using UnityEngine;

#endregion

public class NetworkView : MonoBehaviour {
    /// <summary>
    /// Start of the current timeout check, in realtimeSinceStartup seconds.
    /// </summary>
    private float _beginLoginTime;

    //类型 1断网，2请求超时
    private int _currShowType;

    /// <summary>
    /// _cor is the timeout poll and _corAgain the delayed reshow; each is stopped before being
    /// replaced, so at most one of each runs.
    /// </summary>
    private Coroutine _cor;
    private Coroutine _corAgain;
    /// <summary>
    /// Login timeout in seconds.
    /// </summary>
    private int _timeOutNum = 6;

    #region unity相关
    /// <summary>
    /// Static events; the matching removal in OnDestroy keeps a destroyed view from being called.
    /// </summary>
    private void Awake() {
        EventHelper.LoginTimeOutCheck += OnLoginTimeOutCheck;
        NetworkManager.NetworkConnectionChange += OnLostNetwork;
    }

    private void OnDestroy() {
        EventHelper.LoginTimeOutCheck -= OnLoginTimeOutCheck;
        NetworkManager.NetworkConnectionChange -= OnLostNetwork;
    }
    #endregion

    //断网
    private void OnLostNetwork(bool isConnected) {
        EDebug.Log("NetworkView > OnLostNetwork");
        if (!isConnected) {
            _currShowType = 1;
            ShowView();
        }
        else {
            // On reconnect, the box is hidden, any pending reshow is cancelled, and a fresh login
            // timeout check begins.
            if (Singleton<MessageBoxManager>.Instance.isBoxShow) {
                MessageBoxManager.BoxHide();
            }
            if (_corAgain != null) {
                StopCoroutine(_corAgain);
                _corAgain = null;
            }

            OnLoginTimeOutCheck(true);
        }
    }

    //登录请求是否超时
    private void OnLoginTimeOutCheck(bool isBeginCheck) {
        // Any running poll is stopped first, so repeated calls restart the six-second window
        // instead of stacking.
        if (_cor != null) {
            StopCoroutine(_cor);
            _cor = null;
        }

        if (isBeginCheck) {
            _currShowType = 2;
            _beginLoginTime = Time.realtimeSinceStartup;
            _cor = StartCoroutine(CheckLoginTimeOut());
        }
        else {
            // -1 matches neither cause and also fails the poll loop's condition.
            _currShowType = -1;
            if (Singleton<MessageBoxManager>.Instance.isBoxShow) {
                MessageBoxManager.BoxHide();
            }
            if (_corAgain != null) {
                StopCoroutine(_corAgain);
                _corAgain = null;
            }
        }
    }

    private IEnumerator CheckLoginTimeOut() {
        // The loop also ends if the cause changes, for example when a disconnect sets it to 1
        // while waiting. Past the timeout, the box appears only if PomeloClient reports it cannot
        // take requests; otherwise the check ends quietly.
        while (_currShowType == 2) {
            float cha = Time.realtimeSinceStartup - _beginLoginTime;
            if (cha > _timeOutNum) {
                if(PomeloClient.Instance.IsCanRequest())
                {
                    break;
                }
                ShowView();
                break;
            }
            yield return new WaitForSeconds(0.50f);
        }
        yield return null;
    }

    private void ShowView() {
        // The lost-connection text is the default, so any other value of _currShowType shows it
        // too.
        string langkey = "UI_Net_Retry_Fail";
        switch (_currShowType) {
            case 1:
                langkey = "UI_Net_Retry_Fail";
                break;
            case 2:
                langkey = "UI_Net_RetryTimeOut_Fail";
                break;
        }
        
        var msgBox = new MessageBoxInfo() {
            Contents = LangUtil.GetString(langkey),
            ConfirmText = LangUtil.GetString("UI_Contact_Service"),
            //按钮1 回调
            ConfirnAction = () => {
                //联系客服
                var avalues = new Dictionary<string,object>();
                // Tags the support request with the cause, for example
                // "2_UI_Net_RetryTimeOut_Fail".
                avalues["from"] = _currShowType+"_"+langkey;
                var name = PlayerModel.IsPlayerDataReady ? PlayerModel.PlayerData.Name : string.Empty;
                // Before player data is ready, falls back to the last login user id stored in
                // PlayerPrefs.
                var uid = PlayerModel.IsPlayerDataReady?PlayerModel.PlayerData.Id.ToString():PlayerPrefs.GetString("LastLoginUserId");
                var serid = PlayerPrefs.GetInt("LastGameServerId").ToString();
                Singleton<ElvaUtil>.Instance.ShowElva(name, uid, serid, "1",avalues);

                if (_corAgain != null) {
                    StopCoroutine(_corAgain);
                    _corAgain = null;
                }

                // After support opens, the box comes back one second later.
                _corAgain = StartCoroutine(WaitAndAction(ShowCurrViewAgain));
            },
            CancelText = LangUtil.GetString("UI_Warning_NetError_Button"),
            //按钮2 回调
            CancelAction = () => {
                switch (_currShowType) {
                    case 1:
                        if (_corAgain != null) {
                            StopCoroutine(_corAgain);
                            _corAgain = null;
                        }
                         //重新打开view
                        _corAgain = StartCoroutine(WaitAndAction(ShowCurrViewAgain));
                        break;

                    // For a timeout, retry restarts the six-second check rather than reopening the
                    // box at once.
                    case 2:
                        OnLoginTimeOutCheck(true);
                        break;
                }
            },
            DontClose = true,
            //错误时间
            ErrorTime = DateTime.Now.ToUniversalTime().ToString("r")
        };
        Singleton<MessageBoxManager>.Instance.Show(msgBox);
    }

    /// <summary>
    /// Takes an object only to fit the Action&lt;object&gt; that WaitAndAction expects.
    /// </summary>
    private void ShowCurrViewAgain(object obj = null) {
        ShowView();
    }

    /// <summary>
    /// Waits waitSec seconds, then hands the action to Utility.ActionOnLateUpdate with this
    /// component.
    /// </summary>
    private IEnumerator WaitAndAction(Action<object> action, int waitSec = 1) {
        yield return new WaitForSeconds(waitSec);
        Utility.ActionOnLateUpdate(this, action, "NetworkView WaitAndAction");
    }
}
