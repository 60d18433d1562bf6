/*
 * Implements PlatformLogin on the Facebook SDK. Init initializes the SDK once. Login makes sure
 * Init has run, asks for read permissions and turns the login result into Success, Failure or
 * Cancel with a PlatformLoginInfo. Logout signs out only when a user is logged in. A successful
 * login clears the per-platform reject-auto-login flag, and a user cancel sets it.
 */
using System.Collections.Generic;
using Facebook.Unity;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    /// <summary>
    /// FB登录
    /// </summary>
    public class FacebookLogin : PlatformLogin
    {
        /// <summary>
        /// If the SDK is already initialized the callback fires synchronously; otherwise it fires
        /// from FB.Init's completion, after ActivateApp.
        /// </summary>
        public override void Init(System.Action<PlatformLoginActionType> callback)
        {
            if (FB.IsInitialized)
            {
                callback(PlatformLoginActionType.Success);
            }
            else
            {
                FB.Init(delegate ()
                {
                    FB.ActivateApp();
                    callback(PlatformLoginActionType.Success);
                });
            }
        }

        public override void Login(System.Action<PlatformLoginActionType, PlatformLoginInfo> callback)
        {
            if (!GetInited())
            {
                // Init's reported state is ignored; SetInited runs first, so the retried Login
                // passes this check and goes on instead of recursing again.
                Init(delegate (PlatformLoginActionType state)
                {
                    SetInited();
                    Login(callback);
                });
                return;
            }

            List<string> permissionsList = new List<string>();
            permissionsList.Add("public_profile");
            permissionsList.Add("email");
            permissionsList.Add("user_friends");

            FB.LogInWithReadPermissions(permissionsList, delegate (ILoginResult result)
            {
                // One info object is filled and passed on by whichever branch finishes, including
                // the later Graph API callback.
                PlatformLoginInfo ret = new PlatformLoginInfo();
                if (result == null)
                {
                    ret.Error = "NULL RESULT";
                    callback(PlatformLoginActionType.Failure, ret);
                    return;
                }
                // Checked before Error and Cancelled, so a logged-in session wins even if the
                // result also carries an error; the name is the fixed string "FB_name", not the
                // user's.
                if (FB.IsLoggedIn)
                {
                    AccessToken aToken = AccessToken.CurrentAccessToken;
                    SetRejectAutoLogin(false);
                    // The ID handed back is the output of CommonUtils.DesEncrypt applied to the
                    // user id, not the raw id.
                    ret.ID = CommonUtils.DesEncrypt(aToken.UserId);
                    ret.Name = "FB_name";
                    callback(PlatformLoginActionType.Success, ret);
                    return;
                }
                else if (!string.IsNullOrEmpty(result.Error))
                {
                    ret.Error = result.Error;
                    callback(PlatformLoginActionType.Failure, ret);
                    return;
                }
                else if (result.Cancelled)
                {
                    ret.Error = "USER CANCELLED";
                    // Only a cancel sets the reject flag; errors leave it unchanged.
                    SetRejectAutoLogin(true);
                    callback(PlatformLoginActionType.Cancel, ret);
                    return;
                }
                else if (!string.IsNullOrEmpty(result.RawResult))
                {
                    // Reached when the user is not logged in and there is no error and no cancel,
                    // but a raw result exists: the user is looked up through the Graph API, and
                    // success needs both the "id" and "name" keys.
                    FB.API("me?fields=name", HttpMethod.GET, delegate (IGraphResult apiResult)
                    {
                        if (apiResult == null || apiResult.ResultDictionary == null || !apiResult.ResultDictionary.ContainsKey("id") || !apiResult.ResultDictionary.ContainsKey("name"))
                        {
                            ret.Error = "GET USER INFO FAILURE";
                            callback(PlatformLoginActionType.Failure, ret);
                            return;
                        }
                        SetRejectAutoLogin(false);
                        ret.ID = CommonUtils.DesEncrypt(apiResult.ResultDictionary["id"].ToString());
                        ret.Name = apiResult.ResultDictionary["name"].ToString();
                        callback(PlatformLoginActionType.Success, ret);
                    });
                }
                else
                {
                    ret.Error = "EMPTY RESULT";
                    callback(PlatformLoginActionType.Failure, ret);
                }
            });
        }

        public override bool IsAuthenticated() 
        {
            bool ret = false;
            ret = FB.IsLoggedIn;
            EDebug.Log("[gk] fb IsAuthenticated=" + ret);
            return ret; 
        }

        public override void Logout()
        {
            if (IsAuthenticated())
            {
                FB.LogOut();
            }
        }

        public override void Registered(System.Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback)
        {

        }
    }
}
