/*
 * Shows the alliance warehouse totals for four resource types, read from `PlayerModel.PlayerData`
 * and shortened with `CommonUtils.Num_K`. Nothing updates on its own: the texts change only when
 * `SetData` is called.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.building
{
    public class AllianceWareHouseRect : MonoBehaviour
    {
        [SerializeField]
        protected Text Value1;

        [SerializeField]
        protected Text Value2;

        [SerializeField]
        protected Text Value3;

        [SerializeField]
        protected Text Value4;


        public void SetData()
        {
            // `Value1` to `Value4` map to Can, Steel, Oil and Tombarthite, in that order; each
            // `SetValue` helper formats exactly one text.
            SetValue1(PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Can));
            SetValue2(PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Steel));
            SetValue3(PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Oil));
            SetValue4(PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Tombarthite));
        }

        private void SetValue1(long value)
        {
            Value1.text = CommonUtils.Num_K(value);
        }

        private void SetValue2(long value)
        {
            Value2.text = CommonUtils.Num_K(value);
        }

        private void SetValue3(long value)
        {
            Value3.text = CommonUtils.Num_K(value);
        }

        private void SetValue4(long value)
        {
            Value4.text = CommonUtils.Num_K(value);
        }

    }
}
