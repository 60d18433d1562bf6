/*
 * Payment callback delegate and enums for order check results, payment outcomes and store type;
 * each enum reserves 0 for Unknown.
 */
namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public delegate void PaymentCallback(PaymentCallbackInfo info);

    public enum PaymentCheckResult
    {
        Unknown = 0,
        Success,
        NoSuchOrder,
        AlreadyPayOrder,
        /// <summary>
        /// SuccessGiftExpired is 4 here but 15 in PaymentResult, so a cast by number between the
        /// two enums gives the wrong member.
        /// </summary>
        SuccessGiftExpired
    }

    /// <summary>
    /// Outcome codes run from Unknown at 0 to IosRestoreTransaction at 17, with Success at 2.
    /// </summary>
    public enum PaymentResult
    {
        Unknown = 0,
        AsyncInProgress,
        Success,
        InPayment,
        WrongPlatform,
        NoPaymentType,
        NoItem,
        AlreadyInit,
        NotInit,
        InitDataCorruption,
        PaymentVerifyFailed,
        PaymentVerifyNotAvailable,
        AlreadyPay,
        CancelPay,
        PaymentInfoCorruption,
        SuccessGiftExpired,
        IosError,
        IosRestoreTransaction
    }

    public enum PaymentType
    {
        Unknown = 0,
        Google,
        IOS
    }
}
