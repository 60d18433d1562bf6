/*
 * Holds the parameters for a diamond-spending prompt: SetData stores a UseDiamondParam carrying
 * the texts, the action run on the yes choice, a resource type and amount, a diamond count and an
 * end time. No data-change event is posted here.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.UseDiamondModelView
{
    public class UseDiamondModelView : WindowModelViewBase
    {
        public UseDiamondParam Params;

        public override void SetData(object param)
        {
            base.SetData(param);
            Params = (UseDiamondParam)param;
        }

        public class UseDiamondParam
        {
            public string ContentText;
            public string YesText;
            public Action YesAction;
            public ResourceType ResourceType;
            public int ResourceValue;
            public int Diamond;
            public long EndTime;
        }
    }
}
