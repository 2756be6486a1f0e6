/*
 * Full-screen lock screen that LockService opens once the phone has been held inside the chosen
 * angle range long enough; it shows blinking text, a logo and an ad banner. It shares two statics
 * with the service. OnResume publishes itself in instance and OnPause clears it, and both reset
 * LockService.isBusy so the service may start or finish it again. Because OnPause calls Finish,
 * moving away from the screen in any way ends it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Views.Animations;
using Android.Gms.Ads;
using System.Net.NetworkInformation;

namespace StraightApp
{
    [Activity(Theme = "@style/TransparentTheme", ExcludeFromRecents = true)]
    public class LockActivity : Activity
    {
        /// <summary>
        /// Non-null only between OnResume and OnPause; LockService reads it to choose between
        /// starting and finishing this screen.
        /// </summary>
        static internal LockActivity instance;
        private AdView _bannerad;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LockActivity);

            Android.Widget.TextView textView = FindViewById<Android.Widget.TextView>(Resource.Id.YouDon);

            AlphaAnimation FadeIn = new AlphaAnimation(0.0f, 1.0f);
            FadeIn.Duration = 500;
            FadeIn.StartOffset = 20;
            // Reverse mode with RepeatCount -1 repeats forever, fading the text in over 500 ms and
            // back out, so it blinks.
            FadeIn.RepeatMode = Android.Views.Animations.RepeatMode.Reverse;
            FadeIn.RepeatCount = -1;
            textView.StartAnimation(FadeIn);

            Android.Widget.ImageView imageView = FindViewById<Android.Widget.ImageView>(Resource.Id.Image);
            imageView.SetImageResource(Resource.Drawable.logo2);

            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.Banner, "YOUR_AD_UNIT_ID");
            AdWrapper.CustomBuild(_bannerad);

            LinearLayout linearLayout = (LinearLayout)FindViewById(Resource.Id.linearLockActivity);
            linearLayout.AddView(_bannerad);

            GAService.GetGASInstance().Initialize(this);
            GAService.GetGASInstance().Track_App_Page("Lock and adv screen");
        }

        /// <summary>
        /// Empty override, so Back does nothing here.
        /// </summary>
        public override void OnBackPressed() { }

         protected override void OnResume()
        {
            base.OnResume();

            if (_bannerad != null) { _bannerad.Resume(); }
            
            instance = this;
            LockService.isBusy = false;
        }
        protected override void OnPause()
        {
            base.OnPause();

            if (_bannerad != null) { _bannerad.Pause(); }
            
            Finish();
            instance = null;
            LockService.isBusy = false;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (_bannerad != null) { _bannerad.Destroy(); }
        }
    }
}
