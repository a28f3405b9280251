// Stands in for Android, which can't run here; Main plays the launcher.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.OS;
using Android.Widget;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}

	public class Vibrator
	{
		public void Vibrate(long milliseconds)
		{
			Console.WriteLine($"vibrating for {milliseconds} ms");
		}

		public void Cancel()
		{
			Console.WriteLine("vibration cancelled");
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string VibratorService = "vibrator";

		/// <summary>
		/// Any name gives a new Vibrator in this stub, unlike Android, which returns the system
		/// service that the name selects.
		/// </summary>
		public object GetSystemService(string name)
		{
			return new Vibrator();
		}
	}
}

namespace Android.Widget
{
	public class SeekBar
	{
		public int Progress { get; set; }
	}

	public class Button
	{
		public event EventHandler Click;

		public void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace Android.App
{
	public class ActivityAttribute : Attribute
	{
		public string Label;
		public bool MainLauncher;
	}

	public class Activity : Android.Content.Context
	{
		readonly Dictionary<int, object> views = new();

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		public void SetContentView(int layoutResID)
		{
		}

		public T FindViewById<T>(int id) where T : new()
		{
			// An id not yet seen creates and keeps a new view here, whereas Android returns null.
			views.TryAdd(id, new T());
			return (T)views[id];
		}

		static void Main(string[] args)
		{
			var type = Array.Find(typeof(Activity).Assembly.GetTypes(), t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			var activity = (Activity)Activator.CreateInstance(type);
			activity.OnCreate(null);
			var ids = Type.GetType(type.Namespace + ".Resource+Id");
			foreach (var arg in args)
			{
				var tap = arg.Split('=');
				var view = activity.views[(int)ids.GetField(tap[0]).GetValue(null)];
				if (view is SeekBar seekBar)
					seekBar.Progress = int.Parse(tap[1]);
				else
					((Button)view).PerformClick();
			}
		}
	}
}
