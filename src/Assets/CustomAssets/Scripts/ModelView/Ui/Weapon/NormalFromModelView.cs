/*
 * Replaces the JumpIds list with the protobuf RepeatedField passed to SetData, then calls
 * SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Google.Protobuf.Collections;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Weapon
{
    public class NormalFromModelView : WindowModelViewBase
    {
        /// <summary>
        /// Starts empty, so reads before SetData see no ids.
        /// </summary>
        public RepeatedField<int> JumpIds = new RepeatedField<int>();
        public override void SetData(object param)
        {
            // A null param replaces the list with null.
            JumpIds = (RepeatedField<int>)param;
            SafePostDataChangeEvent();
        }
    }
}
