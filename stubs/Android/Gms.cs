// Stand-in for Google Play services (stubs/Android): the ad banner (Android.Gms.Ads), which loads no ad, and
// the analytics API (Android.Gms.Analytics), which records on the phone stand-in each hit it is sent.
using System.Collections.Generic;
using Android.Content;
using Android.Host;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize("BANNER");

        readonly string name;

        AdSize(string name) => this.name = name;

        public override string ToString() => name;
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdView : View
    {
        bool requested;

        public AdView(Context context) { }

        public AdSize AdSize { get; set; }

        public string AdUnitId { get; set; }

        /// <summary>
        /// Only marks that an ad was requested, which shows in the view's details; no ad is fetched
        /// or drawn, unlike the real banner.
        /// </summary>
        public void LoadAd(AdRequest request) => requested = true;

        public void Resume() { }

        public void Pause() { }

        public void Destroy() { }

        internal override string Details => " " + AdSize + " " + AdUnitId + (requested ? " ad requested" : "");
    }
}

namespace Android.Gms.Analytics
{
    public class GoogleAnalytics
    {
        /// <summary>
        /// Returns a new object on each call in this stub; the real GetInstance returns one shared
        /// instance.
        /// </summary>
        public static GoogleAnalytics GetInstance(Context context) => new GoogleAnalytics();

        public Tracker NewTracker(string trackingId) => new Tracker();
    }

    public class Tracker
    {
        string screenName;

        public void SetScreenName(string screenName) => this.screenName = screenName;

        /// <summary>Records the hit: a screen view with the screen's name, an event with its category and action.</summary>
        public void Send(IDictionary<string, string> hit) => Device.Current.Print("analytics: " + hit["&t"] + " "
            + (hit.TryGetValue("&ec", out var category) ? category + " \"" + hit["&ea"] + "\"" : "\"" + screenName + "\""));
    }

    public static class HitBuilders
    {
        public class ScreenViewBuilder
        {
            public IDictionary<string, string> Build() => new Dictionary<string, string> { ["&t"] = "screenview" };
        }

        public class EventBuilder
        {
            readonly Dictionary<string, string> hit = new Dictionary<string, string> { ["&t"] = "event" };

            public EventBuilder SetCategory(string category)
            {
                hit["&ec"] = category;
                return this;
            }

            public EventBuilder SetAction(string action)
            {
                hit["&ea"] = action;
                return this;
            }

            public IDictionary<string, string> Build() => hit;
        }
    }
}
