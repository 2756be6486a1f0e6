// Stand-in for the Android platform (stubs/Android): Android.Content and its PM and Res namespaces, the members
// of Mono.Android that the app calls; the phone stand-in, Android.Host.Device, carries out what they ask.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Hardware;
using Android.Host;
using Android.Net;
using Android.Telephony;
using Android.Views;

namespace Android.Content
{
    public abstract class Context
    {
        public const string SensorService = "sensor";
        public const string KeyguardService = "keyguard";
        public const string TelephonyService = "phone";
        public const string ConnectivityService = "connectivity";
        public const string LayoutInflaterService = "layout_inflater";

        public Context ApplicationContext => Device.Current.AppContext;

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public Res.Resources Resources { get; } = new Res.Resources();

        /// <summary>The app's own files folder, made on first use.</summary>
        public Java.IO.File FilesDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(Device.Current.DataFolder, "files")).FullName);

        /// <summary>
        /// Each call builds a new manager in this stub, while Android hands back the same cached
        /// service for a context; an unknown name gives null, as on Android.
        /// </summary>
        public object GetSystemService(string name) => name switch
        {
            SensorService => new SensorManager(),
            KeyguardService => new KeyguardManager(),
            TelephonyService => new TelephonyManager(),
            ConnectivityService => new ConnectivityManager(),
            LayoutInflaterService => new LayoutInflater(this),
            _ => null
        };

        public void StartActivity(Intent intent) => Device.Current.StartActivity(this, intent);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public void StartService(Intent service) => Device.Current.StartService(service);

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Device.Current.Receivers.Add((this, receiver, filter));

        /// <summary>
        /// A receiver that is not registered is quietly ignored here; Android throws
        /// IllegalArgumentException for it.
        /// </summary>
        public void UnregisterReceiver(BroadcastReceiver receiver) => Device.Current.Receivers.RemoveAll(r => r.Receiver == receiver);
    }

    public class ContentResolver
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public class Intent
    {
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";

        internal Type Component;
        internal ActivityFlags Flags;

        public Intent() { }

        internal Intent(string action) => Action = action;

        public Intent(Context packageContext, Type type) => Component = type;

        public string Action { get; set; }

        public Intent SetClass(Context packageContext, Type type)
        {
            Component = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }
    }

    public class IntentFilter
    {
        internal readonly List<string> Actions = new List<string>();

        public void AddAction(string action) => Actions.Add(action);
    }

    public abstract class BroadcastReceiver
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public string GetString(int id) => Device.Current.Value("string", id).Value;

        public string[] GetStringArray(int id) => Device.Current.Value("string-array", id).Elements("item").Select(item => item.Value).ToArray();

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
