// Part of the stand-in for the game server: settings, platform binds, the guide's progress, the commander's profile, satellites and the harbour, answered from the player state.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    /// <summary>What the player saved about the account: settings, binds, guide progress, profile, satellites, harbour.</summary>
    public sealed class AccountState
    {
        public ProtoPlayerSetting Setting = new ProtoPlayerSetting { Lang = "en" };
        public readonly Dictionary<ReqLogin.Types.PlatformType, string> Binds = new Dictionary<ReqLogin.Types.PlatformType, string>();
        public PlayerGuideInfo Guide = new PlayerGuideInfo { Version = "1" };
        public string Icon = "";
        public string CharacterImage = "";
        public string Introduction = "";
        public string Flag = "";
        public bool ModifyName;
        public readonly List<SatelliteInfo> Satellites = new List<SatelliteInfo>();
        public PlayerHarbour Harbour = new PlayerHarbour();
        /// <summary>The city boosts in force (start and end times absolute, in ms).</summary>
        public readonly List<PlayerBuffInfo> Buffs = new List<PlayerBuffInfo>();
        /// <summary>The server's notices, each in force from its start to its end time.</summary>
        public readonly List<Announcement> Announcements = new List<Announcement>
        {
            new Announcement { Id = 1, StartTime = 0, EndTime = long.MaxValue, Title = "Server notice", Content = "Maintenance on Friday from 02:00 to 04:00 (UTC)." },
        };
    }

    public static partial class Handlers
    {
        /// <summary>The account part of the login answer.</summary>
        public static void AccountLogin(PlayerState state, ResPlayerInfo info)
        {
            var a = state.Account;
            info.PlayerSetting = a.Setting.Clone();
            info.GuideInfo = a.Guide.Clone();
            info.HarbourInfo = a.Harbour.Clone();
            info.PlayerBuff.AddRange(CommanderBuffs(state));
            info.Data.NickName = state.Name;
            info.Data.Icon = a.Icon;
            info.Data.CharacterImage = a.CharacterImage;
            info.Data.Introduction = a.Introduction;
            info.Data.FlagIcon = a.Flag;
            info.Data.ModifyName = a.ModifyName;
            info.Data.FirstBindRewarded = a.Binds.Count > 0;
            info.Data.FirstBindRewardInfo = new RewardInfo { RewardType = RewardType.Resource, Id = (int)ResourceType.Gold, Value = FirstBindReward };
        }

        #region Settings and account

        /// <summary>After the login: the notices in force now.</summary>
        public static Reply AccountLoginPush(PlayerState state)
        {
            var now = state.Now();
            var push = new PushAnnouncement();
            push.Announcements.AddRange(state.Account.Announcements.Where(a => a.StartTime <= now && now < a.EndTime).Select(a => a.Clone()));
            return Reply.Push(CmdType.PushAnnouncement, push);
        }

        private const int FirstBindReward = 100;

        /// <summary>The settings that the client sends replace the saved ones (language, notifications).</summary>
        private static IEnumerable<Reply> SavePlayerSettings(byte[] request, StandInServer.Session session)
        {
            var req = ReqSavePlayerSettings.Parser.ParseFrom(request);
            if (req.Setting != null)
            {
                session.State.Account.Setting = req.Setting.Clone();
            }
            yield return Reply.Response(CmdType.ResSavePlayerSettings, null);
        }

        /// <summary>Binds a signed-in platform account to the player; one account per platform. The first bind's diamonds are pushed.</summary>
        private static IEnumerable<Reply> PlatformBind(byte[] request, StandInServer.Session session)
        {
            var req = ReqPlatformBind.Parser.ParseFrom(request);
            var binds = session.State.Account.Binds;
            string bound;
            if (binds.TryGetValue(req.Platform, out bound))
            {
                yield return Reply.Error(CmdType.ResPlatformBind, bound == req.PlatformUserId
                    ? ResultCode.ErrPlatformBindThisPlayerHasBeenBoundToThisId
                    : ResultCode.ErrPlatformBindThisPlayerHasBeenBoundToOtherId);
                yield break;
            }
            if (binds.Count == 0)
            {
                long gold;
                session.State.Resources.TryGetValue(ResourceType.Gold, out gold);
                session.State.Resources[ResourceType.Gold] = gold + FirstBindReward;
                yield return CityResourcePush(session.State);
            }
            binds[req.Platform] = req.PlatformUserId;
            yield return Reply.Response(CmdType.ResPlatformBind, null);
        }

        /// <summary>Whether a platform account is bound to a player, and to which.</summary>
        private static IEnumerable<Reply> PlatformBindInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqPlatformBindInfo.Parser.ParseFrom(request);
            var state = session.State;
            string bound;
            var res = new ResPlatformBindInfo { Platform = req.Platform };
            if (state.Account.Binds.TryGetValue(req.Platform, out bound) && bound == req.PlatformUserId)
            {
                res.IsBinded = true;
                res.PlayerName = state.Name;
                res.PlayerLevel = state.Level;
                res.ServerName = state.ServerName;
            }
            yield return Reply.Response(CmdType.ResPlatformBindInfo, res);
        }

        /// <summary>Clears what the player entered about themselves: binds, settings, introduction.</summary>
        private static IEnumerable<Reply> ClearPii(byte[] request, StandInServer.Session session)
        {
            var a = session.State.Account;
            a.Binds.Clear();
            a.Setting = new ProtoPlayerSetting { Lang = a.Setting.Lang };
            a.Introduction = "";
            yield return Reply.Response(CmdType.ResClearPii, null);
        }

        #endregion

        #region Guide

        /// <summary>The guide's progress: the last finished group of each model.</summary>
        private static IEnumerable<Reply> GuideInfo(byte[] request, StandInServer.Session session)
        {
            var req = NotifyGuideInfo.Parser.ParseFrom(request);
            var guide = session.State.Account.Guide;
            foreach (var kv in req.GuideId)
            {
                int saved;
                if (!guide.GuideId.TryGetValue(kv.Key, out saved) || saved < kv.Value)
                {
                    guide.GuideId[kv.Key] = kv.Value;
                }
            }
            if (!string.IsNullOrEmpty(req.Version))
            {
                guide.Version = req.Version;
            }
            yield break;
        }

        #endregion

        #region Commander

        private static RenameCheckResult CheckName(PlayerState state, string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.Length < 2 || name.Length > 12)
            {
                return RenameCheckResult.NameErrorSize;
            }
            if (name == state.Name)
            {
                return RenameCheckResult.NameSameCurrent;
            }
            if (!name.All(char.IsLetterOrDigit))
            {
                return RenameCheckResult.NameIllegal;
            }
            return RenameCheckResult.NameOk;
        }

        /// <summary>The live check while the player types a new name: answered with a push.</summary>
        private static IEnumerable<Reply> NameValidate(byte[] request, StandInServer.Session session)
        {
            var req = NotifyNameValidate.Parser.ParseFrom(request);
            yield return Reply.Push(CmdType.PushNameValidate, new PushNameValidate { Result = CheckName(session.State, req.Name) });
        }

        /// <summary>The first rename is free; a later one costs the item that the client names, or the setting's RenameCost in diamonds (Gold), pushed.</summary>
        private static IEnumerable<Reply> ConfirmRename(byte[] request, StandInServer.Session session)
        {
            var req = ReqConfirmRename.Parser.ParseFrom(request);
            var state = session.State;
            var result = CheckName(state, req.Name);
            var paid = false;
            if (result == RenameCheckResult.NameOk && state.Account.ModifyName)
            {
                var item = req.UseItem ? state.Items.FirstOrDefault(i => i.Id == req.ItemEntityId && i.Count > 0) : null;
                if (item != null)
                {
                    item.Count--;
                }
                else
                {
                    long gold;
                    var cost = (CityTable("setting", UFramework.Setting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == 1) ?? new UFramework.Setting()).RenameCost;
                    if (!state.Resources.TryGetValue(ResourceType.Gold, out gold) || gold < cost)
                    {
                        result = RenameCheckResult.NameCodpointNotEnough;
                    }
                    else
                    {
                        state.Resources[ResourceType.Gold] = gold - cost;
                        paid = true;
                    }
                }
            }
            if (result == RenameCheckResult.NameOk)
            {
                state.Name = req.Name;
                state.Account.ModifyName = true;
            }
            yield return Reply.Response(CmdType.ResConfirmRename, new ResConfirmRename { Result = result });
            // After the answer, which sets the new name: the commander window redraws on the resource push.
            if (paid)
            {
                yield return CityResourcePush(state);
            }
        }

        private static IEnumerable<Reply> ChangeIntroduction(byte[] request, StandInServer.Session session)
        {
            var req = ReqChangeIntroduction.Parser.ParseFrom(request);
            var ok = req.Introduction.Length <= 200;
            if (ok)
            {
                session.State.Account.Introduction = req.Introduction;
            }
            yield return Reply.Response(CmdType.ResChangeIntroduction, new ResChangeIntroduction { Result = ok ? RenameCheckResult.NameOk : RenameCheckResult.NameErrorSize });
        }

        private static IEnumerable<Reply> ChangeGeneralCharacter(byte[] request, StandInServer.Session session)
        {
            var req = ReqChangeGeneralCharacter.Parser.ParseFrom(request);
            session.State.Account.CharacterImage = req.Imange;
            yield return Reply.Response(CmdType.ResChangeGeneralCharacter, null);
        }

        private static IEnumerable<Reply> ChangeGeneralHeadIcon(byte[] request, StandInServer.Session session)
        {
            var req = ReqChangeGeneralHeadIcon.Parser.ParseFrom(request);
            session.State.Account.Icon = req.Imange;
            yield return Reply.Response(CmdType.ResChangeGeneralHeadIcon, null);
        }

        /// <summary>The fields that the client sends replace the player's own (the flag, named by its icon).</summary>
        private static IEnumerable<Reply> ModifyPlayerSimpleData(byte[] request, StandInServer.Session session)
        {
            foreach (var data in ReqModifyPlayerSimpleData.Parser.ParseFrom(request).PlayerSimpleData.Where(d => d.FieldName == PlayerSimpleData.Types.FieldName.Flag))
            {
                session.State.Account.Flag = data.FieldValue;
            }
            yield return Reply.Response(CmdType.ResModifyPlayerSimpleData, null);
        }

        #endregion
    }
}

namespace GameServer
{
    /// <summary>
    /// Stand-in for the own-account sign-in service on 127.0.0.1 (the address that the client's
    /// UnoLogin setting names): POST .../users/ registers an account (JSON with email, password,
    /// userName), POST .../login/ signs one in (email, password). Answers in the service's JSON:
    /// the account's unoID and userName, or an error with its message.
    /// </summary>
    public sealed class SignInStandIn : HttpStandIn
    {
        private readonly List<(long Id, string Email, string Password, string UserName)> _accounts = new List<(long, string, string, string)>();

        public SignInStandIn(int port)
            : base(port, "/v1.0/")
        {
        }

        protected override string Answer(System.Net.HttpListenerRequest request, string body)
        {
            Newtonsoft.Json.Linq.JObject req;
            try
            {
                req = Newtonsoft.Json.Linq.JObject.Parse(body);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                req = new Newtonsoft.Json.Linq.JObject();
            }
            var email = (string)req["email"] ?? "";
            var password = (string)req["password"] ?? "";
            Newtonsoft.Json.Linq.JObject res;
            lock (_accounts)
            {
                res = request.Url.AbsolutePath.Contains("/users") ? Register(email, password, (string)req["userName"]) : Login(email, password);
            }
            return res.ToString(Newtonsoft.Json.Formatting.Indented);
        }

        private Newtonsoft.Json.Linq.JObject Register(string email, string password, string userName)
        {
            if (!email.Contains("@") || password.Length < 6)
            {
                return Error("The email address or the password is not valid.", 400);
            }
            if (_accounts.Any(a => a.Email == email))
            {
                return Error("This email address is already registered.", 409);
            }
            var account = (Id: 9000L + _accounts.Count + 1, Email: email, Password: password, UserName: string.IsNullOrEmpty(userName) ? email.Split('@')[0] : userName);
            _accounts.Add(account);
            return Account(account.Id, account.UserName, email);
        }

        private Newtonsoft.Json.Linq.JObject Login(string email, string password)
        {
            var account = _accounts.FirstOrDefault(a => a.Email == email && a.Password == password);
            return account.Email == null ? Error("Wrong email address or password.", 401) : Account(account.Id, account.UserName, email);
        }

        private static Newtonsoft.Json.Linq.JObject Account(long id, string userName, string email)
        {
            return new Newtonsoft.Json.Linq.JObject { ["unoID"] = id, ["userName"] = userName, ["email"] = email };
        }

        private static Newtonsoft.Json.Linq.JObject Error(string message, int code)
        {
            return new Newtonsoft.Json.Linq.JObject
            {
                ["error"] = new Newtonsoft.Json.Linq.JObject
                {
                    ["msg"] = message,
                    ["context"] = new Newtonsoft.Json.Linq.JArray { new Newtonsoft.Json.Linq.JObject { ["msg"] = message, ["code"] = code } },
                },
            };
        }
    }
}
