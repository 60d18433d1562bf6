/*
 * Turns a hero id into a GdsHeroList row for the hero info window. SetData keeps the parameter,
 * copies its HeroId, looks that id up and then posts a change.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    public class HeroDrawInfoParam
    {
        public int HeroId;
        public float AutoCloseTime;
        public Action BackAction;
    }

    /// <summary>
    /// 获取勇士信息视图
    /// </summary>
    public class HeroDrawInfoModelView : WindowModelViewBase
    {
        public HeroList CurrentHeroData;
        public int CurrentHeroListId;
        public HeroDrawInfoParam CurrentData;

        public override void SetData(object param)
        {
            // The param must not be null, because HeroId is read straight after the cast.
            CurrentData = (HeroDrawInfoParam) param;
            CurrentHeroListId = CurrentData.HeroId;
            CurrentHeroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(CurrentHeroListId);
            SafePostDataChangeEvent();
        }
    }
}
