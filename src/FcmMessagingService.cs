/*
 * Android service receiving Firebase messaging events, behaving entirely as its base class.
 */
using Android.App;
using Relesys.Droid;

namespace DalteNo.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FcmMessagingService : BaseFcmMessagingService { }
}
