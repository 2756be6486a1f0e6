/*
 * Settings screen where the user switches the lock service on or off, picks an angle range and a
 * hold duration, and sees the live tilt angle. OnCreate makes sure one user row exists, creating
 * defaults on first run. Without an internet connection it shows a dialog and returns before
 * saving or wiring any control; on a first run with a connection it posts a registration to the
 * web API. Each handler rereads the single user row, updates it, and sends a start command to a
 * running LockService, which resets its hold timer. OnResume pushes the stored values back into
 * the toggle and spinners.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Telephony;
using Android.Content;
using System;
using Android.Gms.Ads;
using Android.Provider;
using Android.Runtime;

namespace StraightApp
{
    [Activity(ScreenOrientation=ScreenOrientation.Portrait, Theme = "@android:style/android:Theme.Holo.Light.NoActionBar.Fullscreen")]
    public class SettingsActivity : Activity, ISensorEventListener
    {
        /// <summary>
        /// This filter state is separate from LockService's, so the value shown here and the one
        /// the service uses come from different sample windows.
        /// </summary>
        int counterForFilter = 0;
        double totalAngleForFilter = 0;

        /// <summary>
        /// The sensor fields are set in OnCreate only after the connection check, so they stay null
        /// if that check returns early.
        /// </summary>
        SensorManager sensorManager;
        Sensor sensor;

        ToggleButton toggleButtonService;
        Spinner spinnerAngle;
        Spinner spinnerDuration;
        private AdView _bannerad;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.StartScreen);
            GAService.GetGASInstance().Initialize(this);
            GAService.GetGASInstance().Track_App_Page("Settings Screen");

            // The banner is built and loaded before the connection check, so it appears even when
            // OnCreate returns early.
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.Banner, "YOUR_AD_UNIT_ID");
            AdWrapper.CustomBuild(_bannerad);

            LinearLayout linearLayout = (LinearLayout)FindViewById(Resource.Id.linearStartScreen);
            linearLayout.AddView(_bannerad);

            TelephonyManager mTelephonyMgr;
            mTelephonyMgr = (TelephonyManager)GetSystemService(Context.TelephonyService);
            // The line number is read only to build the default name below.
            string number = mTelephonyMgr.Line1Number;

            User user = DatabaseOperations.GetFirstRowOfUserTable();
            Boolean isFirstLogin = false;
            #region Create a default user if she doesnt exist
            // Defaults for a first run are a range of 60 to 90 degrees, a 5 second hold, the
            // service switched on, and an expiry 90 days from now.
            if (user == null)
            {
                user = new User();
                // The identity fields get a new GUID as user id, the line number followed by "
                // [NEW]" as name, and the device's secure Android id.
                user.FacebookUserId = Guid.NewGuid().ToString();
                user.FullName = number + " [NEW]";
                user.Email = "no email";
                user.AndroidDeviceId = Settings.Secure.GetString(Android.App.Application.Context.ApplicationContext.ContentResolver, Settings.Secure.AndroidId);
                user.RegisterDate = DateTime.Now;
                user.OS_Version = Build.Manufacturer + " " + Build.Model + ", Android " + Build.VERSION.Release;
                user.IsPayed = 0;
                user.isExpired = false;
                user.ExpireDate = DateTime.Now.AddDays(90);
                user.Duration = 5;
                user.MinAngle = 60;
                user.MaxAngle = 90;
                user.IsServiceActivated = true;
                user.IsFirstLogin = true;

                // This local flag, not user.IsFirstLogin, decides below whether to register.
                isFirstLogin=true;
            }
            #endregion

            #region Internet Connection Control
            ConnectionDetector connection = new ConnectionDetector(Android.App.Application.Context);
            // Returning here leaves a first-run user unsaved and every control without a handler;
            // OnResume then stops early at its null check on the toggle.
            if (!connection.isConnectingToInternet())
            {
                Android.App.AlertDialog alertDialog = new Android.App.AlertDialog.Builder(this).Create();
                alertDialog.SetTitle("No Internet Connection");
                alertDialog.SetMessage("You don't have internet connection.");
                // The OK button's handler is empty, so the dialog just closes.
                alertDialog.SetButton("OK",(EventHandler<DialogClickEventArgs>)delegate { });

                RunOnUiThread(() =>
                {
                    alertDialog.Show();
                });

                return;
            }
           
            #endregion
            #region Register if this is the first login
            // Registration sends the same identity fields as the new row, with ispayed as the
            // string "0".
            if (isFirstLogin)
            {
                // Create the request
                WebApi.RegisterRequest registerRequest = new WebApi.RegisterRequest();
                registerRequest.machineid = user.AndroidDeviceId;
                registerRequest.userid = user.FacebookUserId;
                registerRequest.email = user.Email;
                registerRequest.fullname = user.FullName;
                registerRequest.ispayed = "0";
                registerRequest.osversion = Build.Manufacturer + " " + Build.Model + ", Android " + Build.VERSION.Release;

                // Send the post data to server
                string stringJSON = Newtonsoft.Json.JsonConvert.SerializeObject(registerRequest);
                // The post runs synchronously on the UI thread, and any exception from SendRequest
                // or from deserializing propagates out of OnCreate before the user is saved.
                string resultJSON = WebApi.SendRequest(WebApi.register_url, stringJSON);

                // Take the reply
                WebApi.RegisterResponse registerResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<WebApi.RegisterResponse>(resultJSON);
            }
            #endregion

            // The row is reread instead of testing isFirstLogin: a row found means update, and
            // none means insert. On later runs user is that same row unchanged, so the update
            // writes back what was read.
            User toSave= DatabaseOperations.GetFirstRowOfUserTable();
            
            if (toSave!= null)
            {
                DatabaseOperations.UpdateUser(user);
            } 
            else
            {
                // Save all data to phone
                DatabaseOperations.SaveUser(user);
            }

            // Att listeners
            toggleButtonService = FindViewById<ToggleButton>(Resource.Id.toggleButtonService);
            spinnerAngle = FindViewById<Spinner>(Resource.Id.spinnerAngle);
            spinnerDuration = FindViewById<Spinner>(Resource.Id.spinnerDuration);
            sensorManager = GetSystemService(Context.SensorService) as SensorManager;
            sensor = sensorManager.GetDefaultSensor(SensorType.Accelerometer);

            // Both adapters show string arrays whose order must match the positions handled in
            // spinnerAngle_ItemSelected, spinnerDuration_ItemSelected and OnResume.
            CustomSpinnerAdapter spinnerAngleAdapter = new CustomSpinnerAdapter(this,Resource.Layout.spinner_layout,Resources.GetStringArray(Resource.Array.AngleString));
            CustomSpinnerAdapter spinnerDurationAdapter = new CustomSpinnerAdapter(this, Resource.Layout.spinner_layout, Resources.GetStringArray(Resource.Array.DurationString));
            spinnerAngle.Adapter = spinnerAngleAdapter;
            spinnerDuration.Adapter = spinnerDurationAdapter;
            // The handlers are attached after the row is saved, since each one reads and updates
            // it.
            spinnerAngle.ItemSelected += spinnerAngle_ItemSelected;
            spinnerDuration.ItemSelected += spinnerDuration_ItemSelected;


            Button buttonLogOut = FindViewById<Button>(Resource.Id.ButtonLogOut);
            // Logging out only records the event and closes this screen; the stored row and the
            // service stay as they are.
            buttonLogOut.Click+=(e,ev) =>
            {
            GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Logout button clicked");
            this.Finish();
            };

            toggleButtonService.Click+=toggleButtonService_Click;
        
        }

        public void Track_App_Page(string PageNameToTrack)
        {
            

        }
        protected override void OnResume()
        {
            base.OnResume();

            // The ad is resumed and paused with the activity and destroyed in OnDestroy.
            if (_bannerad != null) { _bannerad.Resume(); }

            // The toggle is null only when OnCreate returned early for lack of internet; in that
            // case no control is wired and the user row may not exist.
            if (toggleButtonService == null) { return; }

            User user = DatabaseOperations.GetFirstRowOfUserTable();

            if (user.IsServiceActivated)
            {
                // CallOnClick runs the click listener without toggling, so
                // toggleButtonService_Click sees the state just set and starts or stops the
                // service to match the stored flag.
                toggleButtonService.Checked = true;
                toggleButtonService.CallOnClick();
            }
            else
            {
                toggleButtonService.Checked = false;
                toggleButtonService.CallOnClick();
            }

            // The index order must match the cases in spinnerAngle_ItemSelected; a stored range
            // outside these four leaves the spinner where it is.
            if (user.MinAngle == 60 && user.MaxAngle == 90)
            {
                spinnerAngle.SetSelection(0, true);
            }
            else if (user.MinAngle == 50 && user.MaxAngle == 90)
            {
                spinnerAngle.SetSelection(1, true);
            }
            else if (user.MinAngle == 40 && user.MaxAngle == 90)
            {
                spinnerAngle.SetSelection(2, true);
            }
            else if (user.MinAngle == 30 && user.MaxAngle == 90)
            {
                spinnerAngle.SetSelection(3, true);
            }

            // Same mapping for 5, 10 and 15 seconds as in spinnerDuration_ItemSelected.
            if(user.Duration==5)
            {
                spinnerDuration.SetSelection(0, true);
            }
            else if (user.Duration == 10)
            {
                spinnerDuration.SetSelection(1, true);
            }
            else if (user.Duration == 15)
            {
                spinnerDuration.SetSelection(2, true);
            }
                

            // Listens only while resumed; OnPause unregisters it.
            sensorManager.RegisterListener(this, sensor, SensorDelay.Normal);
        }

        protected override void OnPause()
        {
            base.OnPause();

            if(_bannerad!=null){_bannerad.Pause();}
            
            // sensorManager is still null when OnCreate returned early.
            if (sensorManager != null) { sensorManager.UnregisterListener(this); }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (_bannerad != null) { _bannerad.Destroy(); }
        }

        public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
        {
        
        }

        /// <summary>
        /// Uses the same angle formula, 20-sample running mean and rounding as
        /// LockService.OnSensorChanged, but here the result is only shown on screen.
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        { 
            #region Calculation of the angle
            float xValue = e.Values[0];
            float yValue = e.Values[1];
            float zValue = e.Values[2];

            double D = Math.Sqrt((double)xValue * xValue + (double)yValue * yValue + (double)zValue * zValue);
            double tutum = Math.Acos(zValue / D);
            double derece = tutum * 180 / Math.PI;
            double yatayaAcisi = 90 - derece;
            #endregion

            #region Filtering
            counterForFilter++;
            totalAngleForFilter = totalAngleForFilter + yatayaAcisi;
            // For example, readings 61, 59 and 63 give means 61, 60 and 61 after each event; on
            // the 20th event the sums reset.
            double filteredAngle = totalAngleForFilter / counterForFilter;

            if (counterForFilter == 20)
            {
                counterForFilter = 0;
                totalAngleForFilter = 0;
            }
            int result=0;

            try
            {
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
            TextView txtViewAngle = FindViewById<TextView>(Resource.Id.txtViewAngle);
            // Shows the rounded mean followed by the degree string resource; the view is looked up
            // again on every event.
            txtViewAngle.Text = result + " " + Resources.GetString(Resource.String.degree);
            User user = DatabaseOperations.GetFirstRowOfUserTable();
            
            // Red when the angle is inside the inclusive range the service locks on, black
            // otherwise; with the default 60 to 90, 60 shows red and 59 shows black.
            if(!(user.MinAngle > result || result > user.MaxAngle))
            {
                txtViewAngle.SetTextColor(Color.ParseColor("#ffCC0000"));
            }
            else if (user.MinAngle > result || result > user.MaxAngle)
            {
                txtViewAngle.SetTextColor(Color.ParseColor("#ff000000"));
            }    

        }
        /// <summary>
        /// Positions 0 to 3 set the lower bound to 60, 50, 40 or 30 degrees, with 90 as the upper
        /// bound. Selecting the stored range breaks out with no write and no tracked event, so
        /// reselecting the current choice, as OnResume does, changes nothing.
        /// </summary>
        private void spinnerAngle_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            User user = DatabaseOperations.GetFirstRowOfUserTable();

           switch (e.Position)
            {
                case 0:
                    {
                        if (user.MinAngle == 60 && user.MaxAngle == 90) { break; }
                        user.MinAngle = 60;
                        user.MaxAngle = 90;
                        DatabaseOperations.UpdateUser(user);

                        // StartService on a running service reruns OnStartCommand, resetting its
                        // hold timer so the new range starts a fresh wait; when the service is not
                        // running, nothing is started.
                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Angle changed as 60-90");
                        
                        break;
                    }
                case 1:
                    {
                        if (user.MinAngle == 50 && user.MaxAngle == 90) { break; }
                        user.MinAngle = 50;
                        user.MaxAngle = 90;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Angle changed as 50-90");
                        
                        break;
                    }

                case 2:
                    {
                        if (user.MinAngle == 40 && user.MaxAngle == 90) { break; }
                        user.MinAngle = 40;
                        user.MaxAngle = 90;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Angle changed as 40-90");
                        
                        break;
                    }
                case 3:
                    {
                        if (user.MinAngle == 30 && user.MaxAngle == 90) { break; }
                        user.MinAngle = 30;
                        user.MaxAngle = 90;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Angle changed as 30-90");
                        
                        break;
                    }
            }
        }

        /// <summary>
        /// Positions 0 to 2 store a hold of 5, 10 or 15 seconds, skip the write when unchanged, and
        /// restart a running service's timer like the angle handler.
        /// </summary>
        private void spinnerDuration_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            User user = DatabaseOperations.GetFirstRowOfUserTable();

            switch (e.Position)
            {
                case 0:
                    {
                        if (user.Duration == 5) { break; }
                        user.Duration = 5;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Duratin changed as 5 seconds");
                        break;
                    }

                case 1:
                    {
                        if (user.Duration == 10) { break; }
                        user.Duration = 10;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Duratin changed as 10 seconds");
                        
                        break;
                    }

                case 2:
                    {
                        if (user.Duration == 15) { break; }
                        user.Duration = 15;
                        DatabaseOperations.UpdateUser(user);

                        if (LockService.instance != null)
                        {
                            Intent service = new Intent(this, typeof(LockService));
                            this.StartService(service);
                        }

                        GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Duratin changed as 15 seconds");
                        
                        break;
                    }
            }
        }

        /// <summary>
        /// Persists the toggle state before acting; when checked, the service is started even if
        /// already running, which resets its timer.
        /// </summary>
        private void toggleButtonService_Click(object sender, EventArgs e)
        {
            User user = DatabaseOperations.GetFirstRowOfUserTable();

            if (toggleButtonService.Checked)
            {
                user.IsServiceActivated = true;
                DatabaseOperations.UpdateUser(user);

                Intent service = new Intent(this, typeof(LockService));
                this.StartService(service);
                
                GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Service started by user");
            }
            else
            {
                // The flag is cleared before StopSelf because LockService.OnDestroy restarts the
                // service whenever the stored flag is still true.
                user.IsServiceActivated = false;
                DatabaseOperations.UpdateUser(user);

                // When the service is not running, the flag change is the whole effect and no
                // event is tracked.
                if (LockService.instance != null)  { 
                LockService.instance.StopSelf();
                GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.Category2, "Service stopped by user");
            }
            } 
            
        }
    }

    /// <summary>
    /// Inflates a fresh spinner_layout row on every call, ignoring convertView, and fills it from
    /// the array kept at construction; drop-down rows get 20 and 10 pixel padding.
    /// </summary>
    public class CustomSpinnerAdapter : ArrayAdapter<string>
    {
        string[] items;
        public CustomSpinnerAdapter(Context context, int textViewResourceId, string[] objects)
            : base(context, textViewResourceId, objects)
        {
            // The same array is passed to the base adapter, so positions here and in the adapter
            // agree.
            this.items = objects;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater layoutInflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            View spinner = layoutInflater.Inflate(Resource.Layout.spinner_layout, parent, false);
            TextView textView = spinner.FindViewById<TextView>(Resource.Id.spinnerItem);
            textView.Text = items[position];
            textView.SetPadding(20, 10, 20, 10);
            return spinner;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater layoutInflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            View spinner = layoutInflater.Inflate(Resource.Layout.spinner_layout, parent, false);
            TextView textView = spinner.FindViewById<TextView>(Resource.Id.spinnerItem);
            textView.Text = items[position];
            return spinner;
        }
    }

    /// <summary>
    /// Builds a banner ad view with the given size and unit id. CustomBuild, an extension that
    /// returns the same view, loads it with a default request, and callers add the view to a layout
    /// themselves.
    /// </summary>
    public static class AdWrapper
    {
        public static AdView ConstructStandardBanner(Context con, AdSize adsize, string UnitID)
        {
            var ad = new AdView(con);
            ad.AdSize = adsize;
            ad.AdUnitId = UnitID;
            return ad;

        }
        public static AdView CustomBuild(this AdView ad)
        {
            AdRequest.Builder adRequestBuilder = new AdRequest.Builder();
            ad.LoadAd(adRequestBuilder.Build());
            return ad;
        }
    }
}
