/*
 * Keeps the client's copy of a player's campaign progress, city-wall defense, commission tasks and
 * profile fields, reading and changing the shared `_playerinfo` message and a few properties on
 * this partial class. Unlock checks combine the player's campaign records (GetCampaignInfoById)
 * with static checkpoint and chapter tables from GdsManager, usually by finding the highest-level
 * checkpoint of a chapter and difficulty and asking whether the player has a record for it. Push
 * handlers parse raw bytes with the protobuf parser, store the result, then post events through
 * FunUtil.SafePostEvent, so listeners read state that is already updated. Hero selection for
 * commission tasks uses SelectAssignHeroMap as slots keyed 0 to 2, where a value of 0 marks an
 * empty slot. Many setters write through `_playerinfo.Data` with no null guard, so they need the
 * player info loaded first.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using System;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using Google.Protobuf.Collections;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        /// <summary>
        /// Returns the stored record list when present, so additions to it are kept; when absent it
        /// returns a new empty list that nothing else holds, so adding to that one has no lasting
        /// effect.
        /// </summary>
        public RepeatedField<CampaignRecProto> GetCapmaignRecs()
        {
            if (_playerinfo.CapmaignRecs != null)
                return _playerinfo.CapmaignRecs;
            return new RepeatedField<CampaignRecProto>();
        }

        /// <summary>
        /// 获取第一滴血列表
        /// </summary>
        /// <returns></returns>
        private RepeatedField<CampaignFirstBloodProto> GetCampaignFirstBloods()
        {
            // Same fallback as GetCapmaignRecs; GetFirstBlood relies on it so its loop never has
            // to test for null.
            if (_playerinfo.CampaignFirstBloods != null)
                return _playerinfo.CampaignFirstBloods;
            return new RepeatedField<CampaignFirstBloodProto>();
        }

        /// <summary>
        /// 更新副本星级信息
        /// </summary>
        /// <param name="chapterId"></param>
        /// <param name="difficulty"></param>
        /// <param name="star"></param>
        public void UpdateCampaignRect(int chapterId, int difficulty, int star)
        {
            // Finds the record for this chapter and difficulty pair; a match gets the star
            // appended to its Receives, otherwise a new record holding only this star is created.
            CampaignRecProto campaignRecProto = this.GetCampaignRectByIdAndDifficulty(chapterId, difficulty);
            if (campaignRecProto != null)
            {
                // Receives is appended without a duplicate check: calling twice with star 2 leaves
                // two entries of 2.
                campaignRecProto.Receives.Add(star);
            }
            else
            {
                CampaignRecProto crp = new CampaignRecProto();
                crp.ChapterId = chapterId;
                crp.Difficulty = difficulty;
                crp.Receives.Add(star);
                // Adds to _playerinfo.CapmaignRecs directly rather than through GetCapmaignRecs,
                // so the new record lands in the stored list.
                _playerinfo.CapmaignRecs.Add(crp);
            }
        }

        /// <summary>
        /// 获取对应章节第一滴血
        /// </summary>
        /// <param name="campaignId"></param>
        /// <returns></returns>
        public CampaignFirstBloodProto GetFirstBlood(int campaignId)
        {
            // Linear search returning the first entry whose CampaignId matches, or null when none
            // matches or the list is absent.
            CampaignFirstBloodProto fb = null;
            RepeatedField<CampaignFirstBloodProto> fbs = this.GetCampaignFirstBloods();
            for (int i = 0; i < fbs.Count; i++)
            {
                CampaignFirstBloodProto cfb = fbs[i];
                if (cfb.CampaignId == campaignId)
                {
                    fb = cfb;
                    break;
                }
            }
            return fb;
        }

        /// <summary>
        /// 新添加一条副本第一滴血
        /// </summary>
        /// <param name="kill"></param>
        public void AddFirstBlood(CampaignFirstBloodProto kill)
        {
            // Only a null proto is rejected; nothing stops a second entry with the same
            // CampaignId, and GetFirstBlood would then return the earlier one.
            if (kill == null)
            {
                return;
            }
            _playerinfo.CampaignFirstBloods.Add(kill);
        }

        /// <summary>
        /// 检查关卡是否通关
        /// </summary>
        /// <param name="cha"></param>
        /// <returns></returns>
        public bool CheckCampaignPass(UFramework.Checkpoint cha)
        {
            // True when the checkpoint has no prerequisite (Unlock 0) or when the player has a
            // campaign record for the checkpoint named by Unlock; a null checkpoint gives false.
            // Example: Unlock 1005 with a record for 1005 present gives true.
            bool pass = false;
            if (cha != null)
            {
                // 首关
                if (cha.Unlock == 0)
                {
                    pass = true;
                }
                else
                {
                    // Only the existence of a record counts; its stars and other fields are not
                    // looked at.
                    CampaignProto campaignRecProto = this.GetCampaignInfoById(cha.Unlock);
                    if (campaignRecProto != null)
                    {
                        pass = true;
                    }
                }
            }
            return pass;
        }

        /// <summary>
        /// 检查挑战是否可以打
        /// </summary>
        /// <param name="chapterId"></param>
        /// <returns></returns>
        public bool CheckChallengePass(int chapterId)
        {
            // Looks up the checkpoint with id ChallengeCampaignId, not one derived from chapterId;
            // a missing table row makes the challenge unavailable.
            UFramework.Checkpoint cha = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(ChallengeCampaignId);
            if (cha == null)
            {
                return false;
            }
            int star = GetStarByIdAndChapter(chapterId, cha.Chapter);
            // Passes when the stars earned reach the number of star conditions the checkpoint
            // lists, e.g. 3 conditions need star 3 or more; a checkpoint with no conditions passes
            // at any star value of 0 or more.
            bool pass = star >= cha.StarConditionType.Count;
            return pass;
        }

        /// <summary>
        /// 检查章节是否解锁
        /// </summary>
        /// <param name="chapterId"></param>
        /// <param name="difficulty"></param>
        /// <returns></returns>
        public bool CheckChapterUnLock(int chapterId, int difficulty)
        {
            // A missing chapter row gives false. Otherwise the target to check is the prerequisite
            // chapter at difficulty 1 for difficulty 1, or the same chapter one difficulty lower
            // for higher difficulties, and the chapter is open when the player has a record for
            // that target's highest-level checkpoint. Example: chapter 3 with Unlock 2 at
            // difficulty 1 checks chapter 2, difficulty 1; at difficulty 2 it checks chapter 3,
            // difficulty 1.
            bool unlock = false;
            Chapter chapter = GdsManager.Instance.GetGds<GdsChapter>().GetItemById(chapterId);
            if (chapter != null)
            {
                // Onstate 0 closes the chapter outright, ahead of even the first-chapter shortcut.
                if (chapter.Onstate == 0)
                {
                    return false;
                }
                // 首章
                if (chapter.Unlock == 0 && difficulty == 1)
                {
                    unlock = true;
                }
                else
                {
                    // Falling back to the chapter itself for Unlock 0 only matters when difficulty
                    // is not 1, and in that case cid is overwritten just below anyway.
                    int cid = chapter.Unlock == 0 ? chapterId : chapter.Unlock;
                    if (difficulty != 1)
                    {
                        cid = chapterId;
                        difficulty--;
                        // Reached only for inputs of 0 or below, which end up checked at
                        // difficulty 1 of the same chapter, e.g. 0 becomes -1 and is raised to 1.
                        if (difficulty < 1)
                        {
                            difficulty = 1;
                        }
                    }
                    // 检查
                    int id = GetMaxLevelCampaignId(cid, difficulty);
                    CampaignProto campaign = this.GetCampaignInfoById(id);
                    if (campaign != null)
                    {
                        unlock = true;
                    }
                }
            }
            return unlock;
        }

        /// <summary>
        /// 检查章节难度
        /// </summary>
        /// <param name="chapterId"></param>
        /// <param name="difficulty"></param>
        /// <returns></returns>
        public bool CheckChapterDifficulty(int chapterId, int difficulty)
        {
            // Unlike CheckChapterUnLock this ignores Onstate and does not step difficulty down: it
            // asks whether the player has a record for the last checkpoint of the prerequisite
            // chapter (or of this chapter when it has none) at exactly the given difficulty.
            bool unlock = false;
            Chapter chapter = GdsManager.Instance.GetGds<GdsChapter>().GetItemById(chapterId);
            if (chapter != null)
            {
                int cid = chapter.Unlock == 0 ? chapterId : chapter.Unlock;
                // 检查
                int id = GetMaxLevelCampaignId(cid, difficulty);
                CampaignProto campaign = this.GetCampaignInfoById(id);
                if (campaign != null)
                {
                    unlock = true;
                }
            }
            return unlock;
        }

        /// <summary>
        /// 查找该章节对应难度中最高难度的关卡id
        /// </summary>
        /// <param name="chapterId"></param>
        /// <param name="difficulty"></param>
        /// <returns></returns>
        private int GetMaxLevelCampaignId(int chapterId, int difficulty)
        {
            // Scans every checkpoint row and keeps the Id of the highest Level among rows matching
            // both chapter and difficulty; returns 0 when none match. Levels 1, 5 and 3 yield the
            // id of the level-5 row. Because the test is >=, a tie goes to the row met last in
            // dictionary order, and a row with Level 0 still replaces the starting id; rows with
            // negative Level are never picked.
            int id = 0;
            int maxLevel = 0;
            Dictionary<int, Checkpoint> dict = GdsManager.Instance.GetGds<GdsCheckpoint>().GetAllItem();
            foreach (Checkpoint cha in dict.Values)
            {
                if (chapterId == cha.Chapter && difficulty == cha.Difficulty)
                {
                    if (cha.Level >= maxLevel)
                    {
                        id = cha.Id;
                        maxLevel = cha.Level;
                    }
                }
            }
            return id;
        }

        public void UpdateAttackNum(int campaignId, int attackNum)
        {
            // The attack count is overwritten, and the change event posted, only when the player
            // already has a record for this campaign.
            CampaignProto campaignInfo = GetCampaignInfoById(campaignId);
            if (campaignInfo != null)
            {
                campaignInfo.AttackNum = attackNum;
                FunUtil.SafePostEvent(EventHelper.OnCampaginInfoChangeEvent);
            }
        }

        public void UpdateCheckPointDialog(int checkPointId, int step)
        {
            // With no dialog map the step is silently dropped.
            if (_playerinfo.EndDialogInfo == null)
            {
                return;
            }
            // The indexer adds or overwrites, so the latest step stored for a checkpoint wins.
            _playerinfo.EndDialogInfo[checkPointId] = step;
        }


        public int GetCheckPointDialogStep(int checkPointId)
        {
            // Returns 0 both when the map is absent and when the checkpoint has no entry, so a
            // stored 0 cannot be told apart from neither case.
            int step = 0;
            if (_playerinfo.EndDialogInfo == null)
            {
                return step;
            }
            if (_playerinfo.EndDialogInfo.ContainsKey(checkPointId))
            {
                step = _playerinfo.EndDialogInfo[checkPointId];
            }
            return step;
        }

        /// <summary>
        /// Latest city-wall defense state; replaced whole by SetCityWallDefenseInfo and changed in
        /// place by AddDefenseVal and PutOutFire.
        /// </summary>
        public CityWallDefenseInfo CityWallDefenseInfo { get; set; }

        public void OnReceivePushCityWallDefenseInfo(byte[] data)
        {
            PushCityWallDefenseInfo push = PushCityWallDefenseInfo.Parser.ParseFrom(data);
            if(push == null)
            {
                return;
            }
            // An unset message field comes through as null and is stored as is; AddDefenseVal and
            // PutOutFire then do nothing until a non-null info arrives.
            this.SetCityWallDefenseInfo(push.CityWallDefenseInfo);
        }

        public void OnReceivePushResetCityWallDefenseInfo(byte[] data)
        {
            PushResetCityWallDefenseInfo push = PushResetCityWallDefenseInfo.Parser.ParseFrom(data);
            if (push == null)
            {
                return;
            }

            // Defense info and its event come first, then the new coordinate, then the reset
            // event, so listeners of the reset see both the new position and the new defense
            // state.
            this.SetCityWallDefenseInfo(push.CityWallDefenseInfo);
            this.Coord = new TileCoordinate(push.NewPosition);
            FunUtil.SafePostEvent<ResetCityType>(EventHelper.OnResetCityPosition, ResetCityType.BurnReset);
        }
        public void OnRandomMoveCity(byte[] obj)
        {
            PushMoveCityByUseItem push = PushMoveCityByUseItem.Parser.ParseFrom(obj);
            // The position-reset event goes out with RandomReset, which sets this move apart from
            // the BurnReset posted by OnReceivePushResetCityWallDefenseInfo.
            this.Coord = new TileCoordinate(push.NewPosition);
            if (push != null)
                FunUtil.SafePostEvent<ResetCityType>(EventHelper.OnResetCityPosition, ResetCityType.RandomReset);
        }

        public void SetCityWallDefenseInfo(CityWallDefenseInfo info)
        {
            // Stores first and then posts, so listeners read the new info.
            CityWallDefenseInfo = info;
            FunUtil.SafePostEvent(EventHelper.OnCityWallDefenseInfoUpdate);
        }

        public void AddDefenseVal(float val)
        {
            if (CityWallDefenseInfo == null)
            {
                return;
            }
            // Adds to the current value in place; a negative val lowers it, and no bound is
            // applied.
            CityWallDefenseInfo.DefenseVal += val;

            FunUtil.SafePostEvent(EventHelper.OnCityWallDefenseInfoUpdate);
        }

        public void PutOutFire(float val)
        {
            if (CityWallDefenseInfo == null)
            {
                return;
            }
            // Clears the remaining burn time and sets the defense value outright to val rather
            // than adding to it.
            CityWallDefenseInfo.BurningLeftTime = 0;
            CityWallDefenseInfo.DefenseVal = val;
            FunUtil.SafePostEvent(EventHelper.OnCityWallDefenseInfoUpdate);
        }

        //===========================ExchangeTash============================
        /// <summary>
        /// 跨服任务△
        /// </summary>
        public PushCommissionTaskRelatedInfo CommisionTaskRelate { get; private set; }

        /// <summary>
        /// 重置献祭队列(完成后重置)
        /// </summary>
        public void ResetSelectAssignHero()
        {
            // Indexer writes create keys 0, 1 and 2 when missing, so afterwards the map has at
            // least these three empty slots for AddSelectAssignHero to fill.
            SelectAssignHeroMap[0] = 0;
            SelectAssignHeroMap[1] = 0;
            SelectAssignHeroMap[2] = 0;
        }

        /// <summary>
        /// 所有的占卜师的任务列表
        /// </summary>
        public List<CommissionTaskInfo> GetCommanderTaskList()
        {
            // Copies the task infos into a new list, so sorting leaves the stored message's order
            // alone; the list is empty when no task info has been pushed.
            List<CommissionTaskInfo> cus = new List<CommissionTaskInfo>();
            if (_commisionTaskInfo != null)
            {
                cus.AddRange(_commisionTaskInfo.CommissionInfos);
            }
            // List.Sort is not stable, so tasks with equal State may come out in any order.
            cus.Sort(SortTask);
            return cus;
        }

        public static int SortTask(CommissionTaskInfo a, CommissionTaskInfo b)
        {
            // Orders by State descending: a with State 2 and b with State 1 gives -1, so a comes
            // before b.
            if (a.State < b.State)
            {
                return 1;
            }
            if (a.State > b.State)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 所选英雄
        /// </summary>
        public List<long> GetSelectAssignHeros()
        {
            // An empty map is first given three empty slots, so callers get at least three
            // entries, with 0 for each unused slot.
            if (SelectAssignHeroMap.Count <= 0)
                ResetSelectAssignHero();

            var tt = new List<long>();
            tt.AddRange(SelectAssignHeroMap.Values);
            return tt;
        }

        /// <summary>
        /// 增加献祭英雄
        /// </summary>
        public void AddSelectAssignHero(long heroId)
        {
            if (SelectAssignHeroMap.Count <= 0)
                ResetSelectAssignHero();

            // A hero already in a slot is not added twice, and when every slot is non-zero the
            // call does nothing.
            bool ishave = CheckAssignHero(heroId);
            if (!ishave)
            {
                foreach (int key in SelectAssignHeroMap.Keys)
                {
                    if (SelectAssignHeroMap[key] == 0)
                    {
                        SelectAssignHeroMap[key] = heroId;
                        // The break right after the write ends the enumeration, so the Keys
                        // collection is not stepped through again after the map has changed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 移除献祭英雄
        /// </summary>
        public void RemoveSelectAssignHero(long heroId)
        {
            // Clears the first slot holding the hero; AddSelectAssignHero never fills a second
            // slot with the same id.
            bool ishave = CheckAssignHero(heroId);
            if (ishave)
            {
                foreach (int key in SelectAssignHeroMap.Keys)
                {
                    if (SelectAssignHeroMap[key] == heroId)
                    {
                        SelectAssignHeroMap[key] = 0;
                        // As in AddSelectAssignHero, leaving the loop at once avoids stepping
                        // through Keys after the write.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 判断是否选中
        /// </summary>
        public bool CheckAssignHero(long heroId)
        {
            bool ishave = false;
            // Passing 0 returns true whenever any slot is empty, since empty slots hold 0.
            foreach (long hid in SelectAssignHeroMap.Values)
            {
                if (hid == heroId)
                {
                    ishave = true;
                    break;
                }
            }
            return ishave;
        }

        /// <summary>
        /// 所有可献祭英雄（除去已出战）
        /// </summary>
        public List<ProtoHero> GetCanAssignHeros()
        {
            // Keeps heroes from HeroData whose KeyId appears in no commission task's HeroEntityId
            // list; sitting in a selection slot does not exclude a hero.
            List<ProtoHero> canAssignHeros = new List<ProtoHero>();
            foreach (ProtoHero tempHero in this.HeroData)
            {
                bool alreadyHave = CheckHaveAssignHero(tempHero.KeyId);
                if (alreadyHave == false)
                {
                    canAssignHeros.Add(tempHero);
                }
            }
            return canAssignHeros;
        }

        /// <summary>
        /// 是否已出战
        /// </summary>
        public bool CheckHaveAssignHero(long heroId)
        {
            // With no task info pushed yet, no hero counts as deployed.
            if (_commisionTaskInfo == null)
            {
                return false;
            }
            foreach (CommissionTaskInfo cus in _commisionTaskInfo.CommissionInfos)
            {
                for (int i = 0, len = cus.HeroEntityId.Count; i < len; i++)
                {
                    if (cus.HeroEntityId[i] == heroId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 更新自身占卜师信息
        /// </summary>
        public void UpdateCommisionTaskInfo(CommissionTaskInfo ci, CommissionTaskInfo delci = null, bool send = true)
        {
            // With delci, the first entry whose EntityId matches delci's is replaced by ci, or ci
            // is appended when none matches. Without delci, every entry whose EntityId equals ci's
            // is replaced and nothing is appended. While no task info exists the list is left
            // alone, yet the event still fires when send is true.
            if (_commisionTaskInfo != null)
            {
                if (delci != null)
                {
                    bool update = false;
                    for (int i = 0; i < _commisionTaskInfo.CommissionInfos.Count; i++)
                    {
                        if (_commisionTaskInfo.CommissionInfos[i].EntityId == delci.EntityId)
                        {
                            _commisionTaskInfo.CommissionInfos[i] = ci;
                            update = true;
                            break;
                        }
                    }
                    if (!update)
                    {
                        _commisionTaskInfo.CommissionInfos.Add(ci);
                    }
                }
                else
                {
                    for (int i = 0; i < _commisionTaskInfo.CommissionInfos.Count; i++)
                    {
                        if (_commisionTaskInfo.CommissionInfos[i].EntityId == ci.EntityId)
                        {
                            _commisionTaskInfo.CommissionInfos[i] = ci;
                        }
                    }
                }
            }

            // With send false no CommissionUpdate is posted, so listeners are not told of this
            // change by this call.
            if (send)
            {
                FunUtil.SafePostEvent(EventHelper.CommissionUpdate);
            }
        }

        /// <summary>
        /// 删除占卜师
        /// </summary>
        /// <param name="ci"></param>
        public void DelCommissionTask(CommissionTaskInfo ci)
        {
            // Removes the first entry with the same EntityId; breaking straight after RemoveAt
            // keeps the index valid. The event is posted even when nothing was removed or no task
            // info exists.
            if (_commisionTaskInfo != null)
            {
                for (int i = 0; i < _commisionTaskInfo.CommissionInfos.Count; i++)
                {
                    if (_commisionTaskInfo.CommissionInfos[i].EntityId == ci.EntityId)
                    {
                        _commisionTaskInfo.CommissionInfos.RemoveAt(i);
                        break;
                    }
                }
            }
            FunUtil.SafePostEvent(EventHelper.CommissionUpdate);
        }


        public void PushCommissionTaskInfoUpdate(byte[] data)
        {
            // Replaces the whole task info, so local edits made by UpdateCommisionTaskInfo or
            // DelCommissionTask give way to the pushed copy.
            PushCommissionTaskInfo ci = PushCommissionTaskInfo.Parser.ParseFrom(data);
            _commisionTaskInfo = ci;
            FunUtil.SafePostEvent(EventHelper.CommissionUpdate);
        }

        public void PushCommissionTaskRelatedInfoUpdate(byte[] data)
        {
            // Stored whole and announced through CommissionRateUpdate rather than
            // CommissionUpdate.
            PushCommissionTaskRelatedInfo pushMsg = PushCommissionTaskRelatedInfo.Parser.ParseFrom(data);
            CommisionTaskRelate = pushMsg;
            FunUtil.SafePostEvent(EventHelper.CommissionRateUpdate);
        }

        /// <summary>
        /// 玩家Id
        /// </summary>
        public long Id {
            get {
                // 0 until the player info and its Data exist; the getters below use the same
                // guard, each with its own default of 0, an empty string, 1 or "default".
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.PlayerId : 0;
            }
        }

        public ResPlayerInfo GetPlayerInfo()
        {
            return _playerinfo;
        }

        /// <summary>
        /// 当前Vip等级
        /// </summary>
        public int VipLevel {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.VipLevel : 0;
            }
            set {
                // The setter writes Data without the getter's null guard, so it needs player info
                // already loaded; the same holds for the VipExp, WorkerCapacity, Icon,
                // CharacterImage and CurrentTalentSheet setters.
                _playerinfo.Data.VipLevel = value;
            }
        }

        //当前VIP经验
        public int VipExp {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.VipExp : 0;
            }
            set {
                _playerinfo.Data.VipExp = value;
            }
        }

        //工人数量
        public int WorkerCapacity {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.WorkerCapacity : 0;
            }
            set {
                _playerinfo.Data.WorkerCapacity = value;
            }
        }


        //玩家等级
        public int RankLevel {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.RankLevel : 0;
            }
        }


        public string Name {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.NickName : string.Empty;
            }
        }

        public string Introduction {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.Introduction : string.Empty;
            }
            set {
                // Unlike the other setters here, a write before player info is loaded is dropped
                // instead of touching Data.
                if (_playerinfo != null && _playerinfo.Data != null)
                {
                    _playerinfo.Data.Introduction = value;
                }
            }
        }

        public string AppLanguage {
            get {
                return _playerinfo != null && _playerinfo.PlayerSetting != null ? _playerinfo.PlayerSetting.Lang : string.Empty;
            }
        }

        public string Flag {
            get {
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.FlagIcon : string.Empty;
            }
        }

        public int CurrentLevel {
            get {
                // Defaults to 1, not 0, while player info is missing.
                return _playerinfo != null && _playerinfo.Data != null ? _playerinfo.Data.Level : 1;
            }
        }

        public int OldLevel {
            get {
                // _oldLevel is the level held just before the last OnPlayerLevelUpdate; 1 is
                // returned while player info is missing.
                return _playerinfo != null ? _oldLevel : 1;
            }
        }

        public string Icon {
            get {
                return _playerinfo != null && _playerinfo.Data != null
                    ? _playerinfo.Data.Icon
                    : "default";
            }
            set {
                _playerinfo.Data.Icon = value;
            }
        }

        /// <summary>
        /// 角色形象
        /// </summary>
        public string CharacterImage {
            get {
                return _playerinfo != null && _playerinfo.Data != null
                    ? _playerinfo.Data.CharacterImage
                    : "default";
            }
            set {
                _playerinfo.Data.CharacterImage = value;
            }
        }

        public int CurrentTalentSheet {
            get {
                return _playerinfo != null && _playerinfo.Data != null
                    ? _playerinfo.Data.CurrentTalentSheet
                    : 1;
            }
            set {
                _playerinfo.Data.CurrentTalentSheet = value;
            }
        }

        /// <summary>
        /// Changed by OnMonsterAttackLevelUpdate, which posts an event, and by
        /// SetPlayCurrentMonsterLevel, which does not.
        /// </summary>
        public int CurrentMonsterLevel {
            get {
                return _playerinfo != null && _playerinfo.Data != null
                    ? _playerinfo.Data.CurrentMonsterLevel
                    : 1;
            }
        }
        /// <summary>
        /// 充值次数
        /// </summary>
        public long RechargeNum { get; set; }

        public bool HadSecondBuildQueue {
            get;
            set;
        }

        public RepeatedField<ArmyInfo> HospitalData { get; private set; }

        public RepeatedField<HospitalQueueInfo> HospitalQueueData { get; private set; }

        /// <summary>
        /// Keyed by tile coordinate; OnResFieldUpdate writes into it without creating it, so it
        /// must be assigned before such pushes arrive.
        /// </summary>
        public Dictionary<TileCoordinate, ResourceFieldListMsg> ResFiledList { get; private set; }

        public RepeatedField<TaskInfo> TaskInfoData { get; private set; }

        public PushChapterTaskInfo ChapterTaskInfo { get; private set; }

        public PushPlayerTaskActivityInfo TaskActivityInfo { get; private set; }

        /// <summary>
        /// Replaced by the city reset and random-move push handlers.
        /// </summary>
        public TileCoordinate Coord { get; private set; }

        public MapField<int, PlatformBindInfo> bindInfos { get; private set; }

        public string ServerName { get; private set; }
        public MapField<int, ProtoShopItem> PlayerShopItems { get; private set; }

        /// <summary>
        /// Static, so one list is shared by every PlayerData instance.
        /// </summary>
        public static RepeatedField<Com.Albetro.Cod.Protocol.Announcement> AnnouncementsProtobuf { get; set; }


        public PushFirstRechargeLoginInfo FirstChargeData {
            get;
            private set;
        }

        public RepeatedField<int> FirstRecharges { get; set; }

        public PlayerCompensation CompensationInfo { get; set; }
        public bool CheckResHaveUnLock(ResourceType type)
        {
            // Protected resource types are mapped to their base type first, so ProtectSteel is
            // checked exactly as Steel. Every unlock row for that type must have its building at
            // level 1 or more; a type with no rows counts as unlocked.
            bool unlock = true;
            switch (type)
            {
                case ResourceType.ProtectCan:
                    { type = ResourceType.Can; }
                    break;
                case ResourceType.ProtectSteel:
                    { type = ResourceType.Steel; }
                    break;
                case ResourceType.ProtectOil:
                    { type = ResourceType.Oil; }
                    break;
                case ResourceType.ProtectTombarthite:
                    { type = ResourceType.Tombarthite; }
                    break;
            }
            Dictionary<int, ResourceUnlock> dict = GdsManager.Instance.GetGds<GdsResourceUnlock>().GetAllItem();
            foreach (ResourceUnlock ru in dict.Values)
            {
                ResourceType ret = (ResourceType)ru.TypeId;
                if (ret == type)
                {
                    int level = GetBuildingMaxLevelFromTypeId(ru.BuidingTypeId);
                    // A maximum level below 1 is treated as the building not yet built, so the
                    // first such row locks the resource.
                    if (level < 1)
                    {
                        unlock = false;
                        break;
                    }
                }
            }
            return unlock;
        }

        public void SetBindAccountInfo(MapField<int, PlatformBindInfo> _bindInfos)
        {
            bindInfos = _bindInfos;
        }

        public void SetServerName(string name)
        {
            ServerName = name;
        }

        public void SetPlayerName(string namestring)
        {
            // Changes the local name and posts OnPlayerDataUpdate; nothing here sends the name
            // anywhere.
            _playerinfo.Data.NickName = namestring;
            FunUtil.SafePostEvent(EventHelper.OnPlayerDataUpdate);
        }

        public void SetAppLanguage(string isoCode)
        {
            // Needs PlayerSetting present, and posts no event.
            _playerinfo.PlayerSetting.Lang = isoCode;
        }

        //设置旗帜
        public void SetPlayFlag(string flag)
        {
            _playerinfo.Data.FlagIcon = flag;
            FunUtil.SafePostEvent(EventHelper.OnPlayerDataUpdate);
        }

        public void SetPlayCurrentMonsterLevel(int value)
        {
            // Posts no event, unlike OnMonsterAttackLevelUpdate, which posts
            // MonsterAttackLevelUpdate.
            _playerinfo.Data.CurrentMonsterLevel = value;
        }

        #region recive msgs
        /// <summary>
        /// 服务器推送玩家数据
        /// </summary>
        public void OnPlayerWorkNumUpdate(byte[] data)
        {
            PushPlayerWorkerNum pw = PushPlayerWorkerNum.Parser.ParseFrom(data);
            _playerinfo.Data.WorkerCapacity = pw.WorkerCapacity;
            // Both events follow the write, so listeners of either read the new capacity.
            FunUtil.SafePostEvent(EventHelper.PlayerInfoUpdate);
            FunUtil.SafePostEvent(EventHelper.UpdateWorkerAction);
        }

        /// <summary>
        /// 力量更新
        /// </summary>
        /// <param name="data"></param>
        public void OnPlayerPowerUpdate(byte[] data)
        {
            PushPlayerPower pp = PushPlayerPower.Parser.ParseFrom(data);
            // Posted before the stored power changes, passing old power then new; moved after the
            // assignment, both arguments would carry the same new value.
            FunUtil.SafePostEvent(EventHelper.OnPlayerPowerUpdateEvent, _playerinfo.Data.Power, pp.Power); // 力量更新时，重算
            _playerinfo.Data.Power = pp.Power;
            FunUtil.SafePostEvent(EventHelper.PlayerInfoUpdate);
        }

        /// <summary>
        /// 玩家杀敌数量跟新
        /// </summary>
        /// <param name="data"></param>
        public void OnPlayerKillNumUpdate(byte[] data)
        {
            PushPlayerKillNumber pkn = PushPlayerKillNumber.Parser.ParseFrom(data);
            _playerinfo.Data.KillNumber = pkn.KillNumber;
            FunUtil.SafePostEvent(EventHelper.PlayerInfoUpdate);
        }

        /// <summary>
        /// 玩家等级跟新
        /// </summary>
        /// <param name="data"></param>
        public void OnPlayerLevelUpdate(byte[] data)
        {
            PushPlayerLevel pl = PushPlayerLevel.Parser.ParseFrom(data);
            int oldLevel = _playerinfo.Data.Level;
            // The old level is kept before being overwritten: level 5 with a push of 6 posts
            // AF_LvUpgrade(5, 6), and OldLevel then returns 5.
            _oldLevel = oldLevel;
            _playerinfo.Data.Level = pl.Level;
            FunUtil.SafePostEvent<int, int>(EventHelper.AF_LvUpgrade, oldLevel, pl.Level);
            FunUtil.SafePostEvent(EventHelper.PlayerInfoUpdate);
            FunUtil.SafePostEvent(EventHelper.ResourceUpdate, PushResourceType.Common);
        }

        /// <summary>
        /// 怪物攻击等级更新
        /// </summary>
        public void OnMonsterAttackLevelUpdate(byte[] data)
        {
            PushAttackMonsterLevel monsterLvMsg = PushAttackMonsterLevel.Parser.ParseFrom(data);
            _playerinfo.Data.CurrentMonsterLevel = monsterLvMsg.Level;
            FunUtil.SafePostEvent(EventHelper.MonsterAttackLevelUpdate);
        }

        public void OnResFieldUpdate(byte[] obj)
        {
            PushResourceFieldAddOrUpdate push = PushResourceFieldAddOrUpdate.Parser.ParseFrom(obj);
            foreach (ResourceFieldListMsg msg in push.ResourceField)
            {
                // Each field is added or replaced by its coordinate; fields not in the push stay
                // as they were.
                ResFiledList[msg.Coord] = msg;
            }
            FunUtil.SafePostEvent(EventHelper.ResFieldListUpdate);
        }

        /// <summary>
        /// 改名检查
        /// </summary>
        public void OnNameCheck(byte[] data)
        {
            PushNameValidate npush = PushNameValidate.Parser.ParseFrom(data);
            // The result is only forwarded as an event; nothing is stored.
            FunUtil.SafePostEvent(EventHelper.NameCheckResult, npush.Result);
        }

        public void OnPaySuccessResultUpdate(byte[] data)
        {
            PushPaySuccessResult pp = PushPaySuccessResult.Parser.ParseFrom(data);
            // The rewards event is posted only for a non-empty list; PayFinishUpdate and
            // ServerVerifyPush follow in every case, the latter with the store SKU id and status.
            if (pp.Rewards != null && pp.Rewards.Count > 0)
            {
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, pp.Rewards);
            }
            FunUtil.SafePostEvent(EventHelper.PayFinishUpdate);

            FunUtil.SafePostEvent(EventHelper.ServerVerifyPush, pp.StoreSkuId, pp.Status);
        }

        public void OnFirstChargePush(byte[] data)
        {
            // Replaces the first-recharge data and posts no event.
            FirstChargeData = PushFirstRechargeLoginInfo.Parser.ParseFrom(data);
        }

        //连续登陆数据
        public void OnCumulateLoginInfoUpdate(byte[] data)
        {
            PushCumulateLoginInfo push = PushCumulateLoginInfo.Parser.ParseFrom(data);
            // The whole login record is replaced before DailyEventUpdate is posted.
            DailyLoginData = push.CumulateLoginInfo;
            FunUtil.SafePostEvent(EventHelper.DailyEventUpdate);
        }

        public void SetPlayerShopInfo(byte[] data)
        {
            PushShopInfo push = PushShopInfo.Parser.ParseFrom(data);
            // The shop item map is replaced as a whole, so items missing from the push are gone.
            PlayerShopItems = push.ShopItems;
            FunUtil.SafePostEvent(EventHelper.ShopInfoChanged);
        }

        public void SetPlayerCompensationInfo(PlayerCompensation info)
        {
            // Stored first, then CompensationInfoChanged is posted so listeners read the new info.
            CompensationInfo = info;
            FunUtil.SafePostEvent(EventHelper.CompensationInfoChanged);
        }
        #endregion
    }
}
