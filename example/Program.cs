/*
 * Runs the picker end to end: it attaches an opacity bar, writes and reads colours, then simulates
 * two taps and prints the events each one fires.
 */
using System;
using Android.Content;
using Android.Views;
using PelveLia.HoloColorPicker;

namespace Example {

	// An app's part: a picker with an opacity bar, colours set and read back, a touch on the wheel
	// and the events it fires. Android is the stand-in in stubs/Mono.Android.
	static class Program {

		static void Main ()
		{
			var context = new Context ();
			var picker = new ColorPicker (context);
			var opacity = new OpacityBar (context);
			picker.AddOpacityBar (opacity);
			Console.WriteLine ($"HasOpacityBar: {picker.HasOpacityBar}");
			Console.WriteLine ($"Color at start: {picker.Color:X8}");

			picker.Color = unchecked ((int) 0x8000FF00);
			Console.WriteLine ($"Color set to 8000FF00, reads {picker.Color:X8}");
			picker.OldCenterColor = unchecked ((int) 0xFF0000FF);
			Console.WriteLine ($"OldCenterColor set to FF0000FF, reads {picker.OldCenterColor:X8}");
			picker.SetNewCenterColor (unchecked ((int) 0x80FF0000));
			Console.WriteLine ($"SetNewCenterColor (80FF0000), Color reads {picker.Color:X8}");

			picker.ColorChanged += (sender, e) => Console.WriteLine ($"  ColorChanged: {e.Color:X8}");
			picker.ColorSelected += (sender, e) => Console.WriteLine ($"  ColorSelected: {e.Color:X8}");
			Console.WriteLine ("Touch on the wheel at (26, 150), with the opacity bar at 80:");
			// (26, 150) is 124 px left of centre, on the wheel at hue 180, which gives FF00FFFF.
			// The opacity bar keeps the alpha 80 from the colour set above, so the result is
			// 8000FFFF, and both events fire.
			Tap (picker, 26, 150);
			Console.WriteLine ($"Color reads {picker.Color:X8}");
			Console.WriteLine ("Tap on the old centre colour at (120, 150):");
			// (120, 150) lies in the left half of the centre circle, so the tap restores the old
			// centre colour FF0000FF and fires only ColorChanged.
			Tap (picker, 120, 150);
			Console.WriteLine ($"Color reads {picker.Color:X8}");
		}

		static void Tap (View view, float x, float y)
		{
			Screen.Touch (view, MotionEventActions.Down, x, y);
			Screen.Touch (view, MotionEventActions.Up, x, y);
		}
	}
}
