/*
 * Holds one payment result together with its purchase item and an extra info string.
 */
namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentCallbackInfo
    {
        //支付回调结果
        public PaymentResult Result;
        //支付业务对象
        public PaymentItemInfo Item;
        //验单过程Info，目前为商品SKU
        public string Info = string.Empty;
    }
}
