/*
 * Renders one hero card inside a table view, filled from one of several sources: an owned hero, a
 * PvE experience reward, a mail attachment, a reward preview, a hero catalogue entry or a hero
 * shard item. Each SetData-style method writes the same widgets (name, level, stars, rarity
 * background, portrait, army icon) and stores its source in one of three fields, and those fields
 * later decide what a tap on the detail button does. Occupation flags set by the Show*Status
 * methods can block selection; a permitted selection posts the hero to the hero-select, hero-view
 * and academy listeners. While enabled, each card listens to HeroSelectView.HeroSelectAction and
 * shows its selection frame only for the hero that was picked. Recruiting from a shard card sends
 * a compose request and merges the returned hero into player data.
 */
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroAcademy;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    /// <summary>
    /// DetailBtn, LevelTxt, StarLevelTxt, SuiPianCountTxt, ArmyTypeIcon, PeopleImg and QualityBg
    /// are used without null checks in SetData(ProtoHero), so the prefab must assign them; most
    /// other widgets are checked before use.
    /// </summary>
    public class HeroCard : TableViewItem
    {
        /// <summary>
        /// Toggled by OnHeroSelectAction, so it only changes while the card is enabled and
        /// subscribed.
        /// </summary>
        [SerializeField] protected GameObject SelectedObj;

        [SerializeField] protected Button DetailBtn;

        [SerializeField] protected Text NameTxt;

        [SerializeField] protected Text LevelTxt;

        [SerializeField] protected Text StarLevelTxt;

        [SerializeField] protected StarGroup Stars;

        [SerializeField] protected Transform QualityRoot;

        [SerializeField] protected Image QualityBg;

        [SerializeField] protected Image PeopleImg;

        [SerializeField] protected Image CommonSuiPianImg;

        [SerializeField] protected Text SuiPianCountTxt;

        [SerializeField] protected Button RecruitBtn;

        /// <summary>
        /// Shown only on a shard card that holds enough shards to recruit; both hero-binding paths
        /// hide it.
        /// </summary>
        [SerializeField] protected Image HilightImg;

        [SerializeField] protected GuideSetBtn Guidebtn;

        [SerializeField] protected Image ArmyTypeIcon;
        [SerializeField] protected GameObject Lock;

        [SerializeField] protected Image StarImg;

        [SerializeField] protected Image LevelImg;

        [SerializeField] protected GameObject RedPoint;


        [SerializeField] protected GameObject IsNewIcon;

        [SerializeField] protected GameObject InWar;

        [SerializeField] protected GameObject InDefense;

        [SerializeField] protected GameObject AssignHeroStatus;

        [SerializeField] protected GameObject ApointHeroStatus;

        [SerializeField] protected GameObject CollegeStatus;

        [SerializeField] protected GameObject pveHeroStatus;
        
        /// <summary>
        /// These four flags are set only through the Show*Status methods and read by
        /// CheckSelectCondition. No SetData call resets them, so they carry over to the next
        /// binding until the matching Show method runs again.
        /// </summary>
        private bool _checkAssignStatus;

        private bool _checkApointStatus;

        private bool _checkCollegeStatus;

        private bool _checkPveHeroStatus;

        private GameObject _qualityBgGameObject;

        /// <summary>
        /// Returns the same field as GetData.
        /// </summary>
        public ProtoHero PH
        {
            get { return _ph; }
        }

       
        


        // Use this for initialization
        protected void Start()
        {
            // Listeners are added in Start, which Unity runs once per component, so disabling and
            // re-enabling the card does not add them twice.
            if (DetailBtn != null)
                DetailBtn.onClick.AddListener(OnDetailClick);
            if (RecruitBtn != null)
                RecruitBtn.onClick.AddListener(OnRecruitClick);
        }

        /// <summary>
        /// Reads _pi, which only SetData(ProtoItem) assigns. The recruit button is shown only on
        /// that path and only when the shard count reaches the need.
        /// </summary>
        private void OnRecruitClick()
        {
            // The item's Param1 is the hero list id, the same value SetData(ProtoItem) uses to
            // look up the HeroList.
            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_pi.ItemId);
            ReqHeroCompose reqHeroComposePb = new ReqHeroCompose();
            reqHeroComposePb.HeroListConfigId = item.Param1;
            // The request is asynchronous; BackMsg receives the raw response bytes later.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCompose, reqHeroComposePb, BackMsg);
        }

        /// <summary>
        /// Parses the compose response and merges the returned hero into player data. The card
        /// itself is not redrawn here.
        /// </summary>
        private void BackMsg(byte[] obj)
        {
            ResHeroCompose resHeroComposePb = ResHeroCompose.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.UpdateHeroData(resHeroComposePb.Hero);
        }

        /// <summary>
        /// Source of the current binding: SetData(ProtoHero), SetPveHero and SetMailHeroData write
        /// _ph, SetData(ProtoItem) writes _pi, and SetData(HeroList) writes _hl. Each overload
        /// writes only its own field, and OnDetailClick checks _ph and _hl separately.
        /// </summary>
        private ProtoHero _ph;
        private ProtoItem _pi;
        private HeroList _hl;

        /// <summary>
        /// Main path for an owned hero. When showRedPoint is false the red point keeps whatever
        /// state it already had.
        /// </summary>
        public void SetData(ProtoHero ph, bool showRedPoint = true)
        {
            DetailBtn.interactable = true;
            if (Guidebtn != null)
            {
                Guidebtn.SetName("HeroCard_" + ph.TypeId);
            }
            _ph = ph;
            if (_ph == null)
                return;
            var player = PlayerModel.PlayerData;
            if (showRedPoint)
            {
                // The red point shows if any of three checks passes: the hero can be promoted,
                // upgraded, or can study a talent.
                if (HeroManager.CheckHeroCanPromote(player, _ph) || HeroManager.CheckHeroCanUpgrade(player, _ph)|| HeroManager.GetHeroTalentCanStudy(player,_ph))
                {
                    if (RedPoint != null)
                    {
                        RedPoint.SetActive(true);
                    }
                }
                else
                {
                    if (RedPoint != null)
                    {
                        RedPoint.SetActive(false);
                    }
                }
            }

            if (IsNewIcon)
            {
                if (_ph.IsNew)
                {
                    IsNewIcon.SetActive(true);
                }
                else
                {
                    IsNewIcon.SetActive(false);
                }
            }
            
            if (RecruitBtn != null)
                RecruitBtn.gameObject.SetActive(false);
            if (HilightImg != null)
                HilightImg.gameObject.SetActive(false);
            // Shards are found by the HeroShardItem behaviour and the hero's type id; a missing
            // item counts as zero.
            ProtoItem pi = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ph.TypeId);
            int count = pi == null ? 0 : pi.Count;
            SuiPianCountTxt.text = count.ToString();
            // With no shards the parent of the shard icon is hidden; otherwise it is shown again.
            if (count == 0)
            {
                if (CommonSuiPianImg != null)
                {
                    CommonSuiPianImg.transform.parent.gameObject.SetActive(false);
                }
            }
            else
            {
                if (CommonSuiPianImg != null)
                {
                    CommonSuiPianImg.transform.parent.gameObject.SetActive(true);
                }
                // White when a talent can be studied, red otherwise. With zero shards this line is
                // skipped, so the colour stays as the last binding left it.
                SuiPianCountTxt.color = (HeroManager.GetHeroTalentCanStudy(PlayerModel.PlayerData,ph)) ? Color.white: Color.red;
            }
			
            LevelTxt.transform.parent.gameObject.SetActive(true);
            LevelTxt.text = _ph.Level.ToString();
            LevelTxt.gameObject.SetActive(true);
            // Name, army icon, rarity, portrait and star maximum all come from this HeroList row,
            // looked up by the hero's type id.
            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(hl.Name);
            }
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(hl.ArmsType);
            if (_qualityBgGameObject != null)
            {
                Destroy(_qualityBgGameObject);
            }
            // Only rarities 1 to 5 are mapped; any other value leaves the sprite from the previous
            // binding.
            switch (hl.Rare)
            {
                case 5:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                    break;
                case 4:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                    break;
                case 3:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                    break;
                case 2:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                    break;
                case 1:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                    break;
            }
            PeopleImg.sprite = CODUtil.GetHeroIconSpritByName(hl.Icon);
            // Resets the portrait scale and grey effect, which other bindings on this card may
            // have changed.
            PeopleImg.transform.localScale = new Vector3(1, 1, 1);
            UiEffectTool.SetImageGray(PeopleImg, false);
            if (Stars != null)
            {
                Stars.SetMax(hl.StarMax);
                Stars.SetStar(_ph.Star);
            }
            // The text is capped at 5 while the Stars widget gets the raw value; for example, a
            // 7-star hero shows "5".
            StarLevelTxt.text = Math.Min(5, _ph.Star).ToString();
            if (InWar)
            {
                InWar.SetActive(false);
                // The in-war marker is hidden first, then shown only for a hero on a war path.
                if (_ph.WarPath)
                {
                    InWar.SetActive(true);
                }
            }
            if (InDefense)
            {
                InDefense.SetActive(false);
                // InWar takes priority: a hero that is both on a war path and garrisoned shows
                // only the in-war marker.
                if (!_ph.WarPath && _ph.Garrison)
                {
                    InDefense.SetActive(true);
                }
            }
            // Clears the grey effect that SetData(ProtoItem) applies through SetAble(false).
            SetAble(true);
        }

        /// <summary>
        /// Binds the hero without touching the red point, then replaces the name with the localized
        /// experience label and the amount; for example, Exp 120 gives the label followed by "
        /// +120".
        /// </summary>
        public void SetPveHero(PveHeroExp heroExp)
        {
            SetData(heroExp.HeroInfo, false);
            NameTxt.text = LangUtil.GetString("IDS_Battle_Get_exp") + " +" + heroExp.Exp;
            if (IsNewIcon != null)
            {
                IsNewIcon.SetActive(false);
            }

            // Only the in-war marker is forced off; the defence marker keeps the state SetData
            // gave it.
            if (InWar != null)
            {
                InWar.SetActive(false);
            }

        }

        /// <summary>
        /// Same display steps as SetData(ProtoHero), but without the guide name, red point, new
        /// icon, shard icon visibility and colour, or SetAble. Grey states other than the portrait
        /// therefore keep what an earlier binding set.
        /// </summary>
        public void SetMailHeroData(ProtoHero ph)
        {

            DetailBtn.interactable = true;
            _ph = ph;
            if (_ph == null)
                return;
            if (RecruitBtn != null)
                RecruitBtn.gameObject.SetActive(false);
            if (HilightImg != null)
                HilightImg.gameObject.SetActive(false);
            ProtoItem pi = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ph.TypeId);
            int count = pi == null ? 0 : pi.Count;

            SuiPianCountTxt.text = count.ToString();


            LevelTxt.transform.parent.gameObject.SetActive(true);
            LevelTxt.text = _ph.Level.ToString();
            LevelTxt.gameObject.SetActive(true);
            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(hl.Name);
            }
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(hl.ArmsType);
            if (_qualityBgGameObject != null)
            {
                Destroy(_qualityBgGameObject);
            }
            switch (hl.Rare)
            {
                case 5:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                    break;
                case 4:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                    break;
                case 3:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                    break;
                case 2:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                    break;
                case 1:
                    QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                    break;
            }
            PeopleImg.sprite = CODUtil.GetHeroIconSpritByName(hl.Icon);
            PeopleImg.transform.localScale = new Vector3(1, 1, 1);
            UiEffectTool.SetImageGray(PeopleImg, false);
            if (Stars != null)
            {
                Stars.SetMax(hl.StarMax);
                Stars.SetStar(_ph.Star);
            }
            StarLevelTxt.text = Math.Min(5, _ph.Star).ToString();
            if (InWar)
            {
                InWar.SetActive(false);
                if (_ph.WarPath)
                {
                    InWar.SetActive(true);
                }
            }
            if (InDefense)
            {
                InDefense.SetActive(false);
                if (!_ph.WarPath && _ph.Garrison)
                {
                    InDefense.SetActive(true);
                }
            }
        }

        /// <summary>
        /// This is a reward preview at the hero's minimum star with no level. The detail button is
        /// disabled, so taps do nothing. The starAttribute lookup is unused.
        /// </summary>
        public void SetData(RewardInfo rewardInfo)
        {
            DetailBtn.interactable = false;
            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(rewardInfo.Id);
            StarAttribute starAttribute = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(hl.StarMin);

            if (InWar != null)
            {
                InWar.SetActive(false);
            }

            NameTxt.text = LangUtil.GetString(hl.Name);
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(hl.ArmsType);
            if (_qualityBgGameObject != null)
            {
                Destroy(_qualityBgGameObject);
            }
            if (QualityBg != null)
            {
                switch (hl.Rare)
                {
                    case 5:
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                        break;
                    case 4:
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                        break;
                    case 3:
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                        break;
                    case 2:
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                        break;
                    case 1:
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                        break;
                }
            }

            // Hides the level text and its image directly, not the level text's parent as
            // SetData(ProtoItem) does.
            LevelTxt.gameObject.SetActive(false);
            LevelImg.gameObject.SetActive(false);
            PeopleImg.sprite = CODUtil.GetHeroIconSpritByName(hl.Icon);
            if (Stars != null)
            {
                Stars.SetMax(hl.StarMax);
                // The preview always shows the hero's minimum star value, both in the widget and
                // in the capped text below.
                Stars.SetStar(hl.StarMin);
            }
            StarLevelTxt.text = Math.Min(5, hl.StarMin).ToString();

            if (CommonSuiPianImg != null)
            {
                // Hides the shard image itself, while the other paths toggle its parent or
                // grandparent.
                CommonSuiPianImg.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Catalogue entry: a null row returns without changing the card. Level and star text are
        /// fixed at "1", and detail-button interactability is left as the previous binding set it.
        /// </summary>
        public void SetData(HeroList hl)
        {
            if (hl == null)
                return;
            _hl = hl;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(hl.Name);
            }
            LevelTxt.text = "1";
            StarLevelTxt.text = "1";
            if (QualityBg != null)
            {
                QualityBg.sprite = CODUtil.GetHeroBgSpriteByRare(hl.Rare);
            }
            if (PeopleImg != null)
            {
                // Falls back to the default item icon when no sprite has the hero's icon name.
                PeopleImg.sprite = CODUtil.GetSpriteByName(hl.Icon, CODUtil.DefaultItemIcon);
            }
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(hl.ArmsType);
        }

        /// <summary>
        /// Shard item card: shows the hero the shards belong to, greyed out, with a recruit button
        /// once enough shards are held.
        /// </summary>
        public void SetData(ProtoItem pi)
        {
            DetailBtn.interactable = false;
            _pi = pi;
            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);
            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(item.Param1);
            // The star attribute row for the hero's minimum star supplies GetNeed, the shard count
            // needed to recruit.
            StarAttribute starAttribute = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(hl.StarMin);
            if (InWar)
            {
                InWar.SetActive(false);
            }
            if (InDefense)
            {
                InDefense.SetActive(false);
            }
            LevelTxt.transform.parent.gameObject.SetActive(false);

            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(hl.ArmsType);
            if (_qualityBgGameObject != null)
            {
                Destroy(_qualityBgGameObject);
            }
            // Shard cards always use the empty background, whatever the hero's rarity.
            QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Empty");

            LevelTxt.gameObject.SetActive(false);

            PeopleImg.sprite = CODUtil.GetHeroIconSpritByName(hl.Icon);
            PeopleImg.transform.localScale = new Vector3(1, 1, 1);
            // Greys the portrait, background, army icon, star, level and status markers.
            SetAble(false);
            if (Stars != null)
            {
                Stars.SetMax(hl.StarMax);
                Stars.SetStar(hl.StarMin);
            }
            StarLevelTxt.text = Math.Min(5, hl.StarMin).ToString();
            if (RecruitBtn != null)
            {

                // Example: 30 shards with a need of 30 shows the recruit button and highlight,
                // blanks the name and hides the shard counter's grandparent; 12 shards shows the
                // name and "12/30". If RecruitBtn is not assigned, neither branch runs, so the
                // name and count text are not set.
                if (pi.Count >= starAttribute.GetNeed)
                {
                    RecruitBtn.gameObject.SetActive(true);
                    NameTxt.text = string.Empty;
                    if (CommonSuiPianImg != null)
                    {
                        CommonSuiPianImg.transform.parent.parent.gameObject.SetActive(false);
                    }
                    if (HilightImg != null)
                        HilightImg.gameObject.SetActive(true);
                }
                else
                {
                    if (CommonSuiPianImg != null)
                    {
                        CommonSuiPianImg.transform.parent.parent.gameObject.SetActive(true);
                    }
                    RecruitBtn.gameObject.SetActive(false);
                    NameTxt.text = LangUtil.GetString(hl.Name);
                    if (HilightImg != null)
                        HilightImg.gameObject.SetActive(false);
                    SuiPianCountTxt.text = pi.Count + "/" + starAttribute.GetNeed;
                }
            }
        }

        /// <summary>
        /// For an owned hero, clears the new flag and tries to select it. For a catalogue entry,
        /// opens the gacha hero info popup. Both can run if both fields are set.
        /// </summary>
        private void OnDetailClick()
        {
            if (_ph != null)
            {
                // Replaces _ph with the matching player-data instance; if several share the type
                // id, the last one wins. Selection events then carry that instance, which
                // OnHeroSelectAction compares on every card.
                foreach (var ph in PlayerModel.PlayerData.HeroData)
                {
                    if (ph.TypeId == _ph.TypeId)
                    {
                        ph.IsNew = false;
                        _ph = ph;
                    }
                }
                if (IsNewIcon)
                {
                    IsNewIcon.SetActive(false);
                }

                // A hero blocked by an occupation flag shows a tip and is not selected.
                if (CheckSelectCondition())
                {
                    // Switches the city view's UI model to Hero before the selection events are
                    // posted.
                    CityView.CurUiModelType = UIModelType.Hero;
                    SetSelected();
                }
            }
            
            if (_hl != null)
            {
                var param = new HeroDrawInfoParam();
                param.HeroId = _hl.Id;
                // Opens as a popup, using the catalogue hero's id as the parameter.
                CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);

            }
        }

        /// <summary>
        /// Checks the flags in a fixed order (college, PvE, assign, appoint) and shows the tip only
        /// for the first flag set. The last three share one message.
        /// </summary>
        private bool CheckSelectCondition()
        {
            bool result = true;
            if (_checkCollegeStatus)
            {
                ShowTip(LangUtil.GetString("IDS_HallOfHeros_HeroBeOccupied"));
                result = false;
            }
            else if (_checkPveHeroStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                result = false;
            }
            else if (_checkAssignStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                result = false;
            }
            else if (_checkApointStatus)
            {
                ShowTip(LangUtil.GetString("IDS_DeploymentCenter_HeroBeOccupied"));
                result = false;
            }
            return result;
        }

        private void ShowTip(string tips)
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(tips);
        }

        /// <summary>
        /// Posts the hero object to the select view and hero view listeners, but only its KeyId to
        /// the academy. _ph must be non-null because KeyId is read directly.
        /// </summary>
        public void SetSelected()
        {
            Utility.SafePostEvent(HeroSelectView.HeroSelectAction, _ph);
            Utility.SafePostEvent(HeroView.HeroSelectAction, _ph);
            Utility.SafePostEvent(HeroAcademySelectView.HeroSelectAction, _ph.KeyId);
        }

        /// <summary>
        /// The flag is stored even when the status marker is not wired, so selection stays blocked
        /// either way.
        /// </summary>
        public void ShowCommissionStatus(bool flag)
        {
            _checkAssignStatus = flag;
            if(AssignHeroStatus)
                AssignHeroStatus.SetActive(flag);
        }

        public void ShowApointStatus(bool flag)
        {
            _checkApointStatus = flag;
            if (ApointHeroStatus)
                ApointHeroStatus.SetActive(flag);
        }

        public void ShowCollegeStatus(bool flag)
        {
            _checkCollegeStatus = flag;
            if (CollegeStatus)
                CollegeStatus.SetActive(flag);
        }
        public void ShowpveHeroStatus(bool flag)
        {
            _checkPveHeroStatus = flag;
            if (pveHeroStatus)
                pveHeroStatus.SetActive(flag);
        }

        public ProtoHero GetData()
        {
            return _ph;
        }

        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable means only active cards react to
        /// selections. The lock overlay is hidden every time the card is enabled.
        /// </summary>
        private void OnEnable()
        {
            HeroSelectView.HeroSelectAction += OnHeroSelectAction;
            if (Lock != null)
            {
                Lock.SetActive(false);
            }
        }

        private void OnDisable()
        {
            HeroSelectView.HeroSelectAction -= OnHeroSelectAction;
        }

        private void OnHeroSelectAction(ProtoHero ph)
        {
            // object.Equals handles null on either side, so a null selection shows the frame on
            // cards that hold no hero and hides it on all others.
            SelectedObj.SetActive(object.Equals(ph, _ph));
        }

        private void LoadSceneCompletFromHero(string obj)
        {
            // Opens the hero detail window with the current hero as its parameter.
            CODWindowManager.Instance.Open(UiViewEnum.HeroDetailView, _ph, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// true removes the grey effect from the card's images and status markers; false applies it
        /// to the same set. The markers are reached through their Image components.
        /// </summary>
        private void SetAble(bool flag)
        {
            if (flag)
            {
                UiEffectTool.SetImageGray(PeopleImg, false);
                UiEffectTool.SetImageGray(QualityBg, false);
                UiEffectTool.SetImageGray(ArmyTypeIcon, false);
                UiEffectTool.SetImageGray(StarImg, false);
                UiEffectTool.SetImageGray(LevelImg, false);
                if (InWar)
                {
                    UiEffectTool.SetImageGray(InWar.GetComponent<Image>(), false);
                }
                if (InDefense)
                {
                    UiEffectTool.SetImageGray(InDefense.GetComponent<Image>(), false);
                }
            }
            else
            {
                UiEffectTool.SetImageGray(PeopleImg, true);
                UiEffectTool.SetImageGray(QualityBg, true);
                UiEffectTool.SetImageGray(ArmyTypeIcon, true);
                UiEffectTool.SetImageGray(StarImg, true);
                UiEffectTool.SetImageGray(LevelImg, true);
                if (InWar)
                {
                    UiEffectTool.SetImageGray(InWar.GetComponent<Image>(), true);
                }
                if (InDefense)
                {
                    UiEffectTool.SetImageGray(InDefense.GetComponent<Image>(), true);
                }
            }
        }

    }
}
