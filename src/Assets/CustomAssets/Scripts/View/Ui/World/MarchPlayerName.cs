/*
 * Colors a march's name label by how the march's owner relates to the local player. There are
 * separate colors for the player's own marches, marches from the same alliance, and all others.
 */
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class MarchPlayerName : MonoBehaviour
    {
        [SerializeField]protected Text PlayerNameText;
        public MarchPlayerName()
        {
            
        }

        public void SetMarchPlayerName(MarchInfo marchIfo)
        {
            // A null march leaves both the label text and its color unchanged.
            if (marchIfo==null)
            {
                return;
            }
            PlayerNameText.text = marchIfo.ActiveName;
            // The default 0 applies to any march that is neither the player's own nor from the
            // player's alliance.
            var type = 0;
            // The owner check runs first, so the player's own march gets 1 even when its alliance
            // also matches.
            if (marchIfo.ActiveId == PlayerModel.PlayerData.Id)
            {
                type = 1;
            }
            else
            {
                // A player with no alliance info stays at 0 for every march that is not their own.
                if (PlayerModel.PlayerData.GetAllianceInfo() != null && marchIfo.Alliance == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
                {
                    type = 3;
                }
            }

            switch (type)
            {
                case 0: PlayerNameText.color = new Color(0.6117647f, 0.70980394f, 0.7176471f); break;
                case 1: PlayerNameText.color = new Color(0.8039216f, 0.972549f, 0.98039216f); break;
                case 2: PlayerNameText.color = new Color(0.7411765f, 0.24705882f, 0.24705882f); break;
                case 3: PlayerNameText.color = new Color(0.27058825f, 0.5686275f, 0.7254902f); break;
                case 4: PlayerNameText.color = new Color(0.27058825f, 0.5686275f, 0.7254902f); break;
                case 5: PlayerNameText.color = new Color(0.7411765f, 0.24705882f, 0.24705882f); break;

            }
        }
    }
}
