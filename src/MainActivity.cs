/*
 * Declares the app's launcher activity, which also opens for browsable http and https links to an
 * auto-verified host, and supplies the platform constants and icon resources its base class
 * requests.
 */
using Android.App;
using Android.Content.PM;
using Relesys.Core.Services;
using Relesys.Droid;

namespace DalteNo.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, MainLauncher = true, LaunchMode = LaunchMode.SingleInstance)]
    [IntentFilter(new[] { "android.intent.action.VIEW" },
        DataSchemes = new[] { "http", "https" },
        DataHosts = new[] { ".app-platform.example" },
        AutoVerify = true, Categories = new[] { "android.intent.category.BROWSABLE", "android.intent.category.DEFAULT" })]
    public class MainActivity : RelesysMainActivity
    {
        public MainActivity()
        {
            // Set in the constructor so the constants exist before OnCreate and later lifecycle
            // calls read them.
            PlatformService.Constants = new PlatformConstants();
        }

        public override int GetNotificationIconId()
        {
            return Resource.Drawable.ic_stat_ic_notification;
        }
        public override int GetLauncherIconId()
        {
            return Resource.Mipmap.ic_launcher;
        }
    }
}
