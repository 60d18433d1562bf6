/*
 * Holds the resources for the buy-resource box as a map from ResourceType to long. SetData
 * replaces the initial empty map with the parameter, which becomes null for any other parameter
 * type.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MessageBox
{
    public class BuyResourceBoxModelView:WindowModelViewBase
    {
        public Dictionary<ResourceType, long> ResourceDic = new Dictionary<ResourceType, long>();

        public override void SetData(object param)
        {
            base.SetData(param);
            ResourceDic = param as Dictionary<ResourceType, long>;
            SafePostDataChangeEvent();
        }
    }
}
