/*
 * Shows a rank's name in upper case and its badge, looked up from the rank table by id.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class RankCard : MonoBehaviour
    {
        [SerializeField] protected Text RankNameTxt;
        [SerializeField] protected Image RankMark;

        public void SetRank(int rankId, bool isUp = false)
        {
            var rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(rankId);

            RankNameTxt.text = rank.Name.GetString().ToUpper();

            // The badge uses the rank's RankLevel, not the id passed in, to build the "rank_"
            // sprite name.
            RankMark.sprite = CODAssetManager.Load<Sprite>("rank_" + rank.RankLevel);
        }
    }
}
