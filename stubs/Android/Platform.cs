// Stand-in for the Android platform (stubs/Android): the device's services and settings that the app calls
// (Android.OS, Hardware, Telephony, Provider, Net, Runtime and Java.IO/Java.Lang), answered from the phone
// stand-in, Android.Host.Device.
using System;
using System.Collections.Generic;
using Android.Host;

namespace Android.OS
{
    public class Bundle
    {
    }

    public interface IBinder
    {
    }

    public static class Build
    {
        public static string Manufacturer => Device.Current.Manufacturer;

        public static string Model => Device.Current.Model;

        public static class VERSION
        {
            public static string Release => Device.Current.Release;
        }
    }

    /// <summary>Calls OnTick every interval and OnFinish when the time is up, on the main thread.</summary>
    public abstract class CountDownTimer
    {
        readonly long millisInFuture;
        readonly long countDownInterval;

        protected CountDownTimer(long millisInFuture, long countDownInterval)
        {
            this.millisInFuture = millisInFuture;
            this.countDownInterval = countDownInterval;
        }

        public abstract void OnFinish();

        public abstract void OnTick(long millisUntilFinished);

        public CountDownTimer Start()
        {
            var stop = DateTime.Now.AddMilliseconds(millisInFuture);
            Device.Current.Post(() => Tick(stop));
            return this;
        }

        void Tick(DateTime stop)
        {
            long left = (long)(stop - DateTime.Now).TotalMilliseconds;
            if (left <= 0) { OnFinish(); return; }
            OnTick(left);
            Device.Current.Post(() => Tick(stop), Math.Min(left, countDownInterval));
        }
    }
}

namespace Android.Hardware
{
    public enum SensorType
    {
        Accelerometer = 1
    }

    public enum SensorDelay
    {
        Normal = 3
    }

    public enum SensorStatus
    {
    }

    public class Sensor
    {
    }

    public class SensorEvent
    {
        internal SensorEvent(float[] values) => Values = values;

        public IList<float> Values { get; }
    }

    public interface ISensorEventListener
    {
        void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy);

        void OnSensorChanged(SensorEvent e);
    }

    public class SensorManager
    {
        public Sensor GetDefaultSensor(SensorType type) => type == SensorType.Accelerometer ? new Sensor() : null;

        /// <summary>The same listener registered again stays one registration.</summary>
        public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay rate)
        {
            if (!Device.Current.Listeners.Contains(listener)) Device.Current.Listeners.Add(listener);
            return true;
        }

        public void UnregisterListener(ISensorEventListener listener) => Device.Current.Listeners.Remove(listener);
    }
}

namespace Android.Hardware.Display
{
    /// <summary>The app imports this namespace and calls nothing in it.</summary>
    internal static class Imported
    {
    }
}

namespace Android.Telephony
{
    public class TelephonyManager
    {
        public string Line1Number
        {
            get
            {
                Device.Current.Enforce("android.permission.READ_PHONE_STATE");
                return Device.Current.PhoneNumber;
            }
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// Names other than the Android id give null in this stub; Android returns the stored
            /// value of that setting.
            /// </summary>
            public static string GetString(Content.ContentResolver resolver, string name) => name == AndroidId ? Device.Current.AndroidId : null;
        }
    }
}

namespace Android.Net
{
    public class ConnectivityManager
    {
        public NetworkInfo ActiveNetworkInfo
        {
            get
            {
                Device.Current.Enforce("android.permission.ACCESS_NETWORK_STATE");
                return Device.Current.NetworkConnected ? new NetworkInfo() : null;
            }
        }
    }

    public class NetworkInfo
    {
        /// <summary>
        /// Always true here, so a network is either connected or absent; on Android an active
        /// network can be reported while it is still connecting.
        /// </summary>
        public bool IsConnected => true;
    }
}

namespace Android.Util
{
    /// <summary>The app imports this namespace and calls nothing in it.</summary>
    internal static class Imported
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The app's resource ids are its own constants here, so there is nothing to update.</summary>
        public static void UpdateIdValues() { }
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path) => AbsolutePath = path;

        public string AbsolutePath { get; }
    }
}

namespace Java.Lang
{
    public class SecurityException : System.Exception
    {
        public SecurityException(string message) : base(message) { }
    }
}
