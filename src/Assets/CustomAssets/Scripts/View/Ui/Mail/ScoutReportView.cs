/*
 * Fills a scout report mail window from the mail held by the model view, in one of three shapes: a
 * short summary when ScoutContent is marked Scouted, a failure notice whose reason comes from the
 * fail type, or a full success report. Refresh picks the shape and sets the shared header, time
 * and coordinate link. SetShowSuccessContent then sets each section's visibility and asks
 * RadarManager, with the report's radar level, which details may be shown. It calls the Show/Add
 * helpers, each of which clears its container and rebuilds the child cells. The mail is cached in
 * _currentMail so the click handlers and helpers all read the same report.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.Ui.RadarView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class ScoutReportView : Window<ScoutReportModelView>
    {
        /// <summary>
        /// Section roots switched on and off by Refresh and SetShowSuccessContent; ArmyGroup is
        /// also the parent that ShowArmyInfo clears and fills with defense cells.
        /// </summary>
        public GameObject ArmyGroup = null;
        public GameObject ReinforcementPart = null;
        public GameObject ResourcePart = null;
        /// <summary>
        /// Template instantiated for each defending army, trap and city tower; each copy is
        /// configured through its HeroSoldierCell component.
        /// </summary>
        public GameObject HeroSoldierCellPrefab = null;
        public GameObject TrapPart = null;
        public GameObject EffectContent = null;
        public GameObject TowerContent = null;

        [SerializeField]
        protected Text TotalDefenseArmy = null;
        [SerializeField]
        protected Button BackBtn = null;
        [SerializeField]
        protected Text Title = null;
        [SerializeField]
        protected Text HappenTime = null;
        [SerializeField]
        protected Text Name = null;
        [SerializeField]
        protected Text Coordinate = null;
        [SerializeField]
        protected Image Icon = null;
        [SerializeField]
        protected Text Content = null;
        [SerializeField]
        protected Text CansNum = null;
        [SerializeField]
        protected Text SteelNum = null;
        [SerializeField]
        protected Text OilNum = null;
        [SerializeField]
        protected Text MetalNum = null;
        [SerializeField]
        protected MailOperateBar Operatebar = null;
        [SerializeField]
        protected Text InfoText = null;
        [SerializeField]
        protected Transform FortTran = null;
        [SerializeField]
        protected Text FortNumText = null;
        [SerializeField]
        protected Transform TechTran = null;
        [SerializeField]
        protected MailBattleEffectCell EffectCell = null;
        [SerializeField]
        protected Transform TowerTran = null;
        [SerializeField]
        protected Text TowerNumText = null;
        [SerializeField]
        protected HeroRect HeroHeadCell = null;
        [SerializeField]
        protected Transform DefendHeroHeadGroup = null;
        [SerializeField]
        protected Text SpyText = null;
        [SerializeField]
        protected Transform SupportPlayerGroup = null;
        [SerializeField]
        protected ScoutSupportPlayerCell SupportCell = null;
        [SerializeField]
        protected GameObject SupportOverView = null;
        [SerializeField]
        protected Text SupportNumText = null;
        /// <summary>
        /// Set at the start of each Refresh and read by the helpers and click handlers, which
        /// expect a report with ScoutContent to have been loaded.
        /// </summary>
        private ProtoMailInfo _currentMail = null;

        /// <summary>
        /// Redraws the window from the model view; when the mail or its ScoutContent is null, only
        /// the operate bar is updated and every other widget keeps what it showed before.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _currentMail = ModelView.CurrentMailInfo;

            // The operate bar is given the mail even when it is null, with OnBackClick as its
            // close callback.
            Operatebar.SetData(_currentMail, OnBackClick);
            if (_currentMail != null && _currentMail.ScoutContent != null)
            {

                Icon.sprite = CODUtil.GetSpriteByName(_currentMail.ScoutContent.PlayerIcon, CODUtil.DefaultPlayerIcon);
                string playerName = _currentMail.ScoutContent.PlayerName;
                // An alliance name becomes a bracketed prefix, e.g. alliance ABC and player Bob
                // give "[ABC] Bob".
                if (!string.IsNullOrEmpty(_currentMail.ScoutContent.AllianceName))
                {
                    playerName = string.Format("[{0}] {1}", _currentMail.ScoutContent.AllianceName,
                        _currentMail.ScoutContent.PlayerName);
                }
                Name.text = playerName;
                // When Scouted is set, every detail section is hidden and only a summary text
                // appears; otherwise the branch below shows either the success report or a failure
                // reason.
                if (_currentMail.ScoutContent.Scouted)
                {
                    ResourcePart.SetActive(false);
                    ReinforcementPart.SetActive(false);
                    EffectContent.SetActive(false);
                    TowerContent.SetActive(false);
                    TrapPart.SetActive(false);
                    string level;
                    // The level of the local player's building with type id 101 is compared with
                    // the report's PlayerLevel to choose the wording.
                    int targetLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(101);
                    if (_currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default)
                    {
                        // The gap must exceed 3 in either direction: with a local level of 16, a
                        // PlayerLevel of 20 gives a gap of 4 and the high wording, 17 gives 1 and
                        // the similar wording, and 12 gives -4 and the low wording. A gap of
                        // exactly 3 or -3 still counts as similar.
                        if (_currentMail.ScoutContent.PlayerLevel - targetLevel > 3)
                        {
                            level = "IDS_Name_Mail_Scout_High_Level";
                        }
                        else if (_currentMail.ScoutContent.PlayerLevel - targetLevel < -3)
                        {
                            level = "IDS_Name_Mail_Scout_Low_Level";
                        }
                        else
                        {
                            level = "IDS_Name_Mail_Scout_Similar_Level";
                        }
                        // The chosen level key is translated first, then passed with the player
                        // name as arguments to the general text.
                        InfoText.text = LangUtil.GetString("IDS_Name_Mail_Scout_General", _currentMail.ScoutContent.PlayerName, LangUtil.GetString(level));
                    }
                    else
                    {
                        InfoText.text = LangUtil.GetString("IDS_Name_Mail_Scout_Filed");
                    }
                    Title.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted");
                    SpyText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Des", string.Empty);
                }
                else
                {
                    // The spy line is cleared here so text from an earlier Scouted report does not
                    // remain.
                    SpyText.text = string.Empty;
                    if (_currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default)
                    {
                        Title.text = LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Success");
                        InfoText.text = LangUtil.GetString("IDS_Name_Mail_Be_Scout_General", _currentMail.ScoutContent.PlayerName);

                        // Section visibility for the success case is decided inside
                        // SetShowSuccessContent, which runs after the title and info text are set.
                        SetShowSuccessContent();

                    }
                    else
                    {
                        // A failed scout shows no detail sections, so all of them are hidden
                        // before the reason text is chosen.
                        ReinforcementPart.gameObject.SetActive(false);
                        ResourcePart.gameObject.SetActive(false);
                        TrapPart.gameObject.SetActive(false);
                        EffectContent.SetActive(false);
                        TowerContent.SetActive(false);
                        TrapPart.SetActive(false);
                        Title.text = LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Fail");

                        // Starts from the invalid description so that any fail type not matched
                        // below still gets a text.
                        string failDescription = "IDS_Mail_Notice_Title_Scout_Invalid_Description";
                        if (_currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.TargetProtected)
                        {
                            failDescription = "IDS_Mail_Notice_Title_Scout_Invalid_Description";
                        }
                        else if (_currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.TargetNotExist)
                        {
                            // For a target that no longer exists, the name set above is replaced
                            // with the unknown label.
                            Name.text = LangUtil.GetString("UI_Radar_Name_Unknow");
                            failDescription = "IDS_Mail_Notice_Title_Scout_Invalid_Teleport";
                        }
                        else if (_currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.TargetCanNotBeScout)
                        {
                            failDescription = "IDS_Name_Mail_Scout_Filed";
                        }
                        InfoText.text = LangUtil.GetString(failDescription);
                    }
                }

                // CreateTime is divided by 1000 before formatting, so a stored value of 5000
                // reaches the formatter as 5.
                HappenTime.text = CommonUtils.TimeFormatYYYY_M_D_H_M(_currentMail.CreateTime / 1000);
                Coordinate.text = CODUtil.CoordinateFormat(_currentMail.ScoutContent.ScoutPoint);
                // Makes the coordinate text clickable and routes its clicks to OnCoordinateClick.
                CODUtil.CreateLink(Coordinate, OnCoordinateClick, false);
            }
        }

        /// <summary>
        /// Builds the success report in three steps: sections get a default visibility, resource
        /// counts are written, then each RadarManager check for the report's radar level either
        /// masks a value with the unknown label or fills and reveals a section. The order matters.
        /// The masks overwrite resource texts that were already written, and the
        /// reinforcement-player check runs after the reinforcement-count check so it can hide the
        /// count overview that check may have shown.
        /// </summary>
        private void SetShowSuccessContent()
        {
            // These three stay hidden unless a radar check below reveals them.
            ArmyGroup.gameObject.SetActive(false);
            DefendHeroHeadGroup.gameObject.SetActive(false);
            EffectContent.gameObject.SetActive(false);
            ReinforcementPart.SetActive(true);

            // Towers and traps apply only to user points; every other point type hides both
            // sections.
            if (_currentMail.ScoutContent.PointType != WorldPointType.PointtypeUser)
            {
                TowerContent.SetActive(false);
                TrapPart.SetActive(false);
            }
            else
            {
                TowerContent.SetActive(true);
                TrapPart.SetActive(true);
            }

            if (_currentMail.IsResourceField())//资源点不显示资源数量
            {
                ResourcePart.SetActive(false);
            }
            else
            {
                ResourcePart.SetActive(true);
                var reward = _currentMail.ScoutContent.Resource;
                // Any resource type missing from the map is shown as 0.
                long can = 0, metal = 0, stell = 0, oil = 0;
                if (reward.ContainsKey((int)ResourceType.Can))
                {
                    can = reward[(int)ResourceType.Can];
                }
                if (reward.ContainsKey((int)ResourceType.Tombarthite))
                {
                    metal = reward[(int)ResourceType.Tombarthite];
                }
                if (reward.ContainsKey((int)ResourceType.Steel))
                {
                    stell = reward[(int)ResourceType.Steel];
                }
                if (reward.ContainsKey((int) ResourceType.Oil))
                {
                    oil = reward[(int)ResourceType.Oil];
                }
                CansNum.text = CommonUtils.Num_CMD(can);
                MetalNum.text = CommonUtils.Num_CMD(metal);
                SteelNum.text = CommonUtils.Num_CMD(stell);
                OilNum.text = CommonUtils.Num_CMD(oil);
            }

            TotalDefenseArmy.text = _currentMail.ScoutContent.DefenseForcesNumber.ToString();

            // Every check below is given this same level, so what the report reveals depends only
            // on the radar level recorded in the report.
            int radarLevel = _currentMail.ScoutContent.RadarLevel;
            if (RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarResoureNum, radarLevel) == false)
            {
                CansNum.text = LangUtil.GetString("UI_Radar_Name_Unknow");
                MetalNum.text = LangUtil.GetString("UI_Radar_Name_Unknow");
                SteelNum.text = LangUtil.GetString("UI_Radar_Name_Unknow");
                OilNum.text = LangUtil.GetString("UI_Radar_Name_Unknow");
            }
            if (RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceSoldierNum, radarLevel) == false)
            {
                TotalDefenseArmy.text = LangUtil.GetString("UI_Radar_Name_Unknow");
            }
            if (RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceSoldierInfo, radarLevel))
            {
                // The group is shown only when at least one defending army is listed; the cells
                // are rebuilt either way.
                ArmyGroup.gameObject.SetActive(_currentMail.ScoutContent.DefenseForces.Count > 0);
                ShowArmyInfo();
                AddHeroHeadCell();
            }

            if (RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarReinforcementsNum, radarLevel))
            {
                // Both the overview and the player group need a positive SupportArmyNumber; if
                // neither reinforcement check passes, their visibility is left as it was.
                SupportOverView.SetActive(_currentMail.ScoutContent.SupportArmyNumber > 0);
                SupportPlayerGroup.gameObject.SetActive(_currentMail.ScoutContent.SupportArmyNumber > 0);
                SupportNumText.text = _currentMail.ScoutContent.SupportArmyNumber.ToString();
            }

            if (RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarReinforcementsPlayer, radarLevel))
            {
                // When player details may be shown, the per-player list replaces the count
                // overview.
                SupportOverView.SetActive(false);
                SupportPlayerGroup.gameObject.SetActive(_currentMail.ScoutContent.SupportArmyNumber > 0);
                AddSupportPlayer();
            }

            // One result decides both whether the effect cells are built and whether TechTran is
            // visible.
            var isCanShowInfo = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarPlayerTechnologyNum, radarLevel);
            if (isCanShowInfo)
            {
                AddEffectCell();
            }
            TechTran.gameObject.SetActive(isCanShowInfo);

            var isCanShowBuilding = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceBuildingNum, radarLevel);
            if (isCanShowBuilding)
            {
                AddBattleFort();
                AddBattleTower();
            }
            // The trap and tower counts are written whether or not the building check passes; only
            // the visibility of their containers depends on it.
            FortNumText.text = _currentMail.ScoutContent.TrapNumber.ToString();
            TowerNumText.text = _currentMail.ScoutContent.CityTowerNumber.ToString();
            FortTran.gameObject.SetActive(isCanShowBuilding);
            TowerTran.gameObject.SetActive(isCanShowBuilding);
        }

        /// <summary>
        /// Destroys any earlier cells under ArmyGroup, then adds one HeroSoldierCell per defending
        /// army and resets its local position and scale after parenting; a null list leaves the
        /// group empty.
        /// </summary>
        private void ShowArmyInfo()
        {
            CODUtil.ClearAllChild(ArmyGroup);
            if (_currentMail.ScoutContent.DefenseForces != null)
            {
                foreach (var army in _currentMail.ScoutContent.DefenseForces)
                {
                    GameObject go = GameObject.Instantiate(HeroSoldierCellPrefab);
                    go.transform.SetParent(ArmyGroup.transform);
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                    go.GetComponent<HeroSoldierCell>().SetArmy(army, _currentMail.ScoutContent.RadarLevel);
                }
            }
        }

        /// <summary>
        /// The listener is added on enable and removed on disable, so repeated enable cycles do not
        /// register OnBackClick more than once.
        /// </summary>
        protected void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
        }

        protected void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
        }

        /// <summary>
        /// Shared by the back button and the operate bar; closes the window without a close
        /// animation.
        /// </summary>
        protected void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
        /// <summary>
        /// Builds the tile from ScoutPoint X and Z, then closes every window and popup before
        /// moving the world view to that point.
        /// </summary>
        void OnCoordinateClick()
        {
            var tileCoordinate = new TileCoordinate(_currentMail.ScoutContent.ScoutPoint.X, _currentMail.ScoutContent.ScoutPoint.Z);
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            CommonViewUtil.GotoWorldPoint(tileCoordinate);
        }

        protected void OnFormationButtonClick()
        {
            NoObjSingleton<RadarManager>.Instance.Formation();
        }

        /// <summary>
        /// Rebuilds the technology effect list under TechTran from the report's Technology data:
        /// one cell per flat effect, then one per percent effect. Each name comes from the effect
        /// table entry's Description. Positive values are green with a plus sign; zero and negative
        /// values are red.
        /// </summary>
        private void AddEffectCell()
        {
            EffectContent.gameObject.SetActive(true);
            TechTran.DestroyAllChildren();

            MailBattleEffectCell cell;
            string name;
            UFramework.EffectClass gds;

            EffectDataInfo effectData = _currentMail.ScoutContent.Technology;

            if (effectData != null)
            {
                foreach (var item in effectData.EffectMap)
                {
                    cell = Utility.AddChildAsLastSibling<MailBattleEffectCell>(EffectCell, TechTran);
                    gds = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(item.Key);
                    name = LangUtil.GetString(gds.Description);
                    // A flat value of 12 shows "+12" in green, -5 shows "-5" in red, and 0 shows
                    // "0" in red.
                    cell.SetData(name, item.Value > 0 ? "+" + item.Value : item.Value.ToString(), item.Value > 0 ? Color.green : Color.red);
                }
                foreach (var item in effectData.EffectPercentMap)
                {
                    cell = Utility.AddChildAsLastSibling<MailBattleEffectCell>(EffectCell, TechTran);
                    // Percent values are stored scaled by 100: 1500 shows "+15%" and -500 shows
                    // "-5%", where the minus sign comes from the number itself.
                    string value = string.Format(item.Value > 0 ? "+{0}%" : "{0}%", item.Value / 100);
                    gds = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(item.Key);
                    name = LangUtil.GetString(gds.Description);
                    cell.SetData(name, value, item.Value > 0 ? Color.green : Color.red);
                }
            }
        }


        /// <summary>
        /// Like the tower list, FortTran is cleared before the trap cells are added.
        /// </summary>
        private void AddBattleFort()
        {
            FortTran.DestroyAllChildren();
            // Traps are copied into a local list and one HeroSoldierCell is created per entry; an
            // empty Traps list leaves FortTran with no children.
            List<ArmyInfo> trapList = new List<ArmyInfo>();

            trapList.AddRange(_currentMail.ScoutContent.Traps);

            var count = trapList.Count;
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(HeroSoldierCellPrefab);
                go.transform.SetParent(FortTran);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                // Each trap cell also receives the report's radar level, as the army cells do.
                go.GetComponent<HeroSoldierCell>().SetTrap(trapList[i], _currentMail.ScoutContent.RadarLevel);
            }
        }

        /// <summary>
        /// Rebuilds the tower list under TowerTran with one HeroSoldierCell per CityTowers entry;
        /// each entry is an int handed to SetTower together with the report's radar level.
        /// </summary>
        private void AddBattleTower()
        {
            TowerTran.DestroyAllChildren();
            List<int> buildingList = new List<int>();
            buildingList.AddRange(_currentMail.ScoutContent.CityTowers);

            var count = buildingList.Count;
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(HeroSoldierCellPrefab);
                go.transform.SetParent(TowerTran);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.GetComponent<HeroSoldierCell>().SetTower(buildingList[i], _currentMail.ScoutContent.RadarLevel);
            }
        }


        /// <summary>
        /// Hero heads are added after clearing DefendHeroHeadGroup first.
        /// </summary>
        private void AddHeroHeadCell()
        {
            DefendHeroHeadGroup.DestroyAllChildren();
            // Read through ModelView.CurrentMailInfo, which Refresh has just copied into
            // _currentMail, so both refer to the same mail.
            var heroList = ModelView.CurrentMailInfo.ScoutContent.DefendHeroInfo;
            // A null hero list leaves the group as SetShowSuccessContent left it, which is hidden.
            if (heroList != null)
            {
                DefendHeroHeadGroup.gameObject.SetActive(heroList.Count > 0);
                foreach (var value in heroList)
                {
                    var cell = Utility.AddChildAsLastSibling(HeroHeadCell, DefendHeroHeadGroup);
                    cell.SetData(value);
                }
                DefendHeroHeadGroup.gameObject.SetActive(heroList.Count > 0);
            }
        }

        /// <summary>
        /// Support cells are added after clearing SupportPlayerGroup first; each cell gets the
        /// report's radar level so it can hide details itself.
        /// </summary>
        private void AddSupportPlayer()
        {
            SupportPlayerGroup.DestroyAllChildren();
            // Each cell is appended as the last sibling, so the on-screen order follows
            // SupportInfo.
            var supportPlayerCount = ModelView.CurrentMailInfo.ScoutContent.SupportInfo.Count;
            for (int i = 0; i < supportPlayerCount; i++)
            {
                var cell = Utility.AddChildAsLastSibling(SupportCell, SupportPlayerGroup);
                cell.SetData(ModelView.CurrentMailInfo.ScoutContent.SupportInfo[i], _currentMail.ScoutContent.RadarLevel);
            }
        }
    }
}
