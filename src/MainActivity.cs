/*
 * Opens a fixed YouTube playlist each time the activity resumes, then finishes the app's task.
 * OnResume passes the playlist id to OpenYoutubeLink, which targets the package named in
 * youtubePackageName. It falls back to OpenOverBrowser when that package has no launch intent or
 * starting it throws ActivityNotFoundException. FinishAffinity runs right after, whether or not
 * anything opened.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using System.Globalization;

namespace YoutubeLauncher
{
    [Activity(Theme = "@style/AppTheme", MainLauncher = true)]
    [IntentFilter(new[] { Intent.ActionMain }, Categories = new[] { "android.intent.category.LEANBACK_LAUNCHER" })]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
        }

        protected override void OnResume()
        {
            base.OnResume();
            bool isRu = false;
            try {
                string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                isRu = lang.ToLower() == "ru";
            } catch { }
            OpenYoutubeLink("PL7mGy0XaGHMaHNNLqWepvLWXB0Yy17zi6");
            FinishAffinity();
        }

        void OpenYoutubeLink(string youtubeID)
        {
            var youtubePackageName = "com.google.android.youtube.tv";
            var youtubeIntent = PackageManager.GetLaunchIntentForPackage(youtubePackageName);
            // A null intent means the package is not installed or has no launch entry, so the
            // browser path takes over.
            if (youtubeIntent == null)
            {
                OpenOverBrowser(youtubeID);
            }
            else
            {
                youtubeIntent.SetData(Android.Net.Uri.Parse("https://www.youtube.com/playlist?list=" + youtubeID));
                youtubeIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.NoHistory | ActivityFlags.ClearTask);

                try
                {
                    // Started from the application context rather than the activity, which is why
                    // the NewTask flag above is required.
                    global::Android.App.Application.Context.StartActivity(youtubeIntent);
                }
                catch (ActivityNotFoundException)
                {
                    OpenOverBrowser(youtubeID);
                }
            }
        }
        void OpenOverBrowser(string youtubeID)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://www.youtube.com/playlist?list=" + youtubeID));
            intent.AddFlags(ActivityFlags.NewTask);
            intent.AddFlags(ActivityFlags.ClearTop);
            try
            {
                StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // No browser either: nothing opens, and OnResume still calls FinishAffinity.
            }
        }
    }
}
