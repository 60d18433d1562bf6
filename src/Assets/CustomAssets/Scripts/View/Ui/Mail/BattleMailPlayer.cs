/*
 * Fills one side's panel of a battle report. SetData handles a player of a player battle, and
 * SetMonsterReportData handles either side of a monster battle. Both set the icon and name first,
 * then pass four counts to SetLoss, which writes each one through CommonUtils.Num_CMD into its
 * text.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// One side of a battle on the battle result screen: its picture, name and troop losses.
    /// </summary>
    public class BattleMailPlayer : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text InvolvedValueText;
        [SerializeField] protected Text DeadValueText;
        [SerializeField] protected Text InjuriedValueText;
        [SerializeField] protected Text SurviveValueText;

        /// <summary>A player of a player battle; the losses are the sums over its troops.</summary>
        public void SetData(FightReport.Types.FightPlayer player)
        {
            // CODUtil.DefaultPlayerIcon is passed along with the player's picture name as the
            // fallback sprite.
            Icon.sprite = CODUtil.GetSpriteByName(player.Pic, CODUtil.DefaultPlayerIcon);
            NameText.text = player.Name;
            // The four totals add up every troop entry; for example, troops with 100 and 50
            // involved show 150. A player with no troops shows 0 in all four texts.
            int involved = 0, dead = 0, injury = 0, survive = 0;
            foreach (var troop in player.TroopInfo)
            {
                involved += troop.Invovled;
                dead += troop.Dead;
                injury += troop.Injury;
                survive += troop.Survive;
            }
            SetLoss(involved, dead, injury, survive);
        }

        /// <summary>The player's side of a monster battle, or with isMonster the monster's side.</summary>
        public void SetMonsterReportData(MonsterReport data, bool isMonster = false)
        {
            MonsterReport.Types.LossInfo loss;
            if (isMonster)
            {
                // The monster's icon, level and name come from the GdsEnemyField config row for
                // data.ConfigId, not from the report.
                EnemyField enemy = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(data.ConfigId);
                Icon.sprite = CODUtil.GetSpriteByName(enemy.Icon);
                NameText.text = LangUtil.GetString("UI_City_Text_Lv", enemy.Level.ToString()) + " " + LangUtil.GetString(enemy.Name);
                loss = data.MonsterLoss;
            }
            else
            {
                // The player's side always shows the local player's own icon and name from
                // PlayerModel; the report is not read for them.
                Icon.sprite = CODUtil.GetSpriteByName(PlayerModel.PlayerData.Icon, CODUtil.DefaultPlayerIcon);
                NameText.text = PlayerModel.PlayerData.Name;
                loss = data.PlayerLoss;
            }
            // A report without this loss entry leaves the four texts as they were, which may be
            // values from an earlier report.
            if (loss != null)
            {
                SetLoss(loss.Involved, loss.Dead, loss.Injuried, loss.Survive);
            }
        }

        private void SetLoss(int involved, int dead, int injury, int survive)
        {
            InvolvedValueText.text = CommonUtils.Num_CMD(involved);
            DeadValueText.text = CommonUtils.Num_CMD(dead);
            InjuriedValueText.text = CommonUtils.Num_CMD(injury);
            SurviveValueText.text = CommonUtils.Num_CMD(survive);
        }
    }
}
