/*
 * Contract for recording facts about the user and producing a summary string from them. The facts
 * covered are connection type, age, location, interests, purchase activity and amount, session
 * count, account and last-session timestamps, device, app version, and arbitrary custom key/value
 * pairs.
 */
using UnityEngine;

namespace PriraRen.Skeleton.Adverts.Interface
{
    public interface ISegmentationData
    {
        /// <summary>
        /// The keys array defaults to null, so callers may omit it; the implementation decides how
        /// null is handled.
        /// </summary>
        string GetUserSummary(string[] a_customSegmentationValueKeys = null);
        void SetUserConnectionType(NetworkReachability a_networkType);
        void SetUserAge(int a_age);
        void SetUserLocation(double a_longitude, double a_latitude);
        void SetUserInterests(string[] a_interests);
        void SetUserIapActivity(bool a_userHasPurchased);
        void SetUserIapAmount(float a_totalAmount);
        void SetUserSessionCount(int a_numberOfSessions);
        void SetUserAccountCreationTimestamp(long a_createdOn);
        void SetUserLastSessionTimestamp(long a_lastSession);
        void SetUserDevice(string a_device);
        void SetUserAppVersion(string a_appVersion);
        void SetCustomUserSegmentationValue(string a_keyName, string a_value);
    }
}
