// Stand-in for an Android phone (stubs/Android): the host that runs the app in place of a device, since no
// Android workload or emulator can be had here. One main thread with a queue of posted and delayed work, the
// app's manifest and resources read from its assembly, and the device's settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Hardware;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    public sealed class Device
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        public static Device Current { get; private set; }

        public string PhoneNumber = "+15550100";
        public string AndroidId = "9774d56d682e549c";
        public string Manufacturer = "Generic";
        public string Model = "Phone";
        public string Release = "10";
        public bool NetworkConnected = true;
        /// <summary>The accelerometer's reading in m/s², x, y, z; held upright at first.</summary>
        public float[] Acceleration = { 0f, 9.81f, 0f };
        /// <summary>Everything the phone has printed.</summary>
        public readonly List<string> Log = new List<string>();

        internal readonly string DataFolder;
        internal readonly Application AppContext = new Application();
        internal readonly List<Activity> Activities = new List<Activity>();
        internal readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
        internal readonly List<(Context Owner, BroadcastReceiver Receiver, IntentFilter Filter)> Receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();
        internal readonly List<ISensorEventListener> Listeners = new List<ISensorEventListener>();
        internal AlertDialog Dialog;
        internal bool KeyguardUp;
        bool screenOn = true;
        bool atHome;
        bool running;
        int startId;

        readonly Assembly app;
        readonly Type resourceClass;
        readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();
        readonly HashSet<string> permissions;
        readonly PriorityQueue<Action, (DateTime, long)> queue = new PriorityQueue<Action, (DateTime, long)>();
        long posted;

        Device(Assembly app, string dataFolder)
        {
            this.app = app;
            DataFolder = dataFolder;
            resourceClass = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            foreach (var file in app.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/")))
                foreach (var value in XDocument.Load(app.GetManifestResourceStream(file)).Root.Elements())
                    values[value.Name.LocalName + "/" + (string)value.Attribute("name")] = value;
            permissions = XDocument.Load(OpenFile("Properties/AndroidManifest.xml")).Root.Elements("uses-permission")
                .Select(p => (string)p.Attribute(XName.Get("name", AndroidNamespace))).ToHashSet();
        }

        /// <summary>Installs the app, its files kept in the data folder, on a phone that is switched on.</summary>
        public static Device Install(Assembly app, string dataFolder) => Current = new Device(app, dataFolder);

        public void Launch() => Do(() =>
        {
            StartProcess();
            atHome = false;
            if (Activities.Count > 0) { ResumeFront(); return; }
            var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(AppContext, new Intent(AppContext, launcher).SetFlags(ActivityFlags.NewTask));
        });

        public void Boot() => Do(() =>
        {
            KillProcess();
            screenOn = true;
            KeyguardUp = false;
            if (!permissions.Contains("android.permission.RECEIVE_BOOT_COMPLETED")) return;
            foreach (var type in app.GetTypes().Where(t => t.GetCustomAttribute<BroadcastReceiverAttribute>() != null
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(Intent.ActionBootCompleted))))
            {
                StartProcess();
                Print("broadcast BOOT_COMPLETED to " + type.Name);
                ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(AppContext, new Intent(Intent.ActionBootCompleted));
            }
        });

        /// <summary>Lets the seconds pass; the accelerometer reports to every listener five times a second meanwhile.</summary>
        public void Wait(double seconds)
        {
            var start = DateTime.Now;
            for (int tick = 1; tick <= (int)(seconds * 5 + 1e-9); tick++)
            {
                RunUntil(start.AddMilliseconds(200 * tick));
                var reading = new SensorEvent((float[])Acceleration.Clone());
                foreach (var listener in Listeners.ToList())
                    Run(() => { if (Listeners.Contains(listener)) listener.OnSensorChanged(reading); });
            }
            RunUntil(start.AddSeconds(seconds));
        }

        public void Tap(string id) => OnFront<View>(id, view => view.PerformClick());

        /// <summary>Opens the spinner's list, drawn through its adapter, and picks a row.</summary>
        public void Select(string id, int row) => OnFront<Spinner>(id, spinner =>
        {
            var list = new StringBuilder().AppendLine("list " + id + ":");
            for (int position = 0; position < spinner.Adapter.Count; position++)
                Describe(spinner.Adapter.GetDropDownView(position, null, spinner), 1, list);
            Print(list.ToString().TrimEnd());
            spinner.SetSelection(row, true);
        });

        public void Back() => Do(() =>
        {
            var front = Activities.LastOrDefault();
            if (front != null && front.Resumed) front.OnBackPressed();
        });

        public void Home() => Do(() =>
        {
            atHome = true;
            PauseFront();
        });

        public void ScreenOff() => Do(() =>
        {
            screenOn = false;
            PauseFront();
            // The keyguard comes up at once every time the screen goes off in this stub; a real
            // phone may lock after a delay, or not at all when no lock is set.
            KeyguardUp = true;
            Broadcast(new Intent("android.intent.action.SCREEN_OFF"));
        });

        public void ScreenOn() => Do(() =>
        {
            screenOn = true;
            Broadcast(new Intent("android.intent.action.SCREEN_ON"));
        });

        public void Unlock() => Do(() =>
        {
            if (!screenOn) return;
            KeyguardUp = false;
            ResumeFront();
        });

        /// <summary>Prints the front screen's views and any dialog on it.</summary>
        public string Show()
        {
            var front = Activities.LastOrDefault();
            var text = new StringBuilder(front == null ? "no screen" : "screen " + front.GetType().Name + (front.Resumed ? "" : " (paused)"));
            text.AppendLine();
            if (front?.Content != null) Describe(front.Content, 1, text);
            if (front != null && Dialog?.Context == front)
                text.AppendLine("  dialog \"" + Dialog.Title + "\": " + Dialog.Message + " [" + Dialog.Button + "]");
            Print(text.ToString().TrimEnd());
            return text.ToString();
        }

        internal void Print(string line)
        {
            Log.Add(line);
            Console.WriteLine(line);
        }

        internal void Post(Action work, long delayMillis = 0) => queue.Enqueue(work, (DateTime.Now.AddMilliseconds(delayMillis), posted++));

        void Do(Action work)
        {
            Post(work);
            RunUntil(DateTime.Now);
        }

        void RunUntil(DateTime end)
        {
            while (true)
            {
                while (queue.TryPeek(out var work, out var due) && due.Item1 <= DateTime.Now)
                {
                    queue.Dequeue();
                    Run(work);
                }
                var now = DateTime.Now;
                if (now >= end) return;
                var next = queue.TryPeek(out _, out var first) && first.Item1 < end ? first.Item1 : end;
                Thread.Sleep(TimeSpan.FromMilliseconds(Math.Ceiling((next - now).TotalMilliseconds)));
            }
        }

        /// <summary>An exception out of the app's code ends the app, as a crash does on a phone.</summary>
        void Run(Action work)
        {
            try { work(); }
            catch (Exception e)
            {
                Print("FATAL EXCEPTION: main\n" + e);
                KillProcess();
            }
        }

        /// <summary>A new process starts with the app's static fields fresh, as a phone loads the app anew.</summary>
        void StartProcess()
        {
            if (running) return;
            running = true;
            // Static fields go back to zero or null, and static constructors and field
            // initializers are not run again. A non-readonly static field with an initial value
            // therefore starts empty, and readonly static fields keep their old values. A new
            // Android process rebuilds every static field from its initializers.
            foreach (var field in app.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
                if (!field.IsLiteral && !field.IsInitOnly && !field.DeclaringType.ContainsGenericParameters)
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        }

        void KillProcess()
        {
            running = false;
            Activities.Clear();
            Services.Clear();
            Receivers.Clear();
            Listeners.Clear();
            Dialog = null;
            queue.Clear();
        }

        void OnFront<T>(string id, Action<T> work) where T : View
        {
            var front = Activities.LastOrDefault();
            if (front?.Resumed == true && front.FindViewById(ResourceId("Id", id)) is T view) Do(() => work(view));
            else Print("no " + typeof(T).Name + " " + id + " on the screen");
        }

        internal void StartActivity(Context from, Intent intent)
        {
            // Android raises AndroidRuntimeException for this case; this stub raises
            // InvalidOperationException instead.
            if (!(from is Activity) && !intent.Flags.HasFlag(ActivityFlags.NewTask))
                throw new InvalidOperationException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
            // Android reports an undeclared activity with ActivityNotFoundException; this stub
            // throws InvalidOperationException.
            var declared = intent.Component?.GetCustomAttribute<ActivityAttribute>()
                ?? throw new InvalidOperationException("Unable to find explicit activity class " + intent.Component + "; have you declared this activity?");
            Post(() =>
            {
                if (declared.Theme != null && declared.Theme.StartsWith("@style/") && !values.ContainsKey("style/" + declared.Theme.Substring(7)))
                    throw new Resources.NotFoundException("No theme " + declared.Theme);
                PauseFront();
                atHome = false;
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                Activities.Add(activity);
                Print("screen opened: " + activity.GetType().Name);
                // savedInstanceState is always null here, because this stub never saves or
                // restores an activity's state.
                activity.OnCreate(null);
                ResumeFront();
            });
        }

        internal void FinishActivity(Activity activity) => Post(() =>
        {
            if (!Activities.Contains(activity)) return;
            // There is no OnStart or OnStop step in this stub. A finishing activity is paused, the
            // one below it resumes, and then the finished one is destroyed; Android would also
            // stop the finished activity before destroying it.
            if (activity.Resumed) { activity.Resumed = false; activity.OnPause(); }
            Activities.Remove(activity);
            Print("screen closed: " + activity.GetType().Name);
            ResumeFront();
            activity.OnDestroy();
        });

        void PauseFront()
        {
            var front = Activities.LastOrDefault();
            if (front?.Resumed != true) return;
            front.Resumed = false;
            front.OnPause();
        }

        void ResumeFront()
        {
            var front = Activities.LastOrDefault();
            if (front == null || front.Resumed || front.IsFinishing || atHome || !screenOn || KeyguardUp) return;
            front.Resumed = true;
            front.OnResume();
        }

        internal void StartService(Intent intent)
        {
            var type = intent.Component;
            if (type?.GetCustomAttribute<ServiceAttribute>() == null) { Print("service not found: " + type); return; }
            Post(() =>
            {
                if (!Services.TryGetValue(type, out var service))
                {
                    Services[type] = service = (Service)Activator.CreateInstance(type);
                    Print("service created: " + type.Name);
                    service.OnCreate();
                }
                Print("service started: " + type.Name);
                // The returned StartCommandResult is ignored, so a Sticky service is not restarted
                // after the process is killed, as Android would do.
                service.OnStartCommand(intent, 0, ++startId);
            });
        }

        internal void StopService(Service service) => Post(() =>
        {
            if (!Services.Remove(service.GetType())) return;
            Print("service destroyed: " + service.GetType().Name);
            service.OnDestroy();
        });

        void Broadcast(Intent intent)
        {
            foreach (var (owner, receiver, filter) in Receivers.Where(r => r.Filter.Actions.Contains(intent.Action)).ToList())
                Post(() => receiver.OnReceive(owner, intent));
        }

        internal void Enforce(string permission)
        {
            if (!permissions.Contains(permission))
                throw new Java.Lang.SecurityException("Permission denial: requires " + permission);
        }

        internal Stream OpenFile(string path) => app.GetManifestResourceStream(path) ?? throw new Resources.NotFoundException("File " + path + " not found");

        internal string ResourceName(string kind, int id)
        {
            var field = resourceClass.GetNestedType(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id);
            return field?.Name ?? throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        internal int ResourceId(string kind, string name) =>
            (int)(resourceClass.GetNestedType(kind)?.GetField(name)?.GetRawConstantValue() ?? throw new Resources.NotFoundException("No resource " + kind + "." + name));

        internal XElement Value(string kind, int id) =>
            values.TryGetValue(kind + "/" + ResourceName(kind == "string" ? "String" : "Array", id), out var value) ? value
                : throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));

        /// <summary>The path of a drawable's file in the app, whatever its extension.</summary>
        internal string Drawable(int id)
        {
            string name = ResourceName("Drawable", id);
            return app.GetManifestResourceNames().FirstOrDefault(n => n.StartsWith("Resources/drawable/" + name + "."))
                ?? throw new Resources.NotFoundException("Drawable " + name + " not found");
        }

        void Describe(View view, int depth, StringBuilder text)
        {
            text.Append(new string(' ', 2 * depth)).Append(view.GetType().Name);
            if (view.Id != 0) text.Append(' ').Append(ResourceName("Id", view.Id));
            text.Append(view.Details);
            if (view.Animation != null) text.Append(" animation ").Append(view.Animation);
            text.AppendLine();
            if (view is ViewGroup group)
                foreach (var child in group.Children) Describe(child, depth + 1, text);
        }
    }
}
