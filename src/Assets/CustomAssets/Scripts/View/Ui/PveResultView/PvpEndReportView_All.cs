/*
 * Builds a post-battle report window from a mail. PvpEndReportView.Refresh reads the current mail
 * from its model view and collects attacker and defender troop reports, either from a player
 * battle's content or from a parsed monster report. It then sums each side's totals and fills two
 * lists with PvpEndHeroCell rows cloned from one template. Each row shows one troop's counts, with
 * bars scaled against its own side's sums. Two toggles choose which list is visible, and clicking
 * the coordinate text closes all windows and moves the world view to the battle tile.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveResultView
{
    /// <summary>
    /// One report row for a single troop. Its display fields are assigned in the inspector and
    /// filled only through SetData.
    /// </summary>
    public class PvpEndHeroCell : MonoBehaviour
    {
        [SerializeField]
        protected Image HeroIcon;
        [SerializeField]
        protected Text StarText;
        [SerializeField]
        protected Text HeroNameText;

        [SerializeField]
        protected Image ArmyIcon;
        [SerializeField]
        protected Text ArmyLevelText;
        [SerializeField]
        protected Text ArmyNameText;
        [SerializeField]
        protected Text TotalText;
        [SerializeField]
        protected Text InvovledPercentText;
        [SerializeField]
        protected Slider InvovledBar;
        [SerializeField]
        protected Text SurviveText;
        [SerializeField]
        protected Text SurvivePercentText;
        [SerializeField]
        protected Slider SurviveBar;
        [SerializeField]
        protected Text InjuredText;
        [SerializeField]
        protected Text InjuredPercentText;
        [SerializeField]
        protected Slider InjuredBar;

        [SerializeField]
        protected Text LossText;
        [SerializeField]
        protected Text LossPercentText;
        [SerializeField]
        protected Slider LossBar;

        [SerializeField]
        protected Text KillText;
        [SerializeField]
        protected Text KilPercentText;
        [SerializeField]
        protected Slider KillBar;

        [SerializeField]
        protected Text SufferDemageText;
        [SerializeField]
        protected Text SufferDemagePercentValue;
        [SerializeField]
        protected Slider SufferDemageBar;

        //背景色
        [SerializeField]
        protected Transform EnemyBg;

        [SerializeField]
        protected Transform InterValBg;

        [SerializeField]
        protected Transform MvpObj;
        
        /// <summary>
        /// Writes each count as text via Num_CMD, then sets each bar to the troop's value over the
        /// matching field of sumData. Example: Injury 50 against a side total of 200 gives a bar of
        /// 0.25 and "25.00%". isEnemy switches on the enemy background.
        /// </summary>
        public void SetData(TroopInfoReport hero, TroopInfoReport sumData = null, bool showInterVal = false,bool isEnemy = false,long mvpTroopId =0)
        {
            // Army icon, level and name come from the arms table row for ArmyConfigId. If no row
            // is found, these three keep whatever the prefab already shows.
            ArmsData unitData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(hero.ArmyConfigId);
            if (null != unitData)
            {
                ArmyIcon.sprite = CODUtil.GetSpriteByName(unitData.IconS, CODUtil.DefaultItemIcon);
                ArmyLevelText.text = LangUtil.GetString("UI_City_Text_Lv", unitData.TypeId.ToString());
                ArmyNameText.text = LangUtil.GetString(unitData.Name);
            } 
            
            HeroList heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(101);
            if (null != heroData)
            {
                HeroIcon.sprite = CODUtil.GetHeroIconSpritByName(heroData.Icon);
                HeroNameText.text = LangUtil.GetString(heroData.Name);
            }

            //这里要看总数  百分比是占总数的比值

            EnemyBg.gameObject.SetActive(isEnemy);
            // The caller flips showInterVal for every row, so this alternate background stripes
            // the list.
            InterValBg.gameObject.SetActive(showInterVal);
            TotalText.text = CommonUtils.Num_CMD(hero.Invovled);
            SurviveText.text = CommonUtils.Num_CMD(hero.Survive);
            InjuredText.text = CommonUtils.Num_CMD(hero.Injury);
            LossText.text = CommonUtils.Num_CMD(hero.Dead);


            KillText.text = CommonUtils.Num_CMD(hero.Kill);
            SufferDemageText.text = CommonUtils.Num_CMD(hero.Damage);
            // Involved, injured, dead, kill and damage bars are shares of the side's totals, so
            // sumData must be passed for these lines to run.
            SetBar(ref InvovledBar, ref InvovledPercentText, hero.Invovled, sumData.Invovled);
            // The survive bar is measured against this troop's own Involved count, not the side
            // total. Example: 300 survive of 400 involved gives 75.00%.
            SetBar(ref SurviveBar, ref SurvivePercentText, hero.Survive, hero.Invovled);
            SetBar(ref InjuredBar, ref InjuredPercentText, hero.Injury, sumData.Injury);
            SetBar(ref LossBar, ref LossPercentText, hero.Dead, sumData.Dead);

            SetBar(ref KillBar, ref KilPercentText, hero.Kill, sumData.Kill);
            SetBar(ref SufferDemageBar, ref SufferDemagePercentValue, hero.Damage, sumData.Damage);

        }

        /// <summary>
        /// When total is zero or negative, or cur is zero, the bar and its text are hidden and
        /// nothing is computed; this also keeps the division away from zero. Otherwise the value is
        /// cur/total, and the text is that ratio times 100 in "n2" format plus "%". Example: 3 of 8
        /// gives 0.375 and "37.50%".
        /// </summary>
        private void SetBar(ref Slider bar, ref Text text, float cur, float total)
        {
            if (total <= 0 || cur == 0)
            {
                bar.gameObject.SetActive(false);
                text.gameObject.SetActive(false);
                return;
            }
            bar.value = cur/(total*1.0f);
            text.text = (cur*100.0f/ (total * 1.0f)).ToString("n2")+"%";
        }

    }


    /// <summary>
    /// Report window bound to PvpEndReportModelView. HeroCell is a template that is copied into
    /// HeroGroup for the local player's side and into DefHeroGroup for the other side.
    /// </summary>
    public class PvpEndReportView : Window<PvpEndReportModelView>
    {
        [SerializeField]
        protected GameObject AttackBattleListInfoContent;

        [SerializeField]
        protected GameObject DefBattleListInfoContent;

        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Text BattlePos;
        [SerializeField]
        protected Text BattleTime;


        [SerializeField]
        protected Transform HeroGroup;
        [SerializeField]
        protected PvpEndHeroCell HeroCell;

        //防守方------------------------------
        [SerializeField]
        protected Transform DefHeroGroup;

        /// <summary>
        /// The IsOn state of these two toggles alone decides which of the two list contents is
        /// active.
        /// </summary>
        [SerializeField]
        protected CodToggle DefendTog;
        [SerializeField]
        protected CodToggle AttackTog;

        /// <summary>
        /// OnTogChange runs first, so the visible list matches the toggles before any data is read.
        /// An early return leaves earlier cells in place: this happens with no mail, with a player
        /// battle that has no content, or with a monster report that comes back null.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            //默认出来是我进攻的
            OnTogChange(false);
			ProtoMailInfo currMailInfo = this.ModelView.CurrentMailInfo;
            if (currMailInfo != null)
            {
                //解析出PVP攻守双方的数据
                //还要求出一个综合的值
                //杀敌/我方伤兵

                //我方是胜利还是失败
                TileCoordinate tileCoord =new TileCoordinate() ;
                List<TroopInfoReport> attInfos = new List<TroopInfoReport>();
                List<TroopInfoReport> defInfos = new List<TroopInfoReport>();
                //我方是否是进攻方
                bool isAttack = true;

                //是否是胜利
                bool isWin = false;

                if (currMailInfo.MailType == MailType.BattlePlayer)
                {
                    if (currMailInfo.BattleContent == null)
                        return;

                    // A win is recorded only when FightState equals 0.
                    isWin = 0 == currMailInfo.BattleContent.FightState;
                    if (currMailInfo.BattleContent.TileCoordinate != null)
                    {
                        tileCoord = currMailInfo.BattleContent.TileCoordinate;
                    }
                    foreach (FightReport.Types.FightPlayer player in currMailInfo.BattleContent.AttPlayer)
                    {
                        foreach (TroopInfoReport troopInfoReport in player.TroopInfo)
                        {
                            attInfos.Add(troopInfoReport);
                        }
                    }
                    foreach (FightReport.Types.FightPlayer player in currMailInfo.BattleContent.DefPlayer)
                    {
                        // isAttack starts true and flips only when the local player's id is found
                        // among the defending players. A player found on neither list is therefore
                        // shown as the attacker.
                        if (player.Uid == PlayerModel.PlayerData.Id)
                        {
                            isAttack = false;
                        }
                        foreach (TroopInfoReport troopInfoReport in player.TroopInfo)
                        {
                            defInfos.Add(troopInfoReport);
                        }
                    }
                }
                else if (currMailInfo.MailType == MailType.BattleMonster)
                {
                    // For monster battles, the mail content bytes are parsed as a MonsterReport.
                    // Player troops fill the attacker list and monster troops fill the defender
                    // list, so isAttack stays true.
                    MonsterReport monInfo = MonsterReport.Parser.ParseFrom(currMailInfo.Content);
                    if (monInfo == null)
                        return;

                    isWin = monInfo.BattleResult;
                    if (monInfo.TileCoordinate != null)
                    {
                        tileCoord = monInfo.TileCoordinate;
                    }
                    foreach (TroopInfoReport player in monInfo.PlayerTroopInfoReport)
                    {
                        attInfos.Add(player);
                    }
                    foreach (TroopInfoReport player in monInfo.MonsterTroopInfoReport)
                    {
                        defInfos.Add(player);
                    }
                }

                //战争地点
                BattleTime.text = CommonUtils.TimeFormatYYYY_M_D_H_M(currMailInfo.CreateTime / 1000);
                // Without a coordinate in the mail, the new default TileCoordinate's X and Z are
                // printed.
                BattlePos.text = string.Format("({0},{1})", tileCoord.X, tileCoord.Z);
                // Makes the coordinate text clickable, routing clicks to OnClickWarPosButton.
                CODUtil.CreateLink(BattlePos, OnClickWarPosButton);

                //清除我方信息
                for (int i = HeroGroup.childCount - 1; i >= 0; i--)
                {
                    // Children are removed from last to first so the indices stay valid while the
                    // loop runs.
                    Destroy(HeroGroup.GetChild(i).gameObject);
                }

                //清除怪物信息
                for (int i = DefHeroGroup.childCount - 1; i >= 0; i--)
                {
                    Destroy(DefHeroGroup.GetChild(i).gameObject);
                }

                //展示进攻方
                long mvpTroopId = 0;
                long mvpLostTroopId = 0;
                int mvpMaxKill = 0;
                int mvpMaxHurt = 0;
                TroopInfoReport attSumInfo = new TroopInfoReport();
                TroopInfoReport defSumInfo = new TroopInfoReport();
                // Totals each field over all attacking troops. On a win, the loop also tracks the
                // highest Injury, with Kill breaking ties: troops (Injury 10, Kill 3) then (10, 5)
                // leave mvpMaxHurt 10 and mvpMaxKill 5.
                foreach (TroopInfoReport hero in attInfos)
                {
                    attSumInfo.Invovled += hero.Invovled;
                    attSumInfo.Dead += hero.Dead;
                    attSumInfo.Injury += hero.Injury;
                    attSumInfo.Survive += hero.Survive;
                    attSumInfo.Kill += hero.Kill;
                    attSumInfo.Damage += hero.Damage;

                    if (isWin)
                    {
                        //击杀 MVP
                        if (hero.Injury > (mvpMaxHurt))
                        {
                            mvpMaxKill = hero.Kill;
                            mvpMaxHurt = hero.Injury;
                        }
                        else if (hero.Injury == (mvpMaxHurt))
                        {
                            if (hero.Kill > mvpMaxKill)
                            {
                                mvpMaxKill = hero.Kill;
                                mvpMaxHurt = hero.Injury;
                            }
                        }
                    }
                }

                // Both maxima are reset before the defender pass, which tracks them only when the
                // battle was lost.
                mvpMaxKill = 0;
                mvpMaxHurt = 0;
                foreach (TroopInfoReport hero in defInfos)
                {
                    defSumInfo.Invovled += hero.Invovled;
                    defSumInfo.Dead += hero.Dead;
                    defSumInfo.Injury += hero.Injury;
                    defSumInfo.Survive += hero.Survive;
                    defSumInfo.Kill += hero.Kill;
                    defSumInfo.Damage += hero.Damage;

                    if (!isWin)
                    {
                        //击杀 MVP
                        if (hero.Injury > (mvpMaxHurt))
                        {
                            mvpMaxKill = hero.Kill;
                            mvpMaxHurt = hero.Injury;
                        }
                        else if (hero.Injury == (mvpMaxHurt))
                        {
                            if (hero.Kill > mvpMaxKill)
                            {
                                mvpMaxKill = hero.Kill;
                                mvpMaxHurt = hero.Injury;
                            }
                        }
                    }

                }

                // The own side follows isAttack. If the local player defended, its rows are
                // defInfos with defSumInfo as their totals, and the attackers become the enemy
                // list.
                TroopInfoReport sumData =        isAttack ? attSumInfo : defSumInfo;
                List<TroopInfoReport> showInfo = isAttack ? attInfos : defInfos;
                TroopInfoReport sumDataEnemy =  isAttack ? defSumInfo : attSumInfo;
                List<TroopInfoReport> showInfoEnemy = isAttack ? defInfos : attInfos;


                //我方 
                bool showInterVal = true;
                foreach (TroopInfoReport hero in showInfo)
                {
                    // Each own troop gets a fresh cell appended under HeroGroup. showInterVal goes
                    // true, false, true and so on down the rows.
                    PvpEndHeroCell cell = Utility.AddChildAsLastSibling(HeroCell, HeroGroup);
                    cell.SetData(hero, sumData, showInterVal, false, mvpTroopId);
                    showInterVal = !showInterVal;
                }

                //敌方
                showInterVal = true;
                foreach (TroopInfoReport hero in showInfoEnemy)
                {
                    PvpEndHeroCell cell = Utility.AddChildAsLastSibling(HeroCell, DefHeroGroup);
                    // Enemy rows go under DefHeroGroup with isEnemy true and are scaled against
                    // the enemy side's totals.
                    cell.SetData(hero, sumDataEnemy, showInterVal, true, mvpTroopId);
                    showInterVal = !showInterVal;
                }
            }
        }
        void Start()
        {
            // Both toggles share one handler, because it reads both IsOn flags instead of its
            // argument.
            AttackTog.onValueChanged = OnTogChange;
            DefendTog.onValueChanged = OnTogChange;
        }

        /// <summary>
        /// Activates each list from its own toggle and plays the tap sound. The sound also plays on
        /// the call made from Refresh.
        /// </summary>
        private void OnTogChange(bool arg0)
        {
            DefBattleListInfoContent.gameObject.SetActive(DefendTog.IsOn);
            AttackBattleListInfoContent.gameObject.SetActive(AttackTog.IsOn);
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());
        }


        /// <summary>
        /// The listener is added here and removed in OnDisable, so enabling the window again does
        /// not stack duplicate close handlers.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(CloseWindow);
            CommonViewUtil.SetBgColor(BackButton.GetComponent<Image>());
        }
        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(CloseWindow);
        }
        private void CloseWindow()
        {
            // Closes with no closing animation.
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 点击战争地点坐标
        /// </summary>
        private void OnClickWarPosButton()
        {
            // Works the coordinate out again from the mail instead of reusing Refresh's value.
            // Mail types other than player or monster battles do nothing.
            ProtoMailInfo currMailInfo = this.ModelView.CurrentMailInfo;
            TileCoordinate tileCoord =new TileCoordinate() ;
            if (currMailInfo.MailType == MailType.BattlePlayer)
            {
                tileCoord = currMailInfo.BattleContent.TileCoordinate;
            }
            else if (currMailInfo.MailType == MailType.BattleMonster)
            {
                MonsterReport monInfo = MonsterReport.Parser.ParseFrom(currMailInfo.Content);
                if (monInfo == null)
                    return;

                tileCoord = monInfo.TileCoordinate;
            }
            else
            {
                return;
            }
            if (tileCoord == null)
            {
                return;
            }

            // Copies X and Z into a new coordinate, then closes every window and popup before
            // moving the world view to it.
            var tilepos = new TileCoordinate(tileCoord.X, tileCoord.Z);
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            CommonViewUtil.GotoWorldPoint(tilepos);
        }

    }
}
