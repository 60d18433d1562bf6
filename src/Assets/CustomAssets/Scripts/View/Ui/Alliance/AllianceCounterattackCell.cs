/*
 * Shows one counterattack record as a list row: the attacker's icon, a detail line built from the
 * defender count, and the gold reward. Clicking the row opens the rewards window for that record,
 * and when that window reports a gold change, the row showing the same record redraws from the new
 * data.
 */
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCounterattackCell : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text CoinTxt;
        [SerializeField] protected CodOriginalButton Btn;

        private AllianceCounterattackInfo _data;
        private void Awake()
        {
            // Kept while the list is hidden under the rewards window, which raises it.
            AllianceCounterattackRewardsView.OnGoldUpdate += OnGoldUpdate;
        }

        /// <summary>
        /// The click handler is attached only while the row is enabled and removed again in
        /// OnDisable, so it is never added twice.
        /// </summary>
        private void OnEnable()
        {
            Btn.onValueChanged += OnBtnClick;
        }

        private void OnDisable()
        {
            Btn.onValueChanged  -= OnBtnClick;
        }

        private void OnDestroy()
        {
            AllianceCounterattackRewardsView.OnGoldUpdate -= OnGoldUpdate;
        }

        /// <summary>
        /// Only the row whose record Id equals the updated record's Id redraws. SetData must
        /// already have run so that _data holds a record.
        /// </summary>
        private void OnGoldUpdate(AllianceCounterattackInfo obj)
        {
            if (obj.Id == _data.Id)
            {
                SetData(obj);
            }
        }

        private void OnBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCounterattackRewardsView, _data);
        }

        public void SetData(AllianceCounterattackInfo data)
        {
            _data = data;
            Icon.sprite = CODUtil.GetSpriteByName(data.AtkPlayer.Icon,CODUtil.DefaultPlayerIcon);
            int playerCount = data.DefPlayer.Count;
            // The defender count fills both format arguments of the text.
            NameTxt.text = LangUtil.GetString("IDS_Alliance_Revenge_Detail", playerCount.ToString(), playerCount.ToString());
            CoinTxt.text = _data.RewardGold.ToString();
        }
        
    }
}
