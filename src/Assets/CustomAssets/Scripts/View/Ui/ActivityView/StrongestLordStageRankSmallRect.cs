/*
 * Renders one row of a compact stage/rank table. With isTitleFlag it shows the localized column
 * headers in cyan and ignores stage and rank. Otherwise it shows the stage label and a capped rank
 * in white.
 */
using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordStageRankSmallRect : MonoBehaviour
    {
        [SerializeField]
        protected Text StageText;
        [SerializeField]
        protected Text RankText;

        public void SetData(int stage, int rank,bool isTitleFlag = false)
        {
            if (isTitleFlag)
            {
                StageText.text = LangUtil.GetString("UI_Activity_StrongestLord_StageRankSmallTitle");
                RankText.text = LangUtil.GetString("UI_Activity_StrongestLord_StageRankSmallRank");
                StageText.color = Color.cyan;
                RankText.color = Color.cyan;
            }
            else
            {
                StageText.text = LangUtil.GetString("UI_Activity_StrongestLord_StageRankSmall", stage.ToString());
                // Rank 0 or below shows "--", 1 to 500 shows the number, and anything higher is
                // capped. For example, 501 shows "500+".
                RankText.text = rank <= 0 ? "--" : (rank <= 500 ? rank.ToString() : "500+");
                // Colors are reset on every call because the same component may have been used
                // earlier as the cyan title row.
                StageText.color = Color.white;
                RankText.color = Color.white;
            }
           
        }
    }
}
