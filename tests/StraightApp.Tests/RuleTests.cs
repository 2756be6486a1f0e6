using System.Linq;
using Android.Host;
using Xunit;

namespace StraightApp.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void TheReadoutAveragesUpToTwentyReadingsRoundsTiesToEvenAndKeepsBothRangeEnds()
        {
            Device phone = Phones.AtSettings(Phones.Flat);
            Assert.Contains("TextView txtViewAngle \"90 °\" #FFCC0000", phone.Show());
            phone.Wait(3.2);
            phone.Acceleration = Phones.Upright;
            phone.Wait(0.6);
            // The 20th reading still counts: 17 × 90 / 20 = 76.5, to the even 76.
            Assert.Contains("TextView txtViewAngle \"76 °\" #FFCC0000", phone.Show());
            phone.Acceleration = new[] { 0f, 0.5f, 0.8660254f };
            phone.Wait(0.2);
            // The 21st starts afresh, and 60 is inside the range.
            Assert.Contains("TextView txtViewAngle \"60 °\" #FFCC0000", phone.Show());
            phone.Acceleration = new[] { 0f, 0f, 0f };
            phone.Wait(0.2);
            Assert.Contains("TextView txtViewAngle \"0 °\" #FF000000", phone.Show());
        }

        [Fact]
        public void RegisteringTheServiceAgainKeepsOneReadingATick()
        {
            Device phone = Phones.AtSettings(Phones.Flat);
            phone.ScreenOff();
            phone.ScreenOn();
            // A reading under the keyguard empties the average; unlocking resumes settings, which starts the
            // running service again.
            phone.Wait(0.2);
            phone.Unlock();
            phone.Wait(2);
            phone.Acceleration = Phones.Upright;
            phone.Wait(1);
            // Ten readings of 90 and five of 0 average 60, still in range; twice as many would have started a
            // new average of 0.
            Assert.True(LockService.isTimerStarted);
        }

        [Fact]
        public void TheServiceStartsItselfAgainOnDestroyWhileTheSwitchIsOn()
        {
            Device phone = Phones.AtSettings();
            LockService.instance.StopSelf();
            phone.Wait(0);
            Assert.Equal(new[] { "service destroyed: LockService", "service created: LockService", "service started: LockService" }, phone.Log.TakeLast(3));
            Assert.NotNull(LockService.instance);
        }

        [Fact]
        public void BootLeavesTheServiceOffWhileTheSwitchIsOff()
        {
            Device phone = Phones.AtSettings();
            phone.Tap("toggleButtonService");
            phone.Boot();
            Assert.Equal("broadcast BOOT_COMPLETED to BootCompleted", phone.Log.Last());
            Assert.Null(LockService.instance);
        }

        [Fact]
        public void BootWithNoStoredUserStartsNothingAndDoesNotCrash()
        {
            Device phone = Phones.Install();
            phone.NetworkConnected = false;
            phone.Launch();
            phone.Wait(3);
            phone.Boot();
            Assert.Equal("broadcast BOOT_COMPLETED to BootCompleted", phone.Log.Last());
            Assert.DoesNotContain(phone.Log, line => line.StartsWith("FATAL EXCEPTION"));
            Assert.Null(LockService.instance);
        }

        [Fact]
        public void AChoiceEqualToTheStoredOneStoresAndRestartsNothing()
        {
            Device phone = Phones.AtSettings();
            phone.Select("spinnerAngle", 3);
            phone.Select("spinnerDuration", 1);
            phone.Tap("ButtonLogOut");
            int seen = phone.Log.Count;
            phone.Launch();
            phone.Wait(3);
            Assert.Contains("Spinner spinnerAngle row 3\n      TextView spinnerItem \"30 - 90 °\"", phone.Show());
            // Only the switch, shown as stored, starts the service; the spinners, set to the stored rows, do not.
            Assert.Single(phone.Log.Skip(seen), line => line == "service started: LockService");
            Assert.DoesNotContain(phone.Log.Skip(seen), line => line.Contains("changed as"));
        }

        [Fact]
        public void AnErrorAnswerFromTheServerFailsTheFirstStartAndSavesNoUser()
        {
            Device phone = Phones.Install();
            phone.AndroidId = null;
            phone.Launch();
            phone.Wait(3);
            string crash = phone.Log.Single(line => line.StartsWith("FATAL EXCEPTION"));
            Assert.Contains("System.Net.WebException: The remote server returned an error: (400) Bad Request.", crash);
            Assert.Contains("at StraightApp.WebApi.SendRequest", crash);
            Assert.Null(DatabaseOperations.GetFirstRowOfUserTable());
        }
    }
}
