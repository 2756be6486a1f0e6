// Stand-in host program (stubs/Phone): the part of a phone that installs the app and takes the user's hands.
// It installs the app's assembly on the Android stand-in, keeps the app's files in the data folder given as its
// argument, and reads one device command a line from standard input.
using System;
using System.Globalization;
using System.Reflection;
using Android.Host;

namespace Phone
{
    static class Program
    {
        const string Usage = "commands: launch, boot, accel X Y Z, wait S, tap ID, select ID N, back, home, screen off|on, unlock, network off|on, show";

        static void Main(string[] args)
        {
            Device phone = Device.Install(Assembly.Load("StraightApp"), args.Length > 0 ? args[0] : "phone-data");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#")) continue;
                Console.WriteLine("> " + line.Trim());
                string argument = words.Length > 1 ? words[1] : "";
                switch (words[0] + (words[0] == "screen" || words[0] == "network" ? " " + argument : ""))
                {
                    case "launch": phone.Launch(); break;
                    case "boot": phone.Boot(); break;
                    case "accel": phone.Acceleration = new[] { Number(words[1]), Number(words[2]), Number(words[3]) }; break;
                    case "wait": phone.Wait(Number(argument)); break;
                    case "tap": phone.Tap(argument); break;
                    case "select": phone.Select(argument, int.Parse(words[2])); break;
                    case "back": phone.Back(); break;
                    case "home": phone.Home(); break;
                    case "screen off": phone.ScreenOff(); break;
                    case "screen on": phone.ScreenOn(); break;
                    case "unlock": phone.Unlock(); break;
                    case "network off": phone.NetworkConnected = false; break;
                    case "network on": phone.NetworkConnected = true; break;
                    case "show": phone.Show(); break;
                    default: Console.WriteLine(Usage); break;
                }
            }
        }

        static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
    }
}
