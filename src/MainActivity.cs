/*
 * Shows a slider and two buttons, where one button starts a vibration whose length comes from the
 * slider and the other stops it.
 */
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Drżenie
{
	[Activity(Label = "Drżenie", MainLauncher = true)]
	public class MainActivity : Activity
	{
		SeekBar seekBar;
		Button button1, button2;
		Vibrator wibrator;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Set our view from the "main" layout resource
			SetContentView(Resource.Layout.Main);

			seekBar = FindViewById<SeekBar>(Resource.Id.seekBar);
			button1 = FindViewById<Button>(Resource.Id.button1);
			button2 = FindViewById<Button>(Resource.Id.button2);
			wibrator = (Vibrator)GetSystemService(VibratorService);
			// The slider position is read anew at each click and taken as milliseconds, so a
			// progress of 500 vibrates for half a second.
			button1.Click += delegate { wibrator.Vibrate(seekBar.Progress); };
			button2.Click += delegate { wibrator.Cancel(); };
		}
	}
}
