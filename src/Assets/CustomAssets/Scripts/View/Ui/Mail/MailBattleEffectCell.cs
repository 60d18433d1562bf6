/*
 * Fills a two-text row: SetData writes a label and a value, and tints only the value text with the
 * given color.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailBattleEffectCell : MonoBehaviour
    {
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text NumText;

        public void SetData(string name, string value, Color color)
        {
            NameText.text = name;
            NumText.text = value;
            NumText.color = color;
        }
    }
}
