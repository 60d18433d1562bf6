/*
 * Routes platform initialisation, login, logout and registration to the matching PlatformLogin in
 * the inspector-set PlatformList, keyed by GetID. Login results are cached per PlatformType, and
 * IsLoginedPlatform combines that cache with the platform's own IsAuthenticated check. Platform
 * callbacks are never passed straight through: each result is posted via
 * Utility.ActionOnLateUpdate with a key built from the action and the platform id. The last
 * logged-in platform and its user ID can be written to PlayerPrefs and cleared from there.
 */
namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    using System;
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using UnityEngine;

    public class PlatformLoginController : Singleton<PlatformLoginController>
    {
        [SerializeField]
        public PlatformLogin[] PlatformList;
        /// <summary>
        /// UnoLogin reads these request bodies from the singleton, so they must be set before
        /// Registered or Login is called for that platform. If UnoLoginParams is null,
        /// UnoLogin.Login returns without calling back, and a successful registration sets
        /// UnoRegisteredParams back to null.
        /// </summary>
        public UnoCreatUserJson UnoRegisteredParams;
        public UnoLoginUserJson UnoLoginParams;

        /// <summary>
        /// Holds the last login result for each platform, including failed or null results.
        /// </summary>
        private readonly Dictionary<PlatformType, PlatformLoginInfo> DicPlatformLogined = new Dictionary<PlatformType, PlatformLoginInfo>();

        protected override void Awake()
        {
            base.Awake();
        }

        /// <summary>
        /// Returns true when platformID is in PlatformList. Otherwise it returns false and callback
        /// is never invoked. The first call forwards the platform's own result, and later calls
        /// report Success without calling the platform again.
        /// </summary>
        public bool Init(PlatformType platformID, Action<PlatformLoginActionType> callback)
        {
            if (this.PlatformList != null)
            {
                foreach (var platform in this.PlatformList)
                {
                    if (platform.GetID() == platformID)
                    {
                        EDebug.Log("[gk] PlatformLoginController.init " + platformID);
                        if (platform.GetInited())
                        {
                            Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, PlatformLoginActionType.Success), "PlatformInit_" + platformID);
                        }
                        else
                        {
                            // The platform is marked before Init runs, so a second call made while
                            // the first is still pending already takes the Success branch above.
                            platform.SetInited();
                            platform.Init(
                                delegate(PlatformLoginActionType state)
                                {
                                    Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, state), "PlatformInit_" + platformID);
                                });
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the platform is found and a login is started or already active.
        /// Returns false when the platform is missing, which gives no callback, or when
        /// checkCancelLogin meets a platform that rejects auto-login, which posts Cancel.
        /// </summary>
        public bool Login(PlatformType platformID, Action<PlatformLoginActionType> callback, bool checkCancelLogin = false, bool needSaveToLocal = false)
        {
            if (this.PlatformList != null)
            {
                foreach (var platform in this.PlatformList)
                {
                    if (platform.GetID() == platformID)
                    {
                        EDebug.Log("[gk] PlatformLoginController id="+platformID+";checkCancelLogin="+checkCancelLogin+";needSaveToLocal="+needSaveToLocal);
                        if (!this.IsLoginedPlatform(platformID))
                        {
                            EDebug.Log("[gk] PlatformLoginController.Login " + platformID);
                            if (checkCancelLogin && platform.IsRejectAutoLogin())
                            {
                                EDebug.Log("[gk] rejectautologin " + platform.GetID());
                                Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, PlatformLoginActionType.Cancel), "PlatformLogin_" + platformID);
                                return false;
                            }

                            platform.Login(
                                delegate(PlatformLoginActionType state, PlatformLoginInfo info)
                                {
                                    EDebug.Log("[gk] PlatformLoginController.Login  callback..." + platformID);
                                    // The state is copied into the info so later GetInfo readers
                                    // can see how the attempt ended.
                                    if (info != null)
                                    {
                                        info.LoginAction = state;
                                    }
                                    // The entry is replaced on every attempt, so a failed retry
                                    // drops an earlier successful login from the cache. A null
                                    // info is stored as well, and GetInfo then hands out an empty
                                    // one.
                                    if (this.DicPlatformLogined.ContainsKey(platformID))
                                    {
                                        this.DicPlatformLogined[platformID] = info;
                                    }
                                    else
                                    {
                                        this.DicPlatformLogined.Add(platformID, info);
                                    }
                                    // This check runs after the result is stored, so only a
                                    // non-empty ID on an authenticated platform is persisted.
                                    if (needSaveToLocal && this.IsLoginedPlatform(platformID))
                                    {
                                        EDebug.Log("[gk] PlatformLoginController.Login  successful. SaveToLocal " + platformID);
                                        this.SaveLoginPlatformInfo(platformID);
                                    }
                                    Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, state), "PlatformLogin_" + platformID);
                                });
                        }
                        else
                        {
                            EDebug.Log("[gk] PlatformLoginController.Login " + platformID + ";already logined.");
                            if (needSaveToLocal)
                            {
                                EDebug.Log("[gk] PlatformLoginController.Login2  successful. SaveToLocal " + platformID);
                                this.SaveLoginPlatformInfo(platformID);
                            }
                            Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, PlatformLoginActionType.Success), "PlatformLogin_" + platformID);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Calls the platform's Logout only while it counts as logged in, but always drops the
        /// cached entry. It also clears the PlayerPrefs record if that record names this platform,
        /// and returns false only for a null platform.
        /// </summary>
        public bool Logout(PlatformLogin platform)
        {
            if (platform != null)
            {
                var id = platform.GetID();
                EDebug.Log("[gk] platfrom logout id=" + id);
                if (this.IsLoginedPlatform(id))
                {
                    platform.Logout();
                }

                if (this.DicPlatformLogined.ContainsKey(id))
                {
                    this.DicPlatformLogined.Remove(id);
                }

                this.ClearLoginPlatformInfo(id);

                return true;
            }
            else
            {
                EDebug.Log("[gk] platfrom logout error.");
            }
            return false;
        }

        /// <summary>
        /// An id that is not in PlatformList gives a null platform, so this logs and returns false.
        /// </summary>
        public bool Logout(PlatformType platformID)
        {
            var c = this.GetPlatformLogin(platformID);
            return this.Logout(c);
        }

        /// <summary>
        /// Logs out every listed platform except exceptPlatformID, clearing their cache entries and
        /// any matching saved record.
        /// </summary>
        public void LogoutAll(PlatformType exceptPlatformID)
        {
            if (this.PlatformList != null)
            {
                foreach (var platform in this.PlatformList)
                {
                    var id = platform.GetID();
                    if (id == exceptPlatformID)
                    {
                        continue;
                    }

                    this.Logout(platform);
                }
            }
        }

        /// <summary>
        /// Returns the first entry whose GetID matches, or null when the list is null or nothing
        /// matches.
        /// </summary>
        public PlatformLogin GetPlatformLogin(PlatformType platformId)
        {
            if (this.PlatformList == null)
            {
                return null;
            }

            foreach (var platform in this.PlatformList)
            {
                if (platform.GetID() == platformId)
                {
                    return platform;
                }
            }
            EDebug.Log("[gk] GetPlatformLogin is null."+platformId.ToString());
            return null;
        }

        /// <summary>
        /// Never returns null: a missing or null entry yields a new empty PlatformLoginInfo that is
        /// not added to the dictionary.
        /// </summary>
        public PlatformLoginInfo GetInfo(PlatformType platformID)
        {
            PlatformLoginInfo ret = null;
            this.DicPlatformLogined.TryGetValue(platformID, out ret);
            if (ret == null)
            {
                ret = new PlatformLoginInfo();
            }
            return ret;
        }

        /// <summary>
        /// True only when the cached ID is non-empty and the platform still reports
        /// IsAuthenticated, so an ended platform session reads as logged out even while its info
        /// stays cached.
        /// </summary>
        public bool IsLoginedPlatform(PlatformType platformId)
        {
            var ret = false;
            var loginfo = this.GetInfo(platformId);
            if (loginfo != null && !string.IsNullOrEmpty(loginfo.ID))
            {
                if (this.GetPlatformLogin(platformId).IsAuthenticated())
                {
                    ret = true;
                }
                else
                {
                    EDebug.Log("[gk] Platform is logined. but not IsAuthenticated! " + platformId);
                }
            }

            EDebug.Log("[gk] platform IsLoginedPlatform="+platformId+";ret="+ret);
            return ret;
        }

        /// <summary>
        /// Stores the platform as an int under PlayerLoginPlatform and the cached ID under
        /// PlatformUserId. Does nothing while the cached ID is empty, for example before any
        /// successful login.
        /// </summary>
        public void SaveLoginPlatformInfo(PlatformType platform)
        {
            var loginInfo = this.GetInfo(platform);
            EDebug.Log("[gk] gp SaveLoginPlatform=" + platform);
            if (loginInfo != null && !string.IsNullOrEmpty(loginInfo.ID))
            {
                PlayerPrefs.SetInt("PlayerLoginPlatform", (int)platform);

                PlayerPrefs.SetString("PlatformUserId", loginInfo.ID);
            }
        }

        /// <summary>
        /// With the default Unused it clears whatever is saved. With a specific platform it clears
        /// only when that platform is the saved one, so if platform A is saved, clearing B leaves
        /// it in place.
        /// </summary>
        public void ClearLoginPlatformInfo(PlatformType platform = PlatformType.Unused)
        {
            EDebug.Log("[gk] gp ClearLoginPlatformInfo=" + platform);
            if (PlayerPrefs.HasKey("PlayerLoginPlatform")
                && (platform == PlatformType.Unused || PlayerPrefs.GetInt("PlayerLoginPlatform") == (int)platform))
            {
                // The keys are overwritten with 0 and an empty string rather than deleted, so
                // HasKey stays true afterwards.
                PlayerPrefs.SetInt("PlayerLoginPlatform", 0);

                PlayerPrefs.SetString("PlatformUserId", string.Empty);
            }
        }

        /// <summary>
        /// Uses the first matching platform, and if none matches, callback is never invoked. The
        /// callback receives only the info object, so the result state travels in RegisteredAction
        /// and is lost when the platform passes null info.
        /// </summary>
        public void Registered(PlatformType platformID, Action<PlatformRegisteredInfo> callback)
        {
            if (this.PlatformList != null)
            {
                foreach (var platform in this.PlatformList)
                {
                    if (platform.GetID() == platformID)
                    {
                        platform.Registered(
                            delegate(PlatformRegisteredActionType state, PlatformRegisteredInfo info)
                            {
                                if (info != null)
                                {
                                    info.RegisteredAction = state;
                                }
                                Utility.ActionOnLateUpdate(null, o => Utility.SafePostEvent(callback, info), "PlatformRegistered_" + platformID);
                            });
                        break;
                    }
                }
            }
        }
    }
}
