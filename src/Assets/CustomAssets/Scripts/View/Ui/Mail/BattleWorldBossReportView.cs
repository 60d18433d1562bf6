/*
 * Fills a world boss battle report mail window from the current mail's WorldBoss data and the
 * boss's config tables. Refresh rebuilds the reward and hero lists, sums the enemy set's Guide
 * values as the boss's full HP, and derives the damage and remaining HP percentages from it. It
 * also sets the header, player, attack count and timestamp texts, and picks "beat" or "attack"
 * wording by whether RemainHP reached zero. Button listeners are added in OnEnable and removed in
 * OnDisable. The replay button stays disabled after one click until the window is enabled again.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Com.Albetro.Cod.Protocol;


namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class BattleWorldBossReportView : Window<BattleWorldBossReportModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button ReplayButton;
        [SerializeField]
        protected Text AttackTimeText;
        [SerializeField]
        protected Text InjuryText;
        [SerializeField]
        protected Image PlayerIcon;
        [SerializeField]
        protected Text PlayerName;
        [SerializeField]
        protected Text TimeRateText;
        [SerializeField]
        protected Image MonsterIcon;
        [SerializeField]
        protected Text MonsterName;
        [SerializeField]
        protected Text MonsterCoordText;
        [SerializeField]
        protected Slider MonsterHP;
        [SerializeField]
        protected Transform RewardTran;
        [SerializeField]
        protected GaChaItemCard RewardCell;
        [SerializeField]
        protected Text CommanderExpText;
        [SerializeField]
        protected Transform HeroTran;
        [SerializeField]
        protected HeroCard HeroCell;
        [SerializeField]
        protected MailOperateBar Operatebar;
        [SerializeField]
        protected Text TimeText;
        [SerializeField]
        protected Text HpText;
        [SerializeField]
        protected Image TitleMonsterIcon;
        [SerializeField]
        protected Text KillBossTitle;

        protected override void Refresh(object dataChangedInfos = null)
        {
            AddReward();
            AddPveHero();
            // The boss config found by ConfigId is the source for the enemy set, name, icon and
            // level used below.
            var monsterCfg = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(ModelView.CurrentMail.WorldBoss.ConfigId);
            CommanderExpText.text = "IDS_Battle_Get_commanderexp".GetString(ModelView.CurrentMail.WorldBoss.PlayerExp.ToString());
            var enemySetCfg = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(monsterCfg.EnemySet);
            // The boss's full HP is the sum of the Guide field of every hero in its enemy set; the
            // slider and both percentages depend on this total.
            int totalMaxHp = 0;
            foreach (var mId in enemySetCfg.HeroId)
            {
                var enemyHeroCfg = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(mId);
                totalMaxHp += enemyHeroCfg.Guide;
            }
            // Example: DecreaseHP 250 of 1000 gives 25, which formats as "25.00" and is trimmed to
            // "25". Any value at or below 0.01 is raised to 0.01, so even a tiny hit shows
            // "-0.01%".
            var nowDeHp = ModelView.CurrentMail.WorldBoss.DecreaseHP * 1f / totalMaxHp * 100;
            if (nowDeHp <= 0.01f)
            {
                nowDeHp = 0.01f;
            }
            var deStr = nowDeHp.ToString("F2");
            // F2 output holds only one decimal point, so this strips the ".00" of whole numbers
            // only; "12.50" keeps its decimals.
            if (deStr.IndexOf(".00") != -1)
            {
                deStr = deStr.Replace(".00", string.Empty);
            }
            MonsterName.text = monsterCfg.Name.GetString() + "  -" + deStr + "%";
            MonsterHP.maxValue = totalMaxHp;
            MonsterHP.minValue = 0;
            MonsterHP.value = ModelView.CurrentMail.WorldBoss.RemainHP;
            var scale = ModelView.CurrentMail.WorldBoss.RemainHP * 1f / totalMaxHp * 100;

            // A defeated boss (RemainHP zero or below) shows no remaining percentage at all, not
            // "0%".
            if (ModelView.CurrentMail.WorldBoss.RemainHP <= 0)
            {
                HpText.text = string.Empty;
            }
            else
            {
                var str = scale.ToString("F2");
                if (str.IndexOf(".00") != -1)
                {
                    str = str.Replace(".00", string.Empty);
                }
                HpText.text = str + "%";
            }
            MonsterIcon.sprite = CODUtil.GetSpriteByName(monsterCfg.Icon);
            TitleMonsterIcon.sprite = CODUtil.GetSpriteByName(monsterCfg.Icon);

            // HurtPer is read in ten-thousandths: 2500 / 10000 * 100 = 25, shown as "25%" with no
            // decimals.
            var first = ModelView.CurrentMail.WorldBoss.HurtPer / 10000.0f * 100;
            var rightStr = "IDS_Battle_Surplus_time".GetString() + first.ToString("F0") + "%";
            InjuryText.text = rightStr;
            // Near-zero values clear the text even though it was set just above.
            if (first <= 0.01f)
            {
                InjuryText.text = string.Empty;
            }
            PlayerIcon.sprite = CODUtil.GetSpriteByName(PlayerModel.PlayerData.Icon);
            PlayerName.text = PlayerModel.PlayerData.Name;
            AttackTimeText.text = "IDS_Battle_hit_now".GetString(ModelView.CurrentMail.WorldBoss.AttackCounter.ToString());
            // The attack count line is hidden when AttackCounter is zero or negative.
            AttackTimeText.gameObject.SetActive(ModelView.CurrentMail.WorldBoss.AttackCounter > 0);
            // A multiplier is only mentioned when it exceeds 1, so single attacks show an empty
            // text.
            if (ModelView.CurrentMail.WorldBoss.Multiple > 1)
            {
                TimeRateText.text = "IDS_Battle_use_hitnumber".GetString(ModelView.CurrentMail.WorldBoss.Multiple.ToString());
            }
            else
            {
                TimeRateText.text = string.Empty;
            }
            // RemainHP at or below zero selects the "Beat" keys for both title and coordinate
            // line; otherwise the "Attack" keys are used.
            var result = ModelView.CurrentMail.WorldBoss.RemainHP <= 0 ? "IDS_Battle_Beat_Mail_Detail" : "IDS_Battle_Attack_Mail_Detail";
            var tempName = monsterCfg.Name.GetString();
            var coord = CODUtil.CoordinateFormat(ModelView.CurrentMail.WorldBoss.TileCoordinate) + " " + (ModelView.CurrentMail.WorldBoss.RemainHP <= 0 ? "IDS_Battle_Beat_Mail" : "IDS_Battle_Attack_Mail").GetString();
            KillBossTitle.text = result.GetString(monsterCfg.Level.ToString(), tempName);
            MonsterCoordText.text = coord;
            Operatebar.SetData(ModelView.CurrentMail, OnBackClick);
            // CreateTime is divided by 1000 before it is passed to the formatter.
            TimeText.text = CommonUtils.TimeFormatYYYY_M_D_H_M(ModelView.CurrentMail.CreateTime / 1000);
            // Makes the coordinate text clickable, routing clicks to OnClickWarPosButton.
            CODUtil.CreateLink(MonsterCoordText, OnClickWarPosButton, false);
        }
        /// <summary>
        /// The listeners here are paired with removals in OnDisable, so re-enabling the window
        /// never stacks duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            //关闭按钮
            BackButton.onClick.AddListener(OnBackClick);
            ReplayButton.onClick.AddListener(OnReplayButtonClick);
            // Re-enables replay, which OnReplayButtonClick turns off to block repeated requests
            // while the window stays open.
            ReplayButton.interactable = true;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            ReplayButton.onClick.RemoveListener(OnReplayButtonClick);
        }
        private void OnBackClick()
        {
            Close();
        }
        private void OnReplayButtonClick()
        {
            ReplayButton.interactable = false;
            CommonViewUtil.ReplayBattle(ModelView.CurrentMail.WorldBoss.BattleId);
        }
        private void AddReward()
        {
            // Old cells are destroyed first so repeated refreshes do not pile up rewards;
            // RewardCell serves as the template for each new child.
            RewardTran.DestroyAllChildren();
            for (int i = 0, rewardLen = ModelView.CurrentMail.WorldBoss.Rewards.Count; i < rewardLen; ++i)
            {
                var item = RewardCell.AddChildAsLastSibling(RewardTran);
                item.gameObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                // Each reward is passed together with its own Value as the shown amount.
                item.SetData(ModelView.CurrentMail.WorldBoss.Rewards[i], ModelView.CurrentMail.WorldBoss.Rewards[i].Value);
            }
        }

        private void AddPveHero()
        {
            // Cleared for the same reason as the rewards; one HeroCard is cloned per HeroExp
            // entry.
            HeroTran.DestroyAllChildren();
            for (int i = 0, heroexpLen = ModelView.CurrentMail.WorldBoss.HeroExp.Count; i < heroexpLen; ++i)
            {
                var item = HeroCell.AddChildAsLastSibling(HeroTran);
                item.SetPveHero(ModelView.CurrentMail.WorldBoss.HeroExp[i]);
            }
        }

        private void OnClickWarPosButton()
        {
            // All windows and popups are closed before moving to the boss's tile, including this
            // one.
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            CommonViewUtil.GotoWorldPoint(ModelView.CurrentMail.WorldBoss.TileCoordinate);
        }
    }
}
