/*
 * The server's verification verdict and the SKU it applies to.
 */
namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentServerCheckInfo
    {
        public PaymentCheckResult Result;
        public string SKU;
    }
}
