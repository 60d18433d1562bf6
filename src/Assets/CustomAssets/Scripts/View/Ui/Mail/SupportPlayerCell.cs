/*
 * Shows one player from a fight report: name, picture, and one BattleHeroCell per troop entry,
 * added under ArmyGroup in TroopInfo order.
 */
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class SupportPlayerCell : MonoBehaviour
    {
        [SerializeField]
        protected Transform ArmyGroup = null;
        [SerializeField]
        protected Image PlayerPic = null;
        [SerializeField]
        protected Text PlayerName = null;
        [SerializeField]
        protected BattleHeroCell HeroCell = null;

        public void SetData(FightReport.Types.FightPlayer playerInfo)
        {
            PlayerName.text = playerInfo.Name;
            PlayerPic.sprite = CODUtil.GetSpriteByName(playerInfo.Pic);

            // Existing children of ArmyGroup are kept, and the new troop cells are appended after
            // them.
            var count = playerInfo.TroopInfo.Count;
            for (int i = 0; i < count; i++)
            {
                var cell = Utility.AddChildAsLastSibling(HeroCell, ArmyGroup);
                cell.SetData(playerInfo.TroopInfo[i]);
            }

        }
    }
}
