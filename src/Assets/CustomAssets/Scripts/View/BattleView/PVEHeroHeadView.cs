/*
 * Shows a hero's name and two HP rings above a battle unit. SetHeroData binds the hero model,
 * fills the name from the hero list config and sets both sliders to the current HP fraction. The
 * widgets stay hidden from OnEnable until an HP-change event names this hero's id, which refreshes
 * the rings and reveals them. Closing the PVE HUD destroys the whole object.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView
{
    using Model.ClientSync.Gds;
    using Model.Gds;
    using PVE.MODEL;
    using UFramework;
    using UnityEngine;
    using UnityEngine.UI;
    using Foundation.Utils;
    using Ui.PVEHudView;

    public class PVEHeroHeadView : MonoBehaviour
    {
        [SerializeField]
        public Text HeroNameText;

        [SerializeField]
        protected Slider RedCircle;
        [SerializeField]
        protected Slider BlueCircle;

        [SerializeField] private PVEHeroModel _heroModel;

        private bool _isBlue;
        private bool _isShow;

        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable stops the static events from calling
        /// into a disabled or destroyed view. The widgets start hidden each time the object is
        /// enabled.
        /// </summary>
        protected void OnEnable()
        {
            PVEHudView.ClosePVEHudAction += ClearHeroUi;
            PVEEventHelper.OnViewUpdateHeroHp += OnViewUpdateHeroHp;
            VisibleAll(false);
        }

        protected void OnDisable()
        {
            PVEHudView.ClosePVEHudAction -= ClearHeroUi;
            PVEEventHelper.OnViewUpdateHeroHp -= OnViewUpdateHeroHp;
        }

        private void VisibleAll(bool b)
        {
            HeroNameText.gameObject.SetActive(b);
            RedCircle.gameObject.SetActive(b);
            BlueCircle.gameObject.SetActive(b);
        }

        /// <summary>
        /// Every hero head receives every HP event, so the id comparison filters to the one bound
        /// hero.
        /// </summary>
        protected void OnViewUpdateHeroHp(long heroId)
        {
            if (_heroModel.Entity.PveHeroInfo.Id == heroId)
            {
                // Multiplying by 1f makes the division floating-point: Hp 30 of HpMax 120 gives
                // 0.25.
                RedCircle.value = _heroModel.Entity.Hp * 1f / _heroModel.Entity.HpMax * 1f;
                BlueCircle.value = _heroModel.Entity.Hp * 1f / _heroModel.Entity.HpMax * 1f;
                VisibleAll(true);
            }
        }

        private void ClearHeroUi()
        {
            Destroy(gameObject);
        }

        private void OnHeroSelectedAction(PVEHeroModel selectedHeroModel)
        {
        }

        public void SetHeroData(PVEHeroModel heroModel, bool isBlue)
        {
            _heroModel = heroModel;
            _isBlue = isBlue;

            HeroList item = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroModel.Entity.PveHeroInfo.HeroConfigId);
            // With no config row for the hero, the name and both sliders keep their previous
            // values.
            if (item == null)
            {
                return;
            }
            HeroNameText.text = LangUtil.GetString(item.Name);

            RedCircle.value = _heroModel.Entity.Hp * 1f / _heroModel.Entity.HpMax * 1f;
            BlueCircle.value = _heroModel.Entity.Hp * 1f / _heroModel.Entity.HpMax * 1f;
        }
    }
}
