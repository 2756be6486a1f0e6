// Stand-in for the Android platform (stubs/Android): the views, widgets, animations and colours that the app
// calls (Android.Views, Android.Views.Animations, Android.Widget, Android.Graphics); layouts are built from the
// app's own layout files, read through the phone stand-in, Android.Host.Device.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.Views.Animations;

namespace Android.Views
{
    public class View
    {
        internal int Id;

        internal Animation Animation { get; private set; }

        public event EventHandler Click;

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>
        /// Only records the animation for the show command; Android plays it on the view.
        /// </summary>
        public void StartAnimation(Animation animation) => Animation = animation;

        public void ClearAnimation() => Animation = null;

        /// <summary>
        /// Empty body; Android applies the padding.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }

        /// <summary>Calls the click handler alone; false when there is none.</summary>
        public bool CallOnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>A tap on the view.</summary>
        internal virtual void PerformClick() => CallOnClick();

        /// <summary>What the phone's show command prints of the view after its type and id.</summary>
        internal virtual string Details => "";
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public void AddView(View child) => Children.Add(child);

        internal void RemoveAllViews() => Children.Clear();

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var child in Children)
                if (child.Find(id) is View found) return found;
            return null;
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }

    /// <summary>Builds views from the app's layout files: the element names the widget, android:id, android:text
    /// and android:src set it up.</summary>
    public class LayoutInflater
    {
        readonly Context context;

        public LayoutInflater(Context context) => this.context = context;

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var device = Device.Current;
            var view = Build(XDocument.Load(device.OpenFile("Resources/layout/" + device.ResourceName("Layout", resource) + ".xml")).Root, device);
            // Returns the inflated view even when it is attached; Android returns the root in that
            // case.
            if (attachToRoot && root != null) root.AddView(view);
            return view;
        }

        View Build(XElement element, Device device)
        {
            // Only Android.Widget classes resolve here; Android also finds android.view classes
            // and fully qualified class names.
            var type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName)
                ?? throw new InflateException("Error inflating class " + element.Name.LocalName);
            var view = (View)Activator.CreateInstance(type);
            string Attribute(string name) => (string)element.Attribute(XName.Get(name, Device.AndroidNamespace));
            if (Attribute("id") is string id) view.Id = device.ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            if (Attribute("text") is string text) ((Widget.TextView)view).Text = text;
            if (Attribute("src") is string src) ((Widget.ImageView)view).SetImageResource(device.ResourceId("Drawable", src.Substring(src.IndexOf('/') + 1)));
            foreach (var child in element.Elements()) ((ViewGroup)view).AddView(Build(child, device));
            return view;
        }
    }
}

namespace Android.Views.Animations
{
    public enum RepeatMode
    {
        Reverse = 2
    }

    public class Animation
    {
        internal string Name;

        public long Duration { get; set; }

        public long StartOffset { get; set; }

        public RepeatMode RepeatMode { get; set; }

        public int RepeatCount { get; set; }

        /// <summary>
        /// Empty body; Android resets the animation's state.
        /// </summary>
        public void Reset() { }

        public override string ToString() => Name + (Duration > 0 ? " " + Duration + " ms" : "") + (RepeatCount != 0 ? " repeat " + RepeatCount + " " + RepeatMode : "");
    }

    public class AlphaAnimation : Animation
    {
        public AlphaAnimation(float fromAlpha, float toAlpha) => Name = "alpha " + fromAlpha + "-" + toAlpha;
    }

    public static class AnimationUtils
    {
        static readonly string[] kinds = { "set", "alpha", "scale", "rotate", "translate" };

        /// <summary>Reads an animation from the app's XML resource of that id.</summary>
        public static Animation LoadAnimation(Context context, int id)
        {
            var device = Device.Current;
            var root = XDocument.Load(device.OpenFile(device.Drawable(id))).Root;
            if (Array.IndexOf(kinds, root.Name.LocalName) < 0) throw new Exception("Unknown animation name: " + root.Name.LocalName);
            // Keeps only the resource and root names. Android also reads the duration, offsets and
            // a set's children, so here Duration stays 0.
            return new Animation { Name = device.ResourceName("Drawable", id) + " (" + root.Name.LocalName + ")" };
        }
    }
}

namespace Android.Views.InputMethods
{
    /// <summary>The app imports this namespace and calls nothing in it.</summary>
    internal static class Imported
    {
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly uint argb;

        Color(uint argb) => this.argb = argb;

        /// <summary>Reads #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Only hex forms are read; Android also accepts colour names such as "red".
            uint value = Convert.ToUInt32(colorString.Substring(1), 16);
            return new Color(colorString.Length == 7 ? value | 0xFF000000 : value);
        }

        public override string ToString() => "#" + argb.ToString("X8");
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        Color? color;

        public string Text { get; set; }

        public void SetTextColor(Color color) => this.color = color;

        internal override string Details => (Text == null ? "" : " \"" + Text + "\"") + (color == null ? "" : " " + color);
    }

    public class Button : TextView
    {
    }

    public class ToggleButton : Button
    {
        public bool Checked { get; set; }

        internal override void PerformClick()
        {
            Checked = !Checked;
            CallOnClick();
        }

        internal override string Details => base.Details + (Checked ? " on" : " off");
    }

    public class ImageView : View
    {
        string image;

        public void SetImageResource(int resId) => image = Device.Current.Drawable(resId);

        internal override string Details => image == null ? "" : " image " + image.Substring(image.LastIndexOf('/') + 1);
    }

    public class LinearLayout : ViewGroup
    {
    }

    public interface ISpinnerAdapter
    {
        int Count { get; }

        View GetView(int position, View convertView, ViewGroup parent);

        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public class ArrayAdapter<T> : ISpinnerAdapter
    {
        readonly int resource;
        readonly T[] objects;

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
        {
            Context = context;
            resource = textViewResourceId;
            this.objects = objects;
        }

        public Context Context { get; }

        public int Count => objects.Length;

        public virtual View GetView(int position, View convertView, ViewGroup parent)
        {
            // Ignores convertView and inflates anew on each call; Android reuses a given
            // convertView.
            var view = (TextView)new LayoutInflater(Context).Inflate(resource, parent, false);
            view.Text = objects[position].ToString();
            return view;
        }

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
    }

    public class AdapterView : ViewGroup
    {
        public class ItemSelectedEventArgs : EventArgs
        {
            internal ItemSelectedEventArgs(int position) => Position = position;

            public int Position { get; }
        }
    }

    /// <summary>Shows the selected row, drawn by its adapter, as its one child.</summary>
    public class Spinner : AdapterView
    {
        ISpinnerAdapter adapter;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        int selected = -1;

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                // Raises no ItemSelected for the first row; Android reports it after layout.
                selected = value.Count > 0 ? 0 : -1;
                Draw();
            }
        }

        public void SetSelection(int position, bool animate)
        {
            if (position == selected) return;
            selected = position;
            Draw();
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }

        void Draw()
        {
            RemoveAllViews();
            if (selected >= 0) AddView(adapter.GetView(selected, null, this));
        }

        internal override string Details => " row " + selected;
    }
}
