using Android.Content;
using Android.Net;

namespace StraightApp
{
    /// <summary>
    /// Asks the connectivity service whether there is an active, connected network.
    /// </summary>
    public class ConnectionDetector
    {
        Context context;

        public ConnectionDetector(Context context)
        {
            this.context = context;
        }

        public bool isConnectingToInternet()
        {
            ConnectivityManager connectivity = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            NetworkInfo activeNetwork = connectivity.ActiveNetworkInfo;
            return activeNetwork != null && activeNetwork.IsConnected;
        }
    }
}
