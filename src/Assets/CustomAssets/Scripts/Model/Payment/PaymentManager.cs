/*
 * Runs in-app purchases through a singleton that keeps a table of platform payment backends keyed
 * by PaymentType. Every init or pay request goes through PreparePayment, and only one request may
 * be in flight at a time. That request is held in _currentPayment, _callback and _item until
 * DoCallback clears them and delivers the result to the caller one frame later. InitPayment has to
 * run first: it builds the comma-joined product list from the Iap table, and a successful init
 * result fills the static PaymentPriceInfo that GetPlatformPrice reads. While
 * _lastServerVerifySign is non-empty, BuyItem refuses new purchases, and VerifyLastOrder resubmits
 * that sign, including after every socket reconnect.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Globalization;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using UnityEngine;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using PlatformLoginActionType = Assets.CustomAssets.Scripts.Foundation.PlatformLogin.PlatformLoginActionType;
using NativeCaller = Assets.CustomAssets.Scripts.Foundation.NativeCaller;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
  /// <summary>
  /// Reached through NoObjSingleton&lt;PaymentManager&gt;.Instance. Its Init override builds the
  /// backend table and hooks the network state event.
  /// </summary>
  public class PaymentManager: NoObjSingleton<PaymentManager>
  {
      public string prefix_COD = string.Empty;
      /// <summary>
      /// Taken from the first ";;" segment of the raw init info in GetInitInfoOther.
      /// </summary>
      public static string MoneyCode = string.Empty;

      /// <summary>
      /// Replaced on each successful init. GetPlatformPrice accepts it being null or having a null
      /// ItemList.
      /// </summary>
      public static PaymentInitInfo PaymentPriceInfo = new PaymentInitInfo();

      /// <summary>
      /// Holds only what InitPaymentList adds, which is at most one backend for the type in
      /// _defaultType at that moment.
      /// </summary>
      private Dictionary<PaymentType, PaymentBase> _paymentList;

      private PaymentType _defaultType;
      /// <summary>
      /// A non-null value means a request is in flight, which is exactly what InPayment reports.
      /// </summary>
      private PaymentBase _currentPayment;
      private PaymentCallback _callback;
      private PaymentItemInfo _item;
      public bool PaymentIsSupport = false;
      /// <summary>
      /// Comma-joined product ids built by InitPayment and resent by RetakeProductList.
      /// </summary>
      private string _productListStr = null;
      /// <summary>
      /// Set once the retake call has been made, so later RetakeProductList calls do nothing.
      /// </summary>
      public bool IsRetakeProduct = false;

      /// <summary>
      /// A non-empty value means an order is waiting for server verification, and BuyItem blocks
      /// new purchases while it is set. ResetPaymentState clears it.
      /// </summary>
      public static string _lastServerVerifySign;
      public static string _lastServerVerifySignData;
      /// <summary>
      /// The sign last passed to ServerVerify. VerifyLastOrder compares against it so the same sign
      /// is not resubmitted, and a reconnect clears it to allow one retry.
      /// </summary>
      public static string _curServerVerifySign;

      public bool InPayment{ get { return _currentPayment != null; } }

      /// <summary>
      /// Callback that InitPayment passes to the backend. On success it parses the raw info through
      /// GetInitInfo into PaymentPriceInfo and clears the two stored price symbol prefs. Any other
      /// result is only logged.
      /// </summary>
      public static void OnInitPaymentCallBack(PaymentCallbackInfo info)
      {
          Debug.Log("zxl OnInitPaymentCallBack 11111 " );
          if (info.Result == PaymentResult.Success)
          {
              Debug.Log("zxl OnInitPaymentCallBack 22222 ");
              PaymentPriceInfo = NoObjSingleton<PaymentManager>.Instance.GetInitInfo(info.Info);
              PlayerPrefs.SetString("price_symbole_front", string.Empty);
              PlayerPrefs.SetString("price_symbole_back", string.Empty);
              return;
          }
          else
          {
              Debug.Log("zxl OnInitPaymentCallBack 33333 "+info.Result);
              string tips = "PaymentLoadingItem Payment Init Error";
              // Result codes not listed here keep the generic message.
              switch (info.Result)
              {
              case PaymentResult.NotInit:
                  tips = "Payment Init Error: Not Init";
                  break;
              case PaymentResult.AlreadyInit:
                  tips = "Payment Already Init";
                  break;
              case PaymentResult.InitDataCorruption:
                  tips = "Payment Init Error: Init Data Corruption";
                  break;
              case PaymentResult.NoPaymentType:
                  tips = "Payment Init Error: No Payment Type";
                  break;
              case PaymentResult.Unknown:
                  tips = "Payment Init Error: Unknown";
                  break;
              case PaymentResult.AsyncInProgress:
                  tips = "Payment Init Error: Async In Progress";
                  break;
              case PaymentResult.InPayment:
                  tips = "Payment Init Error: In Payment";
                  break;
              case PaymentResult.WrongPlatform:
                  tips = "Payment Init Error: Wrong Platform";
                  break;
              }
                Debug.Log(tips);
            }
      }

      /// <summary>
      /// Does a linear search of the loaded price list by sku. It returns an empty string when the
      /// sku is absent or no prices are loaded. With isNumber set, the text is passed through
      /// CommonUtils.GetPriceNum.
      /// </summary>
      public static string GetPlatformPrice(string productId,bool isNumber = false)
      {
          string platformPriceText = string.Empty;
          if (PaymentPriceInfo != null && PaymentPriceInfo.ItemList != null)
          {
              for (int i = 0; i < PaymentPriceInfo.ItemList.Count; i++)
              {
                  PaymentPriceInfo info = PaymentPriceInfo.ItemList[i];
                  if (info.Sku == productId)
                  {
                      platformPriceText = info.Price;
                      break;
                  }
              }
          }
          string priceText = platformPriceText;
          if (isNumber)
          {
              priceText = CommonUtils.GetPriceNum(platformPriceText);
          }
          return priceText;
      }

      public static bool IsSubscription(string productId)
      {
          // Looks only at the current player's Iap items of type 2, matching productId against
          // ProductIdRenew.
          var montheList = IapManager.GetIapItemByIapType(PlayerModel.PlayerData, 2);

          if (montheList.Count > 0)
          {
              foreach (var iap in montheList)
              {
                  // Items with an empty ProductIdRenew never match, so an empty productId always
                  // returns false.
                  if (!string.IsNullOrEmpty(iap.Item.ProductIdRenew) && iap.Item.ProductIdRenew == productId)
                  {
                      return true;
                  }
              }
          }

          return false;
      }
      /// <summary>
      /// Only the backend for the current _defaultType is registered. Init sets Google before
      /// calling this, and SetDefaultPayment does not add a backend, so a request for a type with
      /// no entry gets NoPaymentType from PreparePayment.
      /// </summary>
      private void InitPaymentList()
      {
          if (_defaultType == PaymentType.Google)
          {
              _paymentList.Add(PaymentType.Google, new PaymentGoogle());
          }
          else if (_defaultType == PaymentType.IOS)
          {
              _paymentList.Add(PaymentType.IOS, new PaymentIos());
          }
      }
      /// <summary>
      /// Clears the in-flight slot so InPayment becomes false, and drops any pending verification
      /// sign. _curServerVerifySign is left as it is.
      /// </summary>
      private void ResetPaymentState()
      {
          EDebug.Log("zxl: ResetPaymentState", false);
          _currentPayment = null;
          _callback = null;
          _item = null;
          _lastServerVerifySign = string.Empty;
          _lastServerVerifySignData = string.Empty;
      }
      /// <summary>
      /// State is reset before the backend table is built. The table then depends on _defaultType
      /// being set just before InitPaymentList.
      /// </summary>
      protected override void Init()
      {
          ResetPaymentState();

          _defaultType = PaymentType.Google;

          _paymentList = new Dictionary<PaymentType, PaymentBase>();
          InitPaymentList();

          PomeloClient.NetWorkStateChangedEvent += OnNetworkStateChange;
      }

      /// <summary>
      /// Only changes which key PreparePayment and GetInitInfo look up; it registers no backend.
      /// </summary>
      public void SetDefaultPayment(PaymentType type)
      {
          _defaultType = type;
      }

      /// <summary>
      /// On Android only, this asks the native side to query the products again, at most once. It
      /// needs PaymentIsSupport and a product list already built by InitPayment.
      /// </summary>
      public void RetakeProductList()
      {
                  Debug.Log("RetakeProductList  PaymentManager 11111 _productListStr:" + _productListStr + " PaymentIsSupport:" + PaymentIsSupport + " IsRetakeProduct:" + IsRetakeProduct);
          if (PaymentIsSupport && !IsRetakeProduct && !string.IsNullOrEmpty(_productListStr) && Application.platform == RuntimePlatform.Android)
          {
              Debug.Log("RetakeProductList  PaymentManager 22222 _productListStr:" + _productListStr);
              IsRetakeProduct = true;
              NativeCaller.CallJavaMethod.Call("RetakeProduct", _productListStr);
          }
      }
      /// <summary>
      /// Stamps the player id and the LastGameServerId pref onto the item (the pref reads 0 when
      /// unset). If PreparePayment refuses, the callback has already been given InPayment or
      /// NoPaymentType and no payment starts.
      /// </summary>
      public void StartPayment(PaymentCallback callback, PaymentItemInfo item, PaymentType type = PaymentType.Unknown)
      {
          EDebug.Log("zxl StartPayment 111111 ItemId:" + item.ItemId + "Sku" + item.Sku + "  type:" + type, false);
          item.UserId = PlayerModel.PlayerData.Id.ToString();
          item.ServerId = PlayerPrefs.GetInt("LastGameServerId").ToString();
          if (PreparePayment(callback, item, type))
          {
              EDebug.Log("zxl StartPayment 22222222", false);
              if (_item != null)
              {
                  
                  EDebug.Log("zxl StartPayment 222 Pay ItemId:" + _item.ItemId + "Sku" + _item.Sku + "  type:" + type, false);
              }
                  // Pays with _item, the same object PreparePayment stored along with the
                  // callback.
                  _currentPayment.Pay(_item);
          }
      }
      /// <summary>
      /// Builds the item from raw values and uses the default backend.
      /// </summary>
      public void StartPayment(PaymentCallback callback, string sku, string itemId, string money)
      {
          PaymentItemInfo item = new PaymentItemInfo()
          {
              Sku = sku,
              ItemId = itemId,
              Amount = money,
          };
          StartPayment(callback,item,PaymentType.Unknown);
      }

      /// <summary>
      /// Init goes through PreparePayment with a null item, so it takes the in-flight slot. A
      /// purchase started before the backend reports through OnPaymentActionFinish gets InPayment.
      /// </summary>
      private void InitPayment(PaymentCallback callback, string initInfo, PaymentType type = PaymentType.Unknown)
      {
          if (PreparePayment(callback, null, type))
          {
              _currentPayment.Init(initInfo);
          }
      }
      public void InitPayment()
      {
          List<string> productIds = new List<string>();
          // Collects the ProductId of every row in the Iap table, in the dictionary's enumeration
          // order.
          Dictionary<string, Iap> iapDic = GdsManager.Instance.GetGds<GdsIap>().GetAllItem();
          foreach (Iap iapInfo in iapDic.Values)
          {
              productIds.Add(iapInfo.ProductId);
          }


          List<string> payCod = productIds;
          string infos = string.Empty;
          foreach (string s in payCod)
          {
              // For ids "a" and "b" the loop builds ",a,b", and Substring(1) below removes the
              // leading comma to give "a,b".
              infos = infos + "," + s;
          }
          infos = infos.Substring(1);
          _productListStr = infos;
          Debug.Log("zxl InitPayment:" + infos);
          InitPayment(OnInitPaymentCallBack, infos);
      }

      /// <summary>
      /// Uses the registered default backend's own parser when there is one, otherwise the ";;"
      /// format below.
      /// </summary>
      public PaymentInitInfo GetInitInfo(string rawInfo)
      {
          PaymentBase payment = null;
          if (_paymentList.TryGetValue(_defaultType, out payment))
          {
              return payment.GetInitInfo(rawInfo);
          }
          return GetInitInfoOther( rawInfo);
      }

      /// <summary>
      /// Expects a money code followed by sku/price pairs, all separated by ";;". For example
      /// "C;;s1;;1.99;;s2;;0.99" sets MoneyCode to "C" and yields two entries. Empty segments are
      /// removed before counting.
      /// </summary>
      public virtual PaymentInitInfo GetInitInfoOther(string rawInfo)
      {
          Debug.Log("zxl PaymentManager GetInitInfoOther rawInfo :" + rawInfo);
          PaymentInitInfo initInfo = new PaymentInitInfo();
          string[] parts = rawInfo.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
          // Needs an odd count of at least three, meaning the code plus at least one whole pair.
          // Otherwise ItemList is not built and MoneyCode keeps its previous value.
          if (parts.Length >= 3 && parts.Length % 2 == 1)
          {
              MoneyCode = parts[0];
              initInfo.ItemList = new List<PaymentPriceInfo>();
              int index = 1;
              while (index < parts.Length)
              {
                  PaymentPriceInfo priceInfo = new PaymentPriceInfo();
                  priceInfo.Sku = parts[index++];
                  priceInfo.Price = parts[index++];
                  initInfo.ItemList.Add(priceInfo);
              }
          }
          // Sorts ascending by price parsed with NumberStyles.Currency, so the example above puts
          // s2 (0.99) before s1 (1.99). If a price fails to parse, that comparison falls back to
          // comparing skus as strings.
          initInfo.ItemList.Sort((info1, info2) =>
          {
              try
              {
                  string price1 = CommonUtils.GetPriceNum(info1.Price);
                  string price2 = CommonUtils.GetPriceNum(info2.Price);
                  Debug.Log(price1 + "|" + price2);
                  decimal value1 = decimal.Parse(price1, NumberStyles.Currency);
                  decimal value2 = decimal.Parse(price2, NumberStyles.Currency);
                  return value1.CompareTo(value2);
              }
              catch (Exception e)
              {
                  EDebug.Log(e.ToString(), true);
                  return info1.Sku.CompareTo(info2.Sku);
              }
          });
          return initInfo;
      }

      /// <summary>
      /// Results from any backend other than the current one are logged and dropped. A matching
      /// result is delivered and the in-flight state is cleared.
      /// </summary>
      public void OnPaymentActionFinish(PaymentBase payment, PaymentCallbackInfo info)
      {
          if (payment != _currentPayment)
          {
              EDebug.Log("Payment Error : current payment does not match!", false);
              return;
          }
          DoCallback(info);
      }
        /// <summary>
        /// On reconnect it clears _curServerVerifySign so VerifyLastOrder resubmits a pending sign
        /// even if it was sent before.
        /// </summary>
        private void OnNetworkStateChange(NetWorkState state)
        {
            if (state == NetWorkState.Connected)
            {
                CommonUtils.AddBILog("PayVerify", "ActionType:OnNetworkStateChange", true, true);
                _curServerVerifySign = string.Empty;
                VerifyLastOrder();
            }
        }
        /// <summary>
        /// Returns 0 when it has sent the pending sign to the current backend's ServerVerify.
        /// Returns -1 when no sign is pending, or when that same sign was already sent since the
        /// last reconnect.
        /// </summary>
        public int VerifyLastOrder()
        {
            if (!string.IsNullOrEmpty(_lastServerVerifySign))
            {
                if(_curServerVerifySign == _lastServerVerifySign)
                {
                    CommonUtils.AddBILog("PayVerify", "ActionType:VerifyLastOrder-1", true, true);
                    Debug.Log("zxl 1111 _lastServerVerifySignData:" + _lastServerVerifySignData + " _lastServerVerifySign:" + _lastServerVerifySign);
                    return -1;
                }
                CommonUtils.AddBILog("PayVerify", "ActionType:VerifyLastOrder-0", true, true);
                _curServerVerifySign = _lastServerVerifySign;
                _currentPayment.ServerVerify(_lastServerVerifySignData, _lastServerVerifySign);
                Debug.Log("zxl 2222 _lastServerVerifySignData:" + _lastServerVerifySignData + " _lastServerVerifySign:" + _lastServerVerifySign);
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// Returns true only when nothing is in flight and a backend exists for the requested type,
        /// with Unknown meaning _defaultType. On true, the callback and item are stored for
        /// DoCallback and Pay.
        /// </summary>
        private bool PreparePayment(PaymentCallback callback, PaymentItemInfo item, PaymentType type)
      {
          EDebug.Log("zxl PreparePayment 1111111", false);
          if (item!= null)
          {
              EDebug.Log("zxl PreparePayment 111111 ItemId:" + item.ItemId + "Sku" + item.Sku + "  type:" + type, false);
          }
          if (InPayment)
          {
              EDebug.Log("zxl PreparePayment 22222", false);
              if(item != null)
              {
                  EDebug.Log("zxl PreparePayment 22222 ItemId:" + item.ItemId + "Sku" + item.Sku + "  type:" + type, false);
              }
                  // The rejection is reported without touching the in-flight state, so the running
                  // request keeps its callback.
                  DoCallbackWithoutResetState(callback, item, PaymentResult.InPayment);
                  return false;
          }
          PaymentType paymentType = type == PaymentType.Unknown ? _defaultType : type;
          // TryGetValue writes straight into _currentPayment. On a miss it sets it to null, so
          // InPayment stays false.
          if (_paymentList.TryGetValue(paymentType, out _currentPayment))
          {
              EDebug.Log("zxl PreparePayment 33333", false);
              if (item != null)
              {
                  EDebug.Log("zxl PreparePayment 3333 ItemId:" + item.ItemId + "Sku" + item.Sku + "  type:" + type, false);
              }
                  _callback = callback;
                  _item = item;
                  return true;
          }
          EDebug.Log("zxl PreparePayment 44444", false);
          if (item != null)
          {
              EDebug.Log("zxl PreparePayment 4444 ItemId:" + item.ItemId + "Sku" + item.Sku + "  type:" + type, false);
          }
          DoCallbackWithoutResetState(callback, item, PaymentResult.NoPaymentType);
          return false;
      }

      /// <summary>
      /// Copies the callback before ResetPaymentState so the slot is already free when the callback
      /// runs. Without a stored callback it returns without resetting anything.
      /// </summary>
      private void DoCallback(PaymentCallbackInfo info)
      {
          if (_callback == null)
          {
              return;
          }

          PaymentCallback callback = _callback;
          ResetPaymentState();
          DoCallback(callback, info);
      }

      private void DoCallback(PaymentCallback callback, PaymentCallbackInfo info)
      {
          if (callback != null)
          {
              // Runs the callback through a coroutine so it fires a frame later rather than inside
              // the backend's call.
              Utility.UtilityStartCoroutine(DoCallbackNextFrame(callback, info));
          }
      }

      /// <summary>
      /// Reports a result for a request that never became the current one.
      /// </summary>
      private void DoCallbackWithoutResetState(PaymentCallback callback, PaymentItemInfo item, PaymentResult result)
      {
          EDebug.Log("DoCallbackWithoutResetState result" + result, false);
          if (item != null)
          {
              EDebug.Log("DoCallbackWithoutResetState 111111 ItemId:" + item.ItemId + "Sku" + item.Sku + "  result:" + result, false);
          }
          PaymentCallbackInfo info = new PaymentCallbackInfo();
          info.Item = item;
          info.Result = result;
          DoCallback(callback, info);
      }

      private IEnumerator DoCallbackNextFrame(PaymentCallback callback, PaymentCallbackInfo info)
      {
          // Waits one frame so the caller of StartPayment or PreparePayment has returned before
          // the callback runs.
          yield return null;

          if (callback != null)
          {
              callback(info);
          }
      }

      /// <summary>
      /// Purchase entry point. It ignores a null item and any platform other than iOS or Android. A
      /// pending verification sign turns the purchase into a dialog that retries verification.
      /// Otherwise it shows the loading animation and starts the payment with the result handler
      /// below.
      /// </summary>
      public void BuyItem(PaymentItemInfo paymentInfo)
      {
          if (paymentInfo == null)
          {
              return;
          }
          EDebug.Log("[gk] BuyItem" + paymentInfo.ItemId, false);
          if (Application.platform != RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.Android)
          {
              return;
          }
          if(!string.IsNullOrEmpty(_lastServerVerifySign))
          {
              EDebug.Log("has history order:" + _lastServerVerifySignData, true);
              MessageBoxInfo msgInfo1 = new MessageBoxInfo();
              msgInfo1.Contents = LangUtil.GetString("UI_Pay_Error_HasHistory");
              msgInfo1.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
              msgInfo1.ConfirnAction = () =>
              {
                    // -1 means nothing was sent, because no sign is pending or the same sign was
                    // already submitted. In that case the user is offered a support conversation.
                    int result = NoObjSingleton<PaymentManager>.Instance.VerifyLastOrder();
                    if (result == -1)
                    {
                        MessageBoxInfo msgInfo = new MessageBoxInfo();
                        msgInfo.Contents = LangUtil.GetString("UI_Pay_Error_Verifying");
                        msgInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                        msgInfo.ConfirnAction = () =>
                        {
                            // Uses the "ServerId;Sku:PlayerId" layout that the StartPayment log
                            // also uses.
                            string info = string.Format("{0};{1}:{2}", paymentInfo.ServerId, paymentInfo.Sku, PlayerModel.PlayerData.Id);
                            Dictionary<string, object> custom = new Dictionary<string, object>();
                            custom.Add("VerifyLastOrder", info);
                            Singleton<ElvaUtil>.Instance.ShowConversation(PlayerModel.PlayerData.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId,
                                "Payment", custom);
                        };
                        Singleton<MessageBoxManager>.Instance.Show(msgInfo);
                    }
              };
              Singleton<MessageBoxManager>.Instance.Show(msgInfo1);
              return;
          }
          CommonUtils.SendAdjustLog("userLog", "StartPayment",
              string.Format("{0};{1}:{2}", paymentInfo.ServerId, paymentInfo.Sku, PlayerModel.PlayerData.Id));
          FunUtil.SafePostEvent(EventHelper.ShowLoadingAnimation, true); 
          NoObjSingleton<PaymentManager>.Instance.StartPayment(info =>
          {
              // Hides the animation shown before StartPayment for every result, including
              // immediate rejections.
              FunUtil.SafePostEvent(EventHelper.HideLoadingAnimation);
              Debug.Log("充值回调:" + info.Result);
              if (info.Item != null)
              {
                  EDebug.Log("充值回调:" + info.Result + " ItemId：" + info.Item.ItemId + "  Sku ：" + info.Item.Sku, true);
              }


              // Success, SuccessGiftExpired and AlreadyPay all count as a completed purchase.
              if (info.Result == PaymentResult.Success|| info.Result == PaymentResult.SuccessGiftExpired || info.Result == PaymentResult.AlreadyPay)
              {
                  if (info.Result == PaymentResult.SuccessGiftExpired)
                  {
                      Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_DiamodShop_PayGiftExpired"));
                  }
                  if (PlayerModel.PlayerData.FirstRecharges == null)
                  {
                      PlayerModel.PlayerData.FirstRecharges =
                          new Google.Protobuf.Collections.RepeatedField<int>();
                  }
                  // ItemId has to be an integer string. Each item id is recorded in FirstRecharges
                  // at most once.
                  if (info.Item != null &&
                      !PlayerModel.PlayerData.FirstRecharges.Contains(Int32.Parse(info.Item.ItemId)))
                  {
                      PlayerModel.PlayerData.FirstRecharges.Add(Int32.Parse(info.Item.ItemId));
                  }
                  FunUtil.SafePostEvent(EventHelper.PayMentSuccess);
              }
              else
              {
                  // Every result that is not a success comes here, and each branch sets a language
                  // key in tips or shows its own message box.
                  FunUtil.SafePostEvent(EventHelper.PayFinishUpdate); 
                  string tips = string.Empty;
                  if(info.Result == PaymentResult.CancelPay)
                  {
                      tips = "UI_DiamodShop_CancelPay";
                  }
                  else if(info.Result == PaymentResult.IosError)
                  {
                      // The backend's Info text is used directly as the key for
                      // LangUtil.GetString.
                      tips = info.Info;
                  }
                  else if(info.Result == PaymentResult.IosRestoreTransaction)
                  {
                      tips = "UI_DiamodShop_IosRestoreTransaction";
                  }
                  else if (info.Result == PaymentResult.Unknown)
                  {
                      // For Unknown, a player already logged into the platform account gets a
                      // failure tip. Otherwise a platform login is forced, and a successful login
                      // runs BuyItem again with the same paymentInfo.
                      EDebug.Log("[gk] paymentmanager is Unknow....", false);
                      PlatformType curPlatformType = PlatformType.Unused;
                      if(Application.platform == RuntimePlatform.Android)
                      {
                          curPlatformType = PlatformType.GooglePlayGames;
                      }
                      else if(Application.platform == RuntimePlatform.IPhonePlayer)
                      {
                          curPlatformType = PlatformType.GameCenter;
                      }
                      if(curPlatformType != PlatformType.Unused)
                      {
                          if (Singleton<PlatformLoginController>.Instance.IsLoginedPlatform(curPlatformType))
                          {
                              EDebug.Log("[gk] paymentmanager is Unknow but is logined " + curPlatformType, false);
                              tips = "UI_DiamodShop_CancelFailed";
                          }
                          else
                          {

                              EDebug.Log("[gk] paymentmanager is Unknow.... " + curPlatformType+" force login!.", false);
                              Singleton<PlatformLoginController>.Instance.Login(curPlatformType, (PlatformLoginActionType loginState) =>
                              {
                                  Debug.Log("[gk] paymentManager "+ curPlatformType + " login callback. "+loginState.ToString());
                                  if(loginState == PlatformLoginActionType.Success)
                                  {
                                      BuyItem(paymentInfo);
                                  }
                                  else
                                  {
                                      tips = "UI_DiamodShop_CancelFailed";
                                  }
                              }, false, false); 
                          }
                      }
                      else
                      {
                          tips = "UI_DiamodShop_CancelFailed";
                      }
                  }
                  else
                  {
                      // Results not handled above show the generic purchase-failed message box
                      // instead of a float tip.
                      MessageBoxInfo msgInfo = new MessageBoxInfo ();
                      string message = string.Empty;
                      Debug.Log("[gk] Purchase failed info=" + info.Result);
                      message += LangUtil.GetString ("IDS_PurchaseFailNotification_Acc_GP");
                      msgInfo.Contents = message;
                      msgInfo.ConfirmText = LangUtil.GetString ("UI_Common_Confirm");
                      Singleton<MessageBoxManager>.Instance.Show (msgInfo);
                  }
                  // Runs for every non-success result, including InPayment and NoPaymentType
                  // rejections. It clears the in-flight slot and the pending verification sign.
                  ResetPaymentState();

                  // An empty tips value means no float tip is shown.
                  if (tips != string.Empty)
                  {
                      Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(tips));
                  }
              }
              // Logged for every result, with the result and the backend's Info text added to the
              // start log's fields.
              CommonUtils.SendAdjustLog("userLog", "FinishPayment",
              string.Format("{0};{1}:{2}:{3}:{4}", info.Result, paymentInfo.ServerId, paymentInfo.Sku, PlayerModel.PlayerData.Id,info.Info));

          }, paymentInfo);
      }
  }
}
