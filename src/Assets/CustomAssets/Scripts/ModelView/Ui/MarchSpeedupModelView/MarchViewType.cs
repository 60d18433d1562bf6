/*
 * March view modes numbered 0 to 2, so SpeedUp is the default value.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView
{
    public enum MarchViewType
    {
        //行军加速
        SpeedUp,

        //行军召回
        MarchRecall,

        //资源地点建造加速
        ResourceSpeedUp,
    }
}
