/*
 * Stores the PvpFinalSelectData passed in for the march info window and posts a data change; that
 * data type comes from the Pvp final select namespace.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
    using UnityEngine;
    /// <summary>
    /// 行军信息界面数据
    /// </summary>
    public class MarchAssistInfoModelView : WindowModelViewBase
    {
        public PvpFinalSelectData Data;
        public override void SetData(object param)
        {
            Data = (PvpFinalSelectData)param;
            SafePostDataChangeEvent();
        }
    }
}
