/*
 * Enumerates advert events: availability, request failure, start and finish, rewarded-video
 * results, and banner clicks, errors and redirects.
 */
namespace PriraRen.Skeleton.Adverts
{
    public enum AdvertEventEnum
    {
        AVAILABLE,
        NOT_AVAILABLE,
        REQUEST_FAILURE,
        STARTED,
        FINISHED,
        REWARDED_VIDEO_COMPLETE,
        REWARDED_VIDEO_FAILURE,
        BANNER_CLICKED,
        BANNER_ERROR,
        BANNER_HAS_REDIRECTED_USER
    }
}
