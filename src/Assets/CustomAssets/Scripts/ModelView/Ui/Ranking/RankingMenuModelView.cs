/*
 * Declares a ranking menu window model-view with no members beyond WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Ranking
{
    public class RankingMenuModelView : WindowModelViewBase
    {
    }
}
