/*
 * Shows the hero's shard count and exactly one of five talent boards, chosen by the hero's star
 * clamped to 1 through 5. A level-up sound plays when the clamped star differs from the previous
 * SetData call. The close button raises HeroDetailInfoCard's static close action with true.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroDetailPotentialCard : MonoBehaviour
    {
        //碎片数
        [SerializeField] protected Text StudyCount;
        //最大天赋
        [SerializeField] protected Text MaxCount;
        //关闭按钮
        [SerializeField] protected Button CloseBtn;
        [SerializeField]
        [Header("英雄天赋0")]
        protected HeroDetailPotentialGroup PvpBoard0;
        [SerializeField]
        [Header("英雄天赋1")]
        protected HeroDetailPotentialGroup PvpBoard1;
        [SerializeField]
        [Header("英雄天赋2")]
        protected HeroDetailPotentialGroup PvpBoard2;
        [SerializeField]
        [Header("英雄天赋3")]
        protected HeroDetailPotentialGroup PvpBoard3;
        [SerializeField]
        [Header("英雄天赋4")]
        protected HeroDetailPotentialGroup PvpBoard4;

        /// <summary>
        /// Clamped star from the previous SetData; 0 until the first call, so the first display
        /// plays no sound.
        /// </summary>
        private int _lastStartLevel;

        void Start()
        {
            if (CloseBtn != null)
            {
                CloseBtn.onClick.AddListener(OnCloseClick);
            }
        }

        void OnCloseClick()
        {
            Utility.SafePostEvent(HeroDetailInfoCard.HeroDetailSoldierCloseAction, true);
        }

        public void SetData(ProtoHero ph)
        {
            // A hero without a shard item in the inventory shows 0.
            ProtoItem temp = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ph.TypeId);
            int count = temp == null ? 0 : temp.Count;
            StudyCount.text = count.ToString();
            int star;
            // Clamping examples: star 0 becomes 1, 7 becomes 5, and 3 stays 3.
            if (ph.Star <= 1)
            {
                star = 1;
            }
            else if (ph.Star >= 5)
            {
                star = 5;
            }
            else
            {
                star = ph.Star;
            }
            if (_lastStartLevel > 0 && _lastStartLevel != star)
            {
                AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
            }
            _lastStartLevel = star;
            // Star minus one is the board index 0 to 4. Only the board activated by SwitchGroup
            // receives the hero data, and the hidden boards keep what they had.
            SwitchGroup(star - 1);
            if (PvpBoard0.gameObject.activeSelf)
            {
                PvpBoard0.SetData(ph);
            }
            if (PvpBoard1.gameObject.activeSelf)
            {
                PvpBoard1.SetData(ph);
            }
            if (PvpBoard2.gameObject.activeSelf)
            {
                PvpBoard2.SetData(ph);
            }
            if (PvpBoard3.gameObject.activeSelf)
            {
                PvpBoard3.SetData(ph);
            }
            if (PvpBoard4.gameObject.activeSelf)
            {
                PvpBoard4.SetData(ph);
            }
        }

        /// <summary>
        /// Exactly one board is active for any id from 0 to 4.
        /// </summary>
        private void SwitchGroup(int id)
        {
            PvpBoard0.gameObject.SetActive(id == 0);
            PvpBoard1.gameObject.SetActive(id == 1);
            PvpBoard2.gameObject.SetActive(id == 2);
            PvpBoard3.gameObject.SetActive(id == 3);
            PvpBoard4.gameObject.SetActive(id == 4);
        }
    }
}
