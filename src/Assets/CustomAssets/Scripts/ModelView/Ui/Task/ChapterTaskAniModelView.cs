/*
 * Holds the previous and current chapter ids for the chapter task animation window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class ChapterTaskAniModelView : WindowModelViewBase
    {
        public Params Config { get; private set; }

        /// <summary>
        /// Neither calls base.SetData nor posts a data-change event; a non-Params argument gives a
        /// null Config.
        /// </summary>
        public override void SetData(object param)
        {
            Config = param as Params;
        }

        public class Params
        {
             public int LastChapterId { get; set; }

             public int CurChapterId { get; set; }
        }
    }
}
