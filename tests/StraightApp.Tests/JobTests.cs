/*
 * Drives the app the way a user would, one test per job, through the Phones helpers, which give
 * each test a fresh phone with its own data folder and AndroidId. Each test launches, waits, taps,
 * selects or sets the acceleration, then checks the text of Show, the lines of Log and what the
 * app stored. The app state checked here, such as LockService.instance and LockActivity.instance,
 * is static, and one registration server serves the whole run. For that reason Phones turns off
 * parallel tests, and registrations are picked out by AndroidId.
 */
using System.Linq;
using Android.Host;
using Xunit;

namespace StraightApp.Tests
{
    /// <summary>
    /// One test for each job of the app, driven as a user drives the phone.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void LaunchShowsTheAnimatedIntroThenFinishesItAndOpensSettings()
        {
            Device phone = Phones.Install();
            phone.Launch();
            string intro = phone.Show();
            // Loaded animations print as resource name and root element. The stub reads no
            // duration, so none is shown.
            Assert.Contains("LinearLayout linearIntroScreen animation movingtext (translate)", intro);
            Assert.Contains("ImageView Image image logo2.png animation movingimage (translate)", intro);
            Assert.Contains("analytics: screenview \"Intro Screen\"", phone.Log);
            // The intro ends between 2.6 s and 3.2 s after launch: IntroActivity is still in front
            // after the first wait and settings after the second.
            phone.Wait(2.6);
            Assert.StartsWith("screen IntroActivity", phone.Show());
            phone.Wait(0.6);
            Assert.StartsWith("screen SettingsActivity", phone.Show());
            phone.Back();
            Assert.StartsWith("no screen", phone.Show());
        }

        [Fact]
        public void FirstRunRegistersTheDefaultUserAndSavesIt()
        {
            Device phone = Phones.AtSettings();
            User user = DatabaseOperations.GetFirstRowOfUserTable();
            // First-run defaults: a 5 s hold, the 60–90 range and the service switch on.
            Assert.Equal((5, 60, 90, true), (user.Duration, user.MinAngle, user.MaxAngle, user.IsServiceActivated));
            Assert.Equal(("+15550100 [NEW]", phone.AndroidId, "Generic Phone, Android 10"), (user.FullName, user.AndroidDeviceId, user.OS_Version));
            // The server is shared by all tests, so the registration is picked by this phone's
            // AndroidId. Single also fails if the first run registered twice.
            WebApi.RegisterResponse registration = Phones.Server.Registrations.Single(r => r.machine_id == phone.AndroidId);
            Assert.Equal((user.FacebookUserId, user.FullName, "no email", "0", user.OS_Version),
                (registration.user_id, registration.full_name, registration.user_mail, registration.ispayed, registration.os_version));
        }

        [Fact]
        public void WithoutConnectionAnAlertShowsAndNothingIsRegisteredSavedOrStarted()
        {
            Device phone = Phones.Install();
            phone.NetworkConnected = false;
            phone.Launch();
            phone.Wait(3);
            Assert.Contains("dialog \"No Internet Connection\": You don't have internet connection. [OK]", phone.Show());
            Assert.Null(DatabaseOperations.GetFirstRowOfUserTable());
            Assert.DoesNotContain(Phones.Server.Registrations, r => r.machine_id == phone.AndroidId);
            Assert.DoesNotContain("service created: LockService", phone.Log);
        }

        [Fact]
        public void LaterStartsShowTheStoredChoicesWithoutRegisteringAgain()
        {
            Device phone = Phones.AtSettings();
            // Rows 2 and 2 and the switch off all differ from the defaults, so the relaunch can
            // only show them if they were stored.
            phone.Select("spinnerAngle", 2);
            phone.Select("spinnerDuration", 2);
            phone.Tap("toggleButtonService");
            phone.Tap("ButtonLogOut");
            phone.Launch();
            phone.Wait(3);
            string screen = phone.Show();
            Assert.Contains("ToggleButton toggleButtonService off", screen);
            Assert.Contains("Spinner spinnerAngle row 2\n      TextView spinnerItem \"40 - 90 °\"", screen);
            Assert.Contains("Spinner spinnerDuration row 2\n      TextView spinnerItem \"15 seconds\"", screen);
            // One registration after two launches, so the second start used the stored user.
            Assert.Single(Phones.Server.Registrations, r => r.machine_id == phone.AndroidId);
            Assert.Null(LockService.instance);
        }

        [Fact]
        public void ReadoutShowsTheAngleRedInsideTheRangeAndBlackOutside()
        {
            Device phone = Phones.AtSettings();
            // Upright reads 0 °, outside the default 60–90 range, so the text is black. Flat reads
            // 90 °, the upper end of the range, so it is red.
            Assert.Contains("TextView txtViewAngle \"0 °\" #FF000000", phone.Show());
            phone.Acceleration = Phones.Flat;
            // This is long enough for the readout's average to hold flat readings only; RuleTests
            // traces the averaging.
            phone.Wait(4.2);
            Assert.Contains("TextView txtViewAngle \"90 °\" #FFCC0000", phone.Show());
        }

        [Fact]
        public void ChoosingARangeStoresItRestartsTheServiceAndTracksIt()
        {
            Device phone = Phones.AtSettings();
            // Skip(seen + 1) passes over the first new log line. The two checked lines must then
            // be all that follows, in this order. A start with no create means the running service
            // was restarted.
            int seen = phone.Log.Count;
            phone.Select("spinnerAngle", 2);
            // Row 2 of the angle spinner is 40–90.
            Assert.Equal((40, 90), (DatabaseOperations.GetFirstRowOfUserTable().MinAngle, DatabaseOperations.GetFirstRowOfUserTable().MaxAngle));
            Assert.Equal(new[] { "analytics: event Category2 \"Angle changed as 40-90\"", "service started: LockService" }, phone.Log.Skip(seen + 1));
        }

        [Fact]
        public void ChoosingAHoldTimeStoresItRestartsTheServiceAndTracksIt()
        {
            Device phone = Phones.AtSettings();
            int seen = phone.Log.Count;
            phone.Select("spinnerDuration", 2);
            Assert.Equal(15, DatabaseOperations.GetFirstRowOfUserTable().Duration);
            Assert.Equal(new[] { "analytics: event Category2 \"Duratin changed as 15 seconds\"", "service started: LockService" }, phone.Log.Skip(seen + 1));
        }

        [Fact]
        public void TheSwitchStoresTheFlagAndStopsOrStartsTheService()
        {
            Device phone = Phones.AtSettings();
            phone.Tap("toggleButtonService");
            Assert.False(DatabaseOperations.GetFirstRowOfUserTable().IsServiceActivated);
            Assert.Null(LockService.instance);
            // The destroy is the last log line, so nothing restarts the service while the switch
            // is off.
            Assert.Equal("service destroyed: LockService", phone.Log.Last());
            phone.Tap("toggleButtonService");
            Assert.True(DatabaseOperations.GetFirstRowOfUserTable().IsServiceActivated);
            Assert.NotNull(LockService.instance);
        }

        [Fact]
        public void LogOutTracksTheClickAndClosesSettings()
        {
            Device phone = Phones.AtSettings();
            phone.Tap("ButtonLogOut");
            Assert.Equal(new[] { "analytics: event Category2 \"Logout button clicked\"", "screen closed: SettingsActivity" }, phone.Log.TakeLast(2));
            Assert.StartsWith("no screen", phone.Show());
        }

        [Fact]
        public void HoldingTheTiltForTheStoredTimeOpensTheWarningAndLeavingTheRangeClosesIt()
        {
            // Flat from launch keeps the angle at 90, in range. The default 5 s hold is bracketed
            // by 4.6 s (no warning) and 5.4 s (warning) after settings opens.
            Device phone = Phones.AtSettings(Phones.Flat);
            phone.Wait(4.6);
            Assert.Null(LockActivity.instance);
            phone.Wait(0.8);
            Assert.NotNull(LockActivity.instance);
            // Upright takes the average out of the range within 2 s, which closes the warning and
            // leaves settings in front.
            phone.Acceleration = Phones.Upright;
            phone.Wait(2);
            Assert.Null(LockActivity.instance);
            Assert.StartsWith("screen SettingsActivity", phone.Show());
        }

        [Fact]
        public void ScreenOffStopsTheReadingsAndScreenOnResumesThemUnderTheKeyguard()
        {
            Device phone = Phones.AtSettings(Phones.Flat);
            // Flat puts the angle in range, so the hold timer is already running when settings is
            // reached.
            Assert.True(LockService.isTimerStarted);
            phone.ScreenOff();
            phone.Wait(1);
            // A reading under the keyguard would have reset the hold.
            Assert.True(LockService.isTimerStarted);
            phone.ScreenOn();
            // 0.2 s after the screen comes back, the timer has stopped even though the phone is
            // still flat.
            phone.Wait(0.2);
            Assert.False(LockService.isTimerStarted);
        }

        [Fact]
        public void BootStartsTheServiceWhileTheStoredSwitchIsOn()
        {
            Device phone = Phones.AtSettings();
            // The default switch is on, so the boot broadcast creates and starts the service, and
            // these are the last three log lines.
            phone.Boot();
            Assert.Equal(new[] { "broadcast BOOT_COMPLETED to BootCompleted", "service created: LockService", "service started: LockService" }, phone.Log.TakeLast(3));
        }

        [Fact]
        public void TheWarningScreenFadesItsTextShowsLogoAndBannerIgnoresBackAndClosesOnPause()
        {
            Device phone = Phones.AtSettings(Phones.Flat);
            // 5.4 s is past the default 5 s hold, as in the hold test.
            phone.Wait(5.4);
            string screen = phone.Show();
            Assert.StartsWith("screen LockActivity", screen);
            // An AlphaAnimation from 0 to 1 prints with its 500 ms duration, repeat count -1 and
            // Reverse mode.
            Assert.Contains("TextView YouDon \"You don't hold your phone straight!\" animation alpha 0-1 500 ms repeat -1 Reverse", screen);
            Assert.Contains("ImageView Image image logo2.png", screen);
            Assert.Contains("AdView BANNER YOUR_AD_UNIT_ID ad requested", screen);
            Assert.Contains("analytics: screenview \"Lock and adv screen\"", phone.Log);
            phone.Back();
            // Back leaves the warning in front. Home pauses it, and pausing closes it.
            Assert.StartsWith("screen LockActivity", phone.Show());
            phone.Home();
            Assert.Null(LockActivity.instance);
            Assert.Contains("screen closed: LockActivity", phone.Log);
        }

        [Fact]
        public void EveryPageAndEventOfASessionReachesTheTracker()
        {
            Device phone = Phones.AtSettings();
            // "Service started by user" comes from the settings screen setting up the stored
            // switch before any tap. The tap then logs the stop, and row 1 gives 50–90.
            phone.Tap("toggleButtonService");
            phone.Select("spinnerAngle", 1);
            phone.Tap("ButtonLogOut");
            Assert.Equal(new[]
            {
                "analytics: screenview \"Intro Screen\"",
                "analytics: screenview \"Settings Screen\"",
                "analytics: event Category2 \"Service started by user\"",
                "analytics: event Category2 \"Service stopped by user\"",
                "analytics: event Category2 \"Angle changed as 50-90\"",
                "analytics: event Category2 \"Logout button clicked\""
            }, phone.Log.Where(line => line.StartsWith("analytics")));
        }
    }
}
