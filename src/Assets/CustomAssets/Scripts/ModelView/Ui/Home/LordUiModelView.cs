/*
 * Supplies the lord panel's display values as read-only properties. Each getter reads
 * PlayerModel.PlayerData at the moment it is accessed, so nothing is cached and values always
 * match the current player data. The three rate properties divide a current amount by a maximum in
 * float. The experience rate also looks up the player-level config table.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Home
{
    public class LordUiModelView :ModelViewBase
    {
        public string LevelString
        {
            get { return PlayerModel.PlayerData.CurrentLevel.ToString(); }
        }

        public string IconPath
        {
            get { return PlayerModel.PlayerData.Icon; }
        }

        public string CharacterPath
        {
            get { return PlayerModel.PlayerData.CharacterImage; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return PlayerModel.PlayerData.Name; }
        }

        public string AllianceName
        {
            get
            {
                // A null alliance info gives string.Empty rather than null, so callers can bind
                // the result to a label directly.
                var allianceInfo = PlayerModel.PlayerData.GetAllianceInfo();
                if (allianceInfo != null)
                    return allianceInfo.Name;
                return string.Empty;
            }
        }

        public long Power
        {
            get { return PlayerModel.PlayerData.GetPlayerInfo().Data.Power; }
        }

        public string RankIconPath
        {
            get
            {
                // Always returns an empty string. No rank icon is resolved here.
                return string.Empty;
            }
        }

        /// <summary>
        /// 经验值比例
        /// </summary>
        public float ExpRate
        {
            get
            {
                // Stays 1 when the config table has no row for CurrentLevel + 1. For example,
                // level 4 with 250 exp and a level-5 row whose PlayerExp is 1000 gives 0.25.
                var exp = 1f;
                var data = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(PlayerModel.PlayerData.CurrentLevel + 1);
                if (data != null)
                    exp = PlayerModel.PlayerData.CurrentExp / (float) data.PlayerExp;
                return exp;
            }
        }

       
        /// <summary>
        /// 体力比例
        /// </summary>
        public float EnergyRate
        {
            // The float cast keeps the division from being an integer division. Point 30 of
            // PointMax 120 gives 0.25 rather than 0.
            get { return PlayerModel.PlayerData.Point / (float) PlayerModel.PlayerData.PointMax; }
        }

        /// <summary>
        /// 行动力比例
        /// </summary>
        public float CampaignPointRate
        {
            get { return PlayerModel.PlayerData.CampaignPoint / (float) PlayerModel.PlayerData.CampaignPointMax; }
        }
    }
}
