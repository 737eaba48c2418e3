// Stand-in for Android and the platform library of src/; the host part delivers intents as Android does.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;

// Delivers the main action, then each argument as an action with optional data after one space, to
// the first type whose attributes accept it, and prints its reply.
const string Main = "android.intent.action.MAIN";
var types = Assembly.GetExecutingAssembly().GetTypes();
foreach (var intent in args.Prepend(Main))
{
    var parts = intent.Split(' ', 2);
    var data = parts.Length > 1 ? parts[1] : null;
    var target = types.FirstOrDefault(t => parts[0] == Main && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true
        || t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(parts[0]) && Takes(f, data)));
    Console.WriteLine(target == null ? $"no component takes {intent}"
        : $"{target.Name}: {((Context)Activator.CreateInstance(target)).OnIntent(data)}");
}

// Hosts match by suffix here, unlike Android, which needs an exact host unless the filter's host
// starts with a * wildcard.
static bool Takes(IntentFilterAttribute filter, string data) =>
    filter.DataSchemes == null || Uri.TryCreate(data, UriKind.Absolute, out var uri)
        && filter.DataSchemes.Contains(uri.Scheme) && filter.DataHosts.Any(host => uri.Host.EndsWith(host));

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Theme;
        public ConfigChanges ConfigurationChanges;
        public bool MainLauncher;
        public LaunchMode LaunchMode;
    }

    public class ServiceAttribute : Attribute { }

    public class IntentFilterAttribute : Attribute
    {
        public string[] Actions, DataSchemes, DataHosts, Categories;
        public bool AutoVerify;
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
    }
}

namespace Android.Content
{
    public abstract class Context
    {
        public abstract string OnIntent(string data);
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    public enum LaunchMode { SingleInstance = 3 }
}

namespace Relesys.Core.Interfaces
{
    public interface IPlatformConstants
    {
        string AppCenterSecret { get; }
        string DomainPrefix { get; }
    }
}

namespace Relesys.Core.Services
{
    public static class PlatformService
    {
        public static Interfaces.IPlatformConstants Constants;
    }
}

namespace Relesys.Droid
{
    public abstract class RelesysMainActivity : Context
    {
        public static RelesysMainActivity Current;
        public abstract int GetNotificationIconId();
        public abstract int GetLauncherIconId();

        public override string OnIntent(string data)
        {
            Current = this;
            var c = Core.Services.PlatformService.Constants;
            return data ?? $"launched, icon {GetLauncherIconId():x}, secret '{c.AppCenterSecret}', prefix '{c.DomainPrefix}'";
        }
    }

    public class BaseFcmMessagingService : Context
    {
        public override string OnIntent(string data) =>
            $"notification {RelesysMainActivity.Current.GetNotificationIconId():x}: {data}";
    }

    public class BaseFcmRegistrationService : Context
    {
        public override string OnIntent(string data) => $"registered {data}";
    }
}
