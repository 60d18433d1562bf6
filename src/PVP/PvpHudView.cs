/*
 * HUD for a PVP battle, showing each side's name, remaining power, percentage and health bar.
 * Start fills both bars, reads the starting power from PVPBattleLogic and the names from the
 * current PVP request in WorldMapData. After that, each OnPvpHpRefresh event updates the texts at
 * once and sets target fractions, and Update eases the bars toward them every frame. The event
 * subscription exists only while the component is enabled.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView;
using Assets.CustomAssets.Scripts.View;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace PVP
{
    public class PvpHudView : MonoBehaviour
    {
        //左右按钮
        public Button backButton;

        //右边显示
        public Text attackerNameText;
        public Text attackerHpText;
        public Text attackerHpPerText;
        public Slider attackerHpBar;

        //左边显示
        public Text defencerNameText;
        public Text defencerHpText;
        public Text defencerHpPerText;
        public Slider defencerHpBar;

        /// <summary>
        /// Target fractions for the two bars. The HP event writes them and Update reads them.
        /// </summary>
        private float _toAttackerHpPer;
        private float _toDefencerHpPer;

        /// <summary>
        /// Bars and targets both start at 1, so no easing happens before the first event.
        /// </summary>
        void Start()
        {
            attackerHpBar.value  = 1;
            defencerHpBar.value = 1;
            _toAttackerHpPer = 1;
            _toDefencerHpPer = 1;
            AttackerHp(PVPBattleLogic.RemainPower(-1, WorldBattleModel.Side.Attack).ToString());
            DefencerHp(PVPBattleLogic.RemainPower(-1, WorldBattleModel.Side.Defend).ToString());
            ReqPvpBattle model = NoObjSingleton<WorldMapData>.Instance.CurrentPvpData;

            AttackerName(model.AtkEntityInfo.Name);
            DefencerName(model.DefEntityInfo.Name);
        }

        /// <summary>
        /// The window manager hands every window it opens its data through SendMessage "Open";
        /// the HUD takes none, Start reads the battle from WorldMapData.
        /// </summary>
        public void Open(object param)
        {
        }

        private void OnBack()
        {
            CommonViewUtil.PvpSceneBack();
        }

        void OnEnable()
        {
            backButton.onClick.AddListener(OnBack);
            PvpEvent.OnPvpHpRefresh += PvpEvent_OnPvpHpRefresh;
        }
        void OnDisable()
        {
            backButton.onClick.RemoveListener(OnBack);
            PvpEvent.OnPvpHpRefresh -= PvpEvent_OnPvpHpRefresh;
        }

        private void PvpEvent_OnPvpHpRefresh(int attackerPower, int defencerPower, float attackerHpPer, float defencerHpPer)
        {
            _toAttackerHpPer = attackerHpPer;
            _toDefencerHpPer = defencerHpPer;
            // Percentages are floored, not rounded: 0.756 shows as "75%".
            string attackerHpPerStr = Mathf.FloorToInt(_toAttackerHpPer*100).ToString() + "%";
            string defencerHpPerStr = Mathf.FloorToInt(_toDefencerHpPer*100).ToString() + "%";
            AttackerHpPer(attackerHpPerStr);
            DefencerHpPer(defencerHpPerStr);
            AttackerHp(attackerPower.ToString());
            DefencerHp(defencerPower.ToString());
        }

        /// <summary>
        /// Lerp with t equal to deltaTime moves each bar a deltaTime share of its remaining gap per
        /// frame. At 60 fps that is about 1.7% per frame, so the bar closes in on the target
        /// without reaching it in one step.
        /// </summary>
        private void Update()
        {
            //进度条 
            attackerHpBar.value = Mathf.Lerp(attackerHpBar.value, _toAttackerHpPer, Time.deltaTime);
            defencerHpBar.value = Mathf.Lerp(defencerHpBar.value, _toDefencerHpPer, Time.deltaTime);
        }

        public void AttackerName(string name)
        {
            attackerNameText.text = name;
        }
        public void AttackerHp(string hp)
        {
            attackerHpText.text = hp;
        }
        public void AttackerHpPer(string hpPer)
        {
            attackerHpPerText.text = hpPer;
        }

        /// <summary>
        /// A value set here is only a starting point, because Update keeps easing the bar back
        /// toward _toAttackerHpPer.
        /// </summary>
        public void AttackerHpBar(float per)
        {
            attackerHpBar.value = per;
        }
        public void DefencerName(string name)
        {
            defencerNameText.text = name;
        }
        public void DefencerHp(string hp)
        {
            defencerHpText.text = hp;
        }

        /// <summary>
        /// 百分比
        /// </summary>
        /// <param name="hpPer"></param>
        public void DefencerHpPer(string hpPer)
        {
            defencerHpPerText.text = hpPer;
        }
        /// <summary>
        /// As with the attacker bar, Update pulls this value back toward _toDefencerHpPer on the
        /// following frames.
        /// </summary>
        public void DefencerHpBar(float per)
        {
            defencerHpBar.value =per;
        }

    }
}
