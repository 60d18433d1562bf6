/*
 * Carries the member and screen position for the member operation popup. SetData runs the base
 * handling, then casts param to AllianceOperateParam and, unlike most windows here, posts no data
 * change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using UnityEngine;

    public class AllianceOperateParam 
    {
        public AllianceMemberInfo MemberInfo;
        public Vector3 Pos;
    }

    public class AllianceMemberOperateModelView : WindowModelViewBase
    {
        public AllianceOperateParam OperateParam;
        public override void SetData(object param)
        {
            base.SetData(param);
            OperateParam = (AllianceOperateParam)param;
        }
    }
}
