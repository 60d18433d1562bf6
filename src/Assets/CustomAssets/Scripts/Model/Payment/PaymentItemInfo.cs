/*
 * Describes one purchase: the user, server, item, count, amount, store SKU and signed data.
 */
namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentItemInfo
    {
        public string UserId;
        public string ServerId;
        public string ItemId;
        public int ItemCount;
        public string Amount;
        public string Sku;
        public string SignData;
        public string Sign;
    }
}
