/*
 * Shows one defending player in the rewards window list, with the nickname and the player icon,
 * passing the default player icon to the sprite lookup.
 */
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCounterattackRewardsCell : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text Name;
        public void SetData(PlayerExposeData data)
        {
            Name.text = data.NickName;
            Icon.sprite = CODUtil.GetSpriteByName(data.Icon, CODUtil.DefaultPlayerIcon);
        }
    }
}
