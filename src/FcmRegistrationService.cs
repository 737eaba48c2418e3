/*
 * Android service for Firebase instance-ID events, behaving entirely as its base class.
 */
using Android.App;
using Relesys.Droid;

namespace DalteNo.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FcmRegistrationService : BaseFcmRegistrationService
    {
    }
}
