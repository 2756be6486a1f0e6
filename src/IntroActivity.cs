/*
 * Shows the intro layout with two entrance animations, starts tracking, and after three seconds
 * hands over to the settings screen. CountDown holds the intro activity and a SettingsActivity
 * object. When it finishes, it closes the intro and starts an activity of that object's type, so
 * only the type is used.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views.Animations;
using Android.Views;
using Android.Hardware;
using Android.Views.InputMethods;
using Android.Provider;
using Android.Gms.Ads;
using Android.Runtime;
using Newtonsoft.Json;
using Android.Telephony;
using Android.Graphics;
using Android.Hardware.Display;


namespace StraightApp
{
    [Activity(MainLauncher = true, Theme = "@android:style/android:Theme.Holo.Light.NoActionBar.Fullscreen")]
    public class IntroActivity : Activity
    {
        int count = 1;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.IntroScreen);

            Android.Views.Animations.Animation anim = AnimationUtils.LoadAnimation(this, Resource.Drawable.movingtext);
            Android.Views.Animations.Animation anim2 = AnimationUtils.LoadAnimation(this, Resource.Drawable.movingimage);

            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.linearIntroScreen);
            ImageView imageView = FindViewById<ImageView>(Resource.Id.Image);

            // Resetting the loaded animations and clearing any running one on the views makes each
            // animation start from its first frame.
            anim.Reset();
            anim2.Reset();

            linearLayout.ClearAnimation();
            imageView.ClearAnimation();

            linearLayout.StartAnimation(anim);
            imageView.StartAnimation(anim2);

            // Both times are 3000 ms and OnTick is empty, so the only effect is OnFinish after
            // three seconds.
            CountDown countDown = new CountDown(3000, 3000, this, new SettingsActivity());
            countDown.Start();

            GAService.GetGASInstance().Initialize(this);
            GAService.GetGASInstance().Track_App_Page("Intro Screen");
        }
    }

    public class CountDown : CountDownTimer
    {
        Activity firstActivity;
        Activity secondActivity;
        public CountDown(long millisInFuture, long countDown, Activity firstActivity, Activity secondActivity)
            : base(millisInFuture, countDown)
        {
            this.firstActivity = firstActivity;
            this.secondActivity = secondActivity;
        }

        public override void OnFinish()
        {
            // Finishing first keeps the intro out of the back stack, so Back on the settings
            // screen does not return here.
            firstActivity.Finish();
            firstActivity.StartActivity(secondActivity.GetType());
        }

        public override void OnTick(long millisUntilFinished)
        {
        }
    }
}
