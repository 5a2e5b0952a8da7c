/*
 * Advert formats, where NONE is the zero value and so the enum's default.
 */
namespace PriraRen.Skeleton.Adverts
{
    public enum AdvertTypeEnum
    {
        NONE,
        INTERSTITIAL,
        REWARDED_VIDEO,
        OFFER_WALL,
        BANNER
    }
}
