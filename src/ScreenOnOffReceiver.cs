/*
 * Detaches the given sensor listener when the screen turns off and reattaches it at normal rate
 * when the screen turns on. LockService registers it at run time with a filter for just these two
 * actions, so OnReceive sees only them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Hardware;
namespace StraightApp
{
    public class ScreenOnOffReceiver : BroadcastReceiver
    {
        SensorManager sensorManager;
        Sensor sensor;
        ISensorEventListener listener;
        public ScreenOnOffReceiver(SensorManager sensorManager, Sensor sensor,ISensorEventListener listener)
        {
            this.sensorManager=sensorManager;
            this.sensor=sensor;
            this.listener = listener;

        }
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals("android.intent.action.SCREEN_OFF"))
            {
                sensorManager.UnregisterListener(listener);
            }
            else if (intent.Action.Equals("android.intent.action.SCREEN_ON"))
            {
                sensorManager.RegisterListener(listener, sensor, SensorDelay.Normal);
            }
        }
    }
}
