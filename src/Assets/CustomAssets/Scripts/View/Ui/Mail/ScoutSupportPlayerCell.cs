/*
 * Shows one reinforcing player in a scout report: the name, with the alliance in brackets in front
 * when one is set, the icon, and one HeroSoldierCell per supporting army. SetData clears ArmyGroup
 * first, so the cell can be filled again without keeping earlier armies.
 */
using Assets.CustomAssets.Scripts.View.Ui.RadarView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class ScoutSupportPlayerCell : MonoBehaviour
    {
        [SerializeField]
        protected Transform ArmyGroup = null;
        [SerializeField]
        protected Image PlayerPic = null;
        [SerializeField]
        protected Text PlayerName = null;
        [SerializeField]
        protected HeroSoldierCell HeroCell = null;

        public void SetData(SupportInfo playerInfo, int radarLevel)
        {
            ArmyGroup.DestroyAllChildren();

            string playerName = playerInfo.Name;
            if (!string.IsNullOrEmpty(playerInfo.AllianceName))
            {
                playerName = string.Format("[{0}] {1}", playerInfo.AllianceName, playerInfo.Name);
            }
            PlayerName.text = playerName;
            PlayerPic.sprite = CODUtil.GetSpriteByName(playerInfo.Icon);

            var count = playerInfo.SupportArmy.Count;
            for (int i = 0; i < count; i++)
            {
                var cell = Utility.AddChildAsLastSibling(HeroCell, ArmyGroup);
                // The radar level is passed through unchanged; each army cell decides for itself
                // what to hide.
                cell.SetSupportArmy(playerInfo.SupportArmy[i], radarLevel);
            }
        }
    }
}
