using Android.Content;
using Android.Gms.Analytics;

namespace StraightApp
{
    /// <summary>
    /// One analytics tracker for the whole app: screen views and events.
    /// </summary>
    public class GAService
    {
        public enum GAEventCategory
        {
            Category2
        }

        static GAService instance;
        Tracker tracker;

        public static GAService GetGASInstance()
        {
            if (instance == null)
            {
                instance = new GAService();
            }
            return instance;
        }

        /// <summary>
        /// Creates the tracker on the first call; later calls keep it.
        /// </summary>
        public void Initialize(Context context)
        {
            if (tracker == null)
            {
                tracker = GoogleAnalytics.GetInstance(context).NewTracker("YOUR_TRACKING_ID");
            }
        }

        public void Track_App_Page(string PageNameToTrack)
        {
            tracker.SetScreenName(PageNameToTrack);
            tracker.Send(new HitBuilders.ScreenViewBuilder().Build());
        }

        public void Track_App_Event(GAEventCategory category, string arg)
        {
            tracker.Send(new HitBuilders.EventBuilder().SetCategory(category.ToString()).SetAction(arg).Build());
        }
    }
}
