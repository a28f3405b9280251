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
		}
	}
}
