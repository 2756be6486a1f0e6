// Stand-in for the Android platform (stubs/Android): Android.App, the members of Mono.Android that the app
// calls; activities, services and dialogs are run by the phone stand-in, Android.Host.Device.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool ExcludeFromRecents { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    public class Application : Context
    {
        /// <summary>The application's context.</summary>
        public static Context Context => Device.Current.AppContext;
    }

    public class Activity : Context
    {
        internal View Content;
        internal bool Resumed;

        internal bool IsFinishing { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }

        protected internal virtual void OnResume() { }

        protected internal virtual void OnPause() { }

        protected internal virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();

        public void SetContentView(int layoutResID) => Content = new LayoutInflater(this).Inflate(layoutResID, null, false);

        public View FindViewById(int id) => Content?.Find(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        /// <summary>
        /// Runs the action at once on the calling thread in this stub; Android runs it at once only
        /// when called on the UI thread and otherwise posts it there.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        public void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            Device.Current.FinishActivity(this);
        }
    }

    public enum StartCommandResult
    {
        Sticky = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
    }

    public abstract class Service : Context
    {
        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public virtual void OnDestroy() { }

        public abstract IBinder OnBind(Intent intent);

        public void StopSelf() => Device.Current.StopService(this);
    }

    public class KeyguardManager
    {
        public bool InKeyguardRestrictedInputMode() => Device.Current.KeyguardUp;
    }

    public class AlertDialog
    {
        internal Context Context;
        internal string Title, Message, Button;

        public void SetTitle(string title) => Title = title;

        public void SetMessage(string message) => Message = message;

        /// <summary>
        /// The handler is ignored in this stub, so the button runs no app code; on Android it is
        /// called when the button is clicked.
        /// </summary>
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => Button = text;

        public void Show()
        {
            Device.Current.Dialog = this;
            Device.Current.Print("dialog: " + Title + ": " + Message + " [" + Button + "]");
        }

        public class Builder
        {
            readonly Context context;

            public Builder(Context context) => this.context = context;

            public AlertDialog Create() => new AlertDialog { Context = context };
        }
    }
}
