/*
 * Two tags for classifying adverts, with DEFAULT as the zero value.
 */
namespace PriraRen.Skeleton.Adverts
{
    public enum AdvertTagEnum
    {
        DEFAULT,
        LOW_VALUE
    }
}
