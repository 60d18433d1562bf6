/*
 * The product price list that GetInitInfo builds, as SKU and display-price pairs sorted by price.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentPriceInfo
    {
        public string Sku;
        public string Price;
    }

    public class PaymentInitInfo
    {
        public List<PaymentPriceInfo> ItemList;
    }
}
