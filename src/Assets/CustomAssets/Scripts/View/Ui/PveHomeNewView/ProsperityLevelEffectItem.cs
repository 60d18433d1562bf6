/*
 * Renders one prosperity effect slot as a current line plus either a next-level line or an unlock
 * hint. SetData chooses among three cases by which of its two arguments are null, and changes
 * nothing when both are null. Values of ValType 2 are divided by 10000 and shown with two
 * decimals; other values are shown as whole numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class ProsperityLevelEffectItem : MonoBehaviour
    {
        /// <summary>
        /// Plain data for one effect at one prosperity level, filled by ProsperityView from a
        /// Prosperity table row.
        /// </summary>
        public class ProsperityLevel
        {
            public int Id { get; set; }

            public int ValType { get; set; }

            public int Val { get; set; }

            public string Desc { get; set; }

            /// <summary>
            /// Prosperity threshold of the level this effect belongs to; shown as the unlock value
            /// when there is no current level.
            /// </summary>
            public long Prosperity { get; set; }
        }

        [SerializeField]
        protected Text CurTxt;
        [SerializeField]
        protected Text NxtTxt;
        [SerializeField]
        protected Text UnlockTip;
        [SerializeField]
        protected Text UnlockVal;

        public void SetData(ProsperityLevel current, ProsperityLevel next)
        {
            if (current != null && next != null)
            {
                string val = current.Val.ToString();
                if (current.ValType == 2)
                {
                    // For example, Val 1500 becomes 1500 / 10000f = 0.15, which formats as "0.15"
                    // because "F" defaults to two decimals with the current culture's separator.
                    val = string.Format("{0:F}", current.Val / 10000f);
                }
                CurTxt.text = LangUtil.GetString(current.Desc, val);

                string val2 = next.Val.ToString();
                if (next.ValType == 2)
                {
                    val2 = string.Format("{0:F}", next.Val / 10000f);
                }
                // The same effect Id at both levels means only the value grows, so the generic
                // next-level text shows the new value. A different Id means a different effect,
                // described with its own text.
                if (next.Id == current.Id)
                {
                    NxtTxt.text = LangUtil.GetString("UI_Prosperity_Text_Next_Level", val2);
                } else {
                    // next.Desc is localised here, as in every other branch.
                    NxtTxt.text = LangUtil.GetString(next.Desc, val2);
                }
                // In this case the next-level line is shown and the unlock hint is hidden.
                NxtTxt.gameObject.SetActive(true);
                UnlockTip.gameObject.SetActive(false);
            }
            else if (current == null && next != null)
            {
                // With no current level, the next level's effect takes the current line and is
                // marked as locked behind its prosperity threshold.
                string val2 = next.Val.ToString();
                if (next.ValType == 2)
                {
                    val2 = string.Format("{0:F}", next.Val / 10000f);
                }
                CurTxt.text = LangUtil.GetString(next.Desc, val2);

                UnlockTip.gameObject.SetActive(true);
                NxtTxt.gameObject.SetActive(false);
                UnlockVal.text = string.Format("{0}]", next.Prosperity);
            }
            else if (current != null && next == null)
            {
                // With no next level, the current effect is shown and the next line reports that
                // maximum prosperity has been reached.
                string val = current.Val.ToString();
                if (current.ValType == 2)
                {
                    val = string.Format("{0:F}", current.Val / 10000f);
                }
                CurTxt.text = LangUtil.GetString(current.Desc, val);

                UnlockTip.gameObject.SetActive(false);
                NxtTxt.gameObject.SetActive(true);
                NxtTxt.text = LangUtil.GetString("UI_Prosperity_Text_Max_Prosperity");
            }
        }
    }
}
