// Stand-in for Mono.Android and the Android device, which no registry or machine here has:
// only what YoutubeLauncher calls. The device holds the installed packages and records each
// intent started on it; the host drives an activity through Instrumentation, as Android does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android
{
    public static class Device
    {
        public static readonly HashSet<string> Installed = new();
        // Installed packages whose start throws ActivityNotFoundException; only a test sets them.
        public static readonly HashSet<string> Unstartable = new();
        public static readonly List<Intent> Started = new();
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        /// <summary>
        /// The actions are dropped here, unlike Mono.Android, which keeps them in Actions.
        /// </summary>
        public IntentFilterAttribute(string[] actions) { }
        public string[] Categories { get; set; }
    }

    public class Activity : Context
    {
        public bool IsFinishing { get; private set; }
        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnResume() { }
        public void SetContentView(int layoutResID) { }
        public void FinishAffinity() => IsFinishing = true;
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);
        public void CallActivityOnResume(Activity activity) => activity.OnResume();
    }
}

namespace Android.Content
{
    public class Context
    {
        public PackageManager PackageManager { get; } = new PackageManager();

        /// <summary>
        /// Android throws ActivityNotFoundException when no activity matches; this stub throws only
        /// for Device.Unstartable packages and records every other intent.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            if (Device.Unstartable.Contains(intent.Package))
                throw new ActivityNotFoundException();
            Device.Started.Add(intent);
        }
    }

    public class PackageManager
    {
        /// <summary>
        /// Android also sets the LAUNCHER category, a component and NewTask, and gives null without
        /// a launcher activity; this stub sets only the package.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName) =>
            Device.Installed.Contains(packageName) ? new Intent(Intent.ActionMain) { Package = packageName } : null;
    }

    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action) => Action = action;
        public Intent(string action, Net.Uri uri) : this(action) => Data = uri;

        public string Action { get; }
        public string Package { get; set; }
        public Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Intent SetData(Net.Uri data) { Data = data; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        NoHistory = 0x40000000,
    }

    public class ActivityNotFoundException : Exception { }
}

namespace Android.Net
{
    public sealed class Uri
    {
        readonly string text;
        Uri(string text) => this.text = text;
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.Widget
{
    // Only so that `using Android.Widget;` resolves: the app uses no widget.
    internal static class Namespace { }
}
