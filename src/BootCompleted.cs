using Android.Content;
using Android.App;

namespace StraightApp
{
    /// <summary>
    /// After a reboot, starts the service again if the stored user has it switched on.
    /// </summary>
    [BroadcastReceiver()]
    [IntentFilter(new[] { Android.Content.Intent.ActionBootCompleted })]
    public class BootCompleted : BroadcastReceiver 
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // The user row is created by the settings screen on first run; before that there is nothing switched on.
            User user = DatabaseOperations.GetFirstRowOfUserTable();
            if (user != null && user.IsServiceActivated)
            {
                Intent service = new Intent(context, typeof(LockService));
                context.StartService(service);
            }
        }
    }
}
