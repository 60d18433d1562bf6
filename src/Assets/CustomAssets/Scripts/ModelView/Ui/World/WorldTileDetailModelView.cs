/*
 * Gathers the help entries whose ParentId equals the world point type passed to SetData, and pages
 * through them with page indices 0 to Count - 1. SetPage clamps the requested page and posts a
 * data-change event; SetData leaves CurPage as it was.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class WorldTileDetailModelView : WindowModelViewBase
    {
        public WorldPointType PointType;
        public int CurPage;
        public int MaxPage;
        public List<Help> HelpList = new List<Help>();

        public override void SetData(object param)
        {
            // HelpList is rebuilt on each call, so a second SetData replaces the pages already there.
            base.SetData(param);

            PointType = (WorldPointType)param;
            HelpList.Clear();
            var helps = GdsManager.Instance.GetGds<GdsHelp>().GetAllItem();
            foreach (var v in helps.Values)
            {
                if (v.ParentId == (int)PointType)
                {
                    HelpList.Add(v);
                }
            }

            // Last valid page index: 4 matching entries give 3, none gives -1.
            MaxPage = HelpList.Count - 1;
        }

        public void SetPage(int page)
        {
            CurPage = page;

            // The lower bound is applied first, so with MaxPage -1 every request ends at -1; with
            // 4 entries, SetPage(9) gives 3 and SetPage(-2) gives 0.
            if (CurPage < 0)
            {
                CurPage = 0;
            }
            if (CurPage > MaxPage)
            {
                CurPage = MaxPage;
            }
            SafePostDataChangeEvent();
        }
    }
}
