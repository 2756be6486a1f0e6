/*
 * Background service that watches the accelerometer, opens LockActivity when the phone has stayed
 * inside the stored angle range for the stored duration, and closes it once the phone leaves the
 * range. ScreenOnOffReceiver detaches and reattaches this listener as the screen goes off and on,
 * and each start command resets the hold timer. The statics are shared with LockActivity and
 * SettingsActivity, and the user row is reread on every sensor event, so saved settings apply at
 * once.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Hardware;
using Android.Util;
using Android.Content.PM;

namespace StraightApp
{
    [Service]
    public class LockService : Service, ISensorEventListener
    {
        static internal LockService instance;
        /// <summary>
        /// True while the phone has been in range since startTime; cleared by every start command,
        /// by the keyguard and by leaving the range.
        /// </summary>
        static internal bool isTimerStarted = false;
        /// <summary>
        /// Set when an open or finish of LockActivity has been requested, and cleared by that
        /// activity's OnResume or OnPause, so repeated sensor events do not request it twice.
        /// </summary>
        static internal bool isBusy=false;
        DateTime startTime;
      
        ScreenOnOffReceiver screenOnOffReceiver;
        int counterForFilter=0;
        double totalAngleForFilter=0;

        SensorManager sensorManager;
        Sensor sensor;
        public override Android.OS.IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnCreate()
        {
            base.OnCreate();

            instance = this;

            sensorManager = (SensorManager)GetSystemService(Context.SensorService);
            sensor = sensorManager.GetDefaultSensor(SensorType.Accelerometer);

            IntentFilter intentFilter = new IntentFilter();
            intentFilter.AddAction("android.intent.action.SCREEN_ON");
            intentFilter.AddAction("android.intent.action.SCREEN_OFF");

            screenOnOffReceiver = new ScreenOnOffReceiver(sensorManager, sensor, this);
            RegisterReceiver(screenOnOffReceiver, intentFilter);
        }

        [Obsolete]
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {            
            isTimerStarted = false;

            sensorManager.RegisterListener(this, sensor, SensorDelay.Normal);
             return StartCommandResult.Sticky;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            instance = null;
            sensorManager.UnregisterListener(this);
            UnregisterReceiver(screenOnOffReceiver);

            // Restarts itself while the stored flag is still on, so a stop only sticks after the
            // flag has been cleared.
            User user = DatabaseOperations.GetFirstRowOfUserTable();
            if (user.IsServiceActivated)
            {
                Intent service = new Intent(this, typeof(LockService));
                this.StartService(service);
            }
        }

        public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
        {
           
        }

        public void OnSensorChanged(SensorEvent e)
        {
  
           KeyguardManager keyguard=(KeyguardManager)GetSystemService(Context.KeyguardService);
           // While the keyguard is showing, the average and the timer are cleared, so the hold
           // time counts only from an unlocked screen.
           if (keyguard.InKeyguardRestrictedInputMode())
           {
               counterForFilter = 0;
               totalAngleForFilter = 0;
               isTimerStarted = false;
               return;
           }
            #region Calculation of the angle
            float xValue = e.Values[0];
            float yValue = e.Values[1];
            float zValue = e.Values[2];

            // Gives 90 minus the angle between the device z axis and gravity. Lying face up (0, 0,
            // 9.81) gives acos(1) = 0 and so 90, and standing upright (0, 9.81, 0) gives acos(0) =
            // 90 and so 0. Face down gives -90.
            double D = Math.Sqrt((double)xValue * xValue + (double)yValue * yValue + (double)zValue * zValue);
            double tutum = Math.Acos(zValue / D);
            double derece = tutum * 180 / Math.PI;
            double yatayaAcisi = 90 - derece;
            #endregion

            #region Filtering
            counterForFilter++;
            totalAngleForFilter = totalAngleForFilter + yatayaAcisi;
            // Running mean that restarts every 20 samples: the 20th event averages 20 readings,
            // and the 21st is a single reading.
            double filteredAngle = totalAngleForFilter / counterForFilter;

            if (counterForFilter == 20)
            {
                counterForFilter = 0;
                totalAngleForFilter = 0;
            }
            int result = 0;

            try
            {
                // Convert.ToInt32 rounds half to even, so 60.5 becomes 60. The angle stays within
                // -90 to 90, so the catch is reached only for NaN when all three values are zero,
                // and result then stays 0.
                result = Convert.ToInt32(filteredAngle);
             }
                catch (OverflowException)
                {
                    if (filteredAngle > 90)
                    {
                        result = 90;
                    }
                    else if (filteredAngle < -90)
                    {
                            result = -90;
                    }
                }
            #endregion

            User user = DatabaseOperations.GetFirstRowOfUserTable();

            if (!(user.MinAngle > result || result > user.MaxAngle))
            {
                
                if (isTimerStarted == false)
                {
                    startTime = DateTime.Now;
                    isTimerStarted = true;
                }
                else if (isTimerStarted == true)
                {
                    int second = unchecked((int)((System.DateTime.Now - startTime).TotalSeconds));

                    // With Duration 5, the lock opens on the first event at least 5 whole seconds
                    // after the range was entered.
                    if (second >= user.Duration)
                    {
                        if (LockActivity.instance == null && isBusy==false)
                        {
                            isBusy = true;
                            Intent intent= new Intent();
                            intent.SetClass(this, typeof(LockActivity));
                            intent.SetFlags(ActivityFlags.NewTask);
                            StartActivity(intent);
                        } 
                    }
                }
            }
            else if(user.MinAngle > result || result > user.MaxAngle)
            {
                // Out of range, an open lock screen is finished and the hold timer cleared, so
                // re-entering the range starts a full wait again.
                if (LockActivity.instance != null && isBusy==false)
                {
                    isBusy = true;
                    LockActivity.instance.Finish();
                }
                isTimerStarted = false;  
            }
    }
}
}
