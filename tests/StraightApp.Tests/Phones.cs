using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Android.Host;
using PostureApi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StraightApp.Tests
{
    /// <summary>
    /// Installs the app on a new phone stand-in, with its own data folder and device id, pointed at one
    /// registration server on a loopback port.
    /// </summary>
    static class Phones
    {
        internal static readonly float[] Flat = { 0f, 0f, 9.81f };
        internal static readonly float[] Upright = { 0f, 9.81f, 0f };
        internal static readonly RegistrationServer Server;

        static Phones()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new RegistrationServer(port);
            Environment.SetEnvironmentVariable("POSTURE_API_URL", "http://127.0.0.1:" + port);
        }

        internal static Device Install(float[] acceleration = null)
        {
            Device phone = Device.Install(typeof(IntroActivity).Assembly, Directory.CreateTempSubdirectory("straightapp-").FullName);
            phone.AndroidId = Guid.NewGuid().ToString("N").Substring(0, 16);
            phone.Acceleration = acceleration ?? Upright;
            return phone;
        }

        /// <summary>
        /// Launches the app and waits out the intro: the settings screen is in front.
        /// </summary>
        internal static Device AtSettings(float[] acceleration = null)
        {
            Device phone = Install(acceleration);
            phone.Launch();
            phone.Wait(3);
            return phone;
        }
    }
}
