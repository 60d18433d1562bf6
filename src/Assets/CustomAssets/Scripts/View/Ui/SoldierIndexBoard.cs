/*
 * Fills six stat bars from one ArmsData, each paired with that stat's limit field.
 */
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    //兵指标板，显示兵种属性界面
    public class SoldierIndexBoard:MonoBehaviour
    {
        #region 血量、攻防精准射程
        [SerializeField]
        protected SoldierIndexBar AttackBar;
        [SerializeField]
        protected SoldierIndexBar DefendBar;
        [SerializeField]
        protected SoldierIndexBar HpBar;
        [SerializeField]
        protected SoldierIndexBar MoveSpeedBar;
        [SerializeField]
        protected SoldierIndexBar RangeBar;
        [SerializeField]
        protected SoldierIndexBar BearBar;

        #endregion

        /// <summary>
        /// Each bar gets the stat and its own limit, e.g. Attack 45 with AttackLimit 100 shows
        /// "45/100" with the slider just under half.
        /// </summary>
        public void SetData(ArmsData data)
        {
            AttackBar.SetData(data.Attack, data.AttackLimit);
            HpBar.SetData(data.HP, data.HPLimit);
            DefendBar.SetData(data.Defense, data.DefenseLimit);
            RangeBar.SetData(data.AttackDistance, data.AttackDistanceLimit);
            BearBar.SetData(data.Bear, data.BearLimit);
            MoveSpeedBar.SetData(data.MoveSpeed, data.MoveSpeedLimit);
        }
    }
}
