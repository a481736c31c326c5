/*
 * Launches MainActivity through Device with chosen installed packages and checks the intents it
 * starts. With the TV package installed and startable, one MAIN intent goes to it with the
 * playlist URL. When the package is missing or its start throws, one VIEW intent with no package
 * carries the URL instead. Every launch must end with the activity finishing.
 */
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Xunit;
using YoutubeLauncher;

public class MainActivityTests
{
    const string Tv = "com.google.android.youtube.tv";
    const string Url = "https://www.youtube.com/playlist?list=PL7mGy0XaGHMaHNNLqWepvLWXB0Yy17zi6";

    /// <summary>
    /// Device is static and shared by all tests, so each launch clears its three sets first, or
    /// packages and intents from an earlier test would carry over.
    /// </summary>
    static MainActivity Launch(bool tvStartThrows, params string[] installed)
    {
        Device.Installed.Clear();
        Device.Installed.UnionWith(installed);
        Device.Unstartable.Clear();
        if (tvStartThrows)
            Device.Unstartable.Add(Tv);
        Device.Started.Clear();
        var activity = new MainActivity();
        var host = new Instrumentation();
        host.CallActivityOnCreate(activity, null);
        host.CallActivityOnResume(activity);
        return activity;
    }

    static void AssertOpenedInBrowser(MainActivity activity)
    {
        var intent = Assert.Single(Device.Started);
        // The browser intent must name no package.
        Assert.Equal((Intent.ActionView, null, Url), (intent.Action, intent.Package, intent.Data.ToString()));
        Assert.Equal(ActivityFlags.NewTask | ActivityFlags.ClearTop, intent.Flags);
        Assert.True(activity.IsFinishing);
    }

    [Fact]
    public void ListedOnTvHomeScreens() => Assert.Contains("android.intent.category.LEANBACK_LAUNCHER",
        typeof(MainActivity).GetCustomAttributes(false).OfType<IntentFilterAttribute>().Single().Categories);

    [Fact]
    public void OpensPlaylistInTvApp()
    {
        var activity = Launch(false, Tv);
        var intent = Assert.Single(Device.Started);
        Assert.Equal((Intent.ActionMain, Tv, Url), (intent.Action, intent.Package, intent.Data.ToString()));
        Assert.Equal(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.NoHistory | ActivityFlags.ClearTask, intent.Flags);
        Assert.True(activity.IsFinishing);
    }

    [Fact]
    public void OpensPlaylistInBrowserWithoutTvApp() => AssertOpenedInBrowser(Launch(false, "com.example.other"));

    [Fact]
    public void OpensPlaylistInBrowserWhenTvAppStartFails() => AssertOpenedInBrowser(Launch(true, Tv));
}
