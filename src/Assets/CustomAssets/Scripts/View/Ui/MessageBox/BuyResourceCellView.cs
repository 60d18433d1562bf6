/*
 * Displays one resource row of the purchase box: SetData shows the icon sprite for the resource
 * type and the count formatted by CommonUtils.Num_K.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MessageBox
{
    public class BuyResourceCellView : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text Num;

        public void SetData(ResourceType resourceType, long num)
        {
            Icon.sprite = CODUtil.GetResIconSpriteByType(resourceType);
            Num.text = CommonUtils.Num_K(num);
        }
            
    }
}
