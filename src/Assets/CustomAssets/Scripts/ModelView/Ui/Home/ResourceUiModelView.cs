/*
 * Holds resource, capacity, strength and currency counts for the home resource bar. It calls
 * SafePostDataChangeEvent every time the component is enabled. The setters of every value except
 * StrengthMax are private, so only this class can assign them.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Home
{
    public class ResourceUiModelView : WindowModelViewBase
    {
        protected override void OnEnable()
        {
            base.OnEnable();
            // Runs after base.OnEnable, so the base enable logic completes before the post on each
            // re-enable.
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 资源
        /// </summary>
        public int GoldValue { get; private set; }

        /// <summary>
        /// 资源容量
        /// </summary>
        public int GoldMax { get; private set; }

        /// <summary>
        /// 能量资源
        /// </summary>
        public int OilValue { get; private set; }

        /// <summary>
        /// 能量容量
        /// </summary>
        public int OilMax { get; private set; }

        /// <summary>
        /// 体力
        /// </summary>
        public int StrengthValue { get; private set; }

        /// <summary>
        /// Unlike the other values, this setter is public, so code outside this class can assign
        /// it.
        /// </summary>
        public int StrengthMax { get; set; }

        /// <summary>
        /// 游戏币
        /// </summary>
        public int GameCurrencyValue { get; private set; }

        /// <summary>
        /// 充值币
        /// </summary>
        public int RechargeCurrencyValue { get; private set; }
    }
}
