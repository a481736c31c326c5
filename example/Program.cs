// The Android TV launcher's part: installs the packages named on the command line on the
// stand-in device, then starts the activity that the app lists under LEANBACK_LAUNCHER.
using System;
using System.Linq;
using Android;
using Android.App;

Device.Installed.UnionWith(args);
var type = typeof(YoutubeLauncher.MainActivity).Assembly.GetTypes().First(t =>
    t.GetCustomAttributes(false).OfType<IntentFilterAttribute>()
    .Any(f => f.Categories.Contains("android.intent.category.LEANBACK_LAUNCHER")));
var activity = (Activity)Activator.CreateInstance(type);
var host = new Instrumentation();
host.CallActivityOnCreate(activity, null);
host.CallActivityOnResume(activity);
foreach (var intent in Device.Started)
    Console.WriteLine($"started: {intent.Action} package={intent.Package} data={intent.Data} flags={intent.Flags}");
Console.WriteLine(activity.IsFinishing ? "activity finishing" : "activity not finishing");
