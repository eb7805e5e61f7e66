/*
 * Rating states; RateBuyerNotYet shares RateUnBuyer's value, so the two compare equal.
 */
namespace GardeLin.APIForWebStation
{
    public enum RateStatus
    {
        Unknown=0,
        RateUnBuyer,
        RateUnSeller,
        RateBuyerUnSeller,
        RateUnBuyerSeller,
        RateBuyerNotYet=RateUnBuyer
    }
}
