// Part of the stand-in for the game server: settings, platform binds, the guide's progress, the commander's profile, satellites and the harbour (jobs 23-25), answered from the player state.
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
        public bool ModifyName;
        public readonly List<SatelliteInfo> Satellites = new List<SatelliteInfo>();
        public PlayerHarbour Harbour = new PlayerHarbour();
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
            info.Data.NickName = state.Name;
            info.Data.Icon = a.Icon;
            info.Data.CharacterImage = a.CharacterImage;
            info.Data.Introduction = a.Introduction;
            info.Data.ModifyName = a.ModifyName;
            info.Data.FirstBindRewarded = a.Binds.Count > 0;
            info.Data.FirstBindRewardInfo = new RewardInfo { RewardType = RewardType.Resource, Id = (int)ResourceType.Gold, Value = FirstBindReward };
        }

        #region Settings and account (job 24)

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

        /// <summary>Binds a signed-in platform account to the player; one account per platform.</summary>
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

        #region Guide (job 25)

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

        #region Commander (job 23)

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

        /// <summary>The first rename is free; a later one costs the item that the client names, or diamonds.</summary>
        private static IEnumerable<Reply> ConfirmRename(byte[] request, StandInServer.Session session)
        {
            var req = ReqConfirmRename.Parser.ParseFrom(request);
            var state = session.State;
            var result = CheckName(state, req.Name);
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
                    if (!state.Resources.TryGetValue(ResourceType.Gold, out gold) || gold < RenameCost)
                    {
                        result = RenameCheckResult.NameCodpointNotEnough;
                    }
                    else
                    {
                        state.Resources[ResourceType.Gold] = gold - RenameCost;
                    }
                }
            }
            if (result == RenameCheckResult.NameOk)
            {
                state.Name = req.Name;
                state.Account.ModifyName = true;
            }
            yield return Reply.Response(CmdType.ResConfirmRename, new ResConfirmRename { Result = result });
        }

        private const long RenameCost = 200;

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

        #endregion
    }
}
