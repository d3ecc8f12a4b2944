using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using PelveLia.HoloColorPicker;
using Xunit;

namespace PelveLia.HoloColorPicker.Tests {

	public class ColorPickerTests {

		const int Red = unchecked ((int) 0xFFFF0000);

		readonly Context context = new Context ();

		/// <summary>
		/// ARGB literals above 0x7FFFFFFF do not fit an int, so the cast must be unchecked: C
		/// (0xFFFF0000) gives -65536, the same value as Red.
		/// </summary>
		static int C (uint argb)
		{
			return unchecked ((int) argb);
		}

		/// <summary>
		/// A press and release at one point with no move between them.
		/// </summary>
		static void Tap (View view, float x, float y)
		{
			Screen.Touch (view, MotionEventActions.Down, x, y);
			Screen.Touch (view, MotionEventActions.Up, x, y);
		}

		/// <summary>
		/// A managed subclass, so it is backed by the Java callable wrapper made for it rather than
		/// by the bound Java class.
		/// </summary>
		class MyPicker : ColorPicker {
			public readonly List<int> Seen = new List<int> ();

			public MyPicker (Context context) : base (context)
			{
			}

			public override void SetNewCenterColor (int color)
			{
				Seen.Add (color);
				// The Java method is called on the declaring Java class rather than virtually, so
				// this call does not come back into this override.
				base.SetNewCenterColor (color);
			}
		}

		/// <summary>
		/// A view made on the Java side, as a layout inflater would, then wrapped.
		/// </summary>
		View JavaMade (string jniClassName)
		{
			const string ctor = "(Landroid/content/Context;)V";
			// The Java object is allocated first and its constructor run second, as a layout
			// inflater would, so it has no managed peer until GetObject gives it one.
			var handle = JNIEnv.StartCreateInstance (jniClassName, ctor, new JValue (context.Handle));
			JNIEnv.FinishCreateInstance (handle, ctor, new JValue (context.Handle));
			// With no peer, TypeManager picks the class registered for the Java class;
			// TransferLocalRef lets the new peer keep its own global reference and free this local
			// one.
			return Java.Lang.Object.GetObject<View> (handle, JniHandleOwnership.TransferLocalRef);
		}

		class ChangedListener : Java.Lang.Object, ColorPicker.IOnColorChangedListener {
			public readonly List<int> Colors = new List<int> ();

			public void OnColorChanged (int color)
			{
				Colors.Add (color);
			}
		}

		class SelectedListener : Java.Lang.Object, ColorPicker.IOnColorSelectedListener {
			public readonly List<int> Colors = new List<int> ();

			public void OnColorSelected (int color)
			{
				Colors.Add (color);
			}
		}

		[Fact]
		public void EachConstructorMakesAPickerThatStartsRed ()
		{
			Assert.Equal (Red, new ColorPicker (context).Color);
			Assert.Equal (Red, new ColorPicker (context, null).Color);
			Assert.Equal (Red, new ColorPicker (context, null, 0).Color);
		}

		[Fact]
		public void ColorReadsBackWhatWasSet ()
		{
			var picker = new ColorPicker (context);
			// An alpha below 0xFF must read back unchanged.
			picker.Color = unchecked ((int) 0x8000FF00);
			Assert.Equal (unchecked ((int) 0x8000FF00), picker.Color);
			picker.Color = 0x123456;
			Assert.Equal (0x123456, picker.Color);
		}

		[Fact]
		public void OldCenterColorAndShowOldCenterColor ()
		{
			var picker = new ColorPicker (context);
			picker.OldCenterColor = unchecked ((int) 0xFF0000FF);
			Assert.Equal (unchecked ((int) 0xFF0000FF), picker.OldCenterColor);
			Assert.True (picker.ShowOldCenterColor);
			picker.ShowOldCenterColor = false;
			Assert.False (picker.ShowOldCenterColor);
		}

		[Fact]
		public void SetNewCenterColorIsReadThroughColor ()
		{
			var picker = new ColorPicker (context);
			picker.SetNewCenterColor (unchecked ((int) 0xFF00FF00));
			Assert.Equal (unchecked ((int) 0xFF00FF00), picker.Color);
		}

		[Fact]
		public void TouchAnywhereLetsATouchOffTheRingPick ()
		{
			var picker = new ColorPicker (context);
			Tap (picker, 60, 150);
			Assert.Equal (Red, picker.Color);
			picker.SetTouchAnywhereOnColorWheelEnabled (true);
			Assert.True (picker.TouchAnywhereOnColorWheel);
			Tap (picker, 60, 150);
			Assert.Equal (C (0xFF00FFFF), picker.Color);
		}

		[Fact]
		public void EachBarIsAttachedByItsOwnAddMethod ()
		{
			var picker = new ColorPicker (context);
			Assert.False (picker.HasOpacityBar);
			picker.AddOpacityBar (new OpacityBar (context));
			Assert.True (picker.HasOpacityBar);
			Assert.False (picker.HasSaturationBar || picker.HasSVBar || picker.HasValueBar);
			picker.AddSaturationBar (new SaturationBar (context));
			picker.AddSVBar (new SVBar (context));
			Assert.True (picker.HasSaturationBar && picker.HasSVBar);
			// A null bar leaves the picker without one, so HasValueBar stays false.
			picker.AddValueBar (null);
			Assert.False (picker.HasValueBar);
			picker.AddValueBar (new ValueBar (context));
			Assert.True (picker.HasValueBar);
		}

		[Fact]
		public void ChangeBarColorRunsThroughTheAttachedBars ()
		{
			var picker = new ColorPicker (context);
			picker.AddOpacityBar (new OpacityBar (context));
			picker.Color = C (0x80FF0000);
			// Only the opacity bar's colour moves to blue; the picker's alpha of 0x80 is kept,
			// giving 0x800000FF.
			picker.ChangeOpacityBarColor (C (0xFF0000FF));
			Assert.Equal (C (0x800000FF), picker.Color);

			picker = new ColorPicker (context);
			picker.AddValueBar (new ValueBar (context));
			picker.AddOpacityBar (new OpacityBar (context));
			picker.Color = C (0xFF800000);
			// The value bar turns 0xFF800000 into 0xFF000080, carrying the 0x80 level over to
			// blue.
			picker.ChangeValueBarColor (C (0xFF0000FF));
			Assert.Equal (C (0xFF000080), picker.Color);
			// No saturation bar is attached, so the picker's colour must not move.
			picker.ChangeSaturationBarColor (C (0xFF00FF00));
			Assert.Equal (C (0xFF000080), picker.Color);
		}

		[Fact]
		public void TouchingTheRingPicksItsHue ()
		{
			var picker = new ColorPicker (context);
			Tap (picker, 26, 150);
			Assert.Equal (C (0xFF00FFFF), picker.Color);
			picker.AddOpacityBar (new OpacityBar (context));
			picker.Color = C (0x80FF0000);
			// With an opacity bar attached, the 0x80 alpha of the earlier colour survives a touch
			// on the ring.
			Tap (picker, 150, 26);
			Assert.Equal (C (0x8080FF00), picker.Color);
		}

		[Fact]
		public void TappingTheOldHalfOfTheCentreBringsTheOldColourBack ()
		{
			var picker = new ColorPicker (context);
			picker.OldCenterColor = C (0xFF0000FF);
			picker.Color = C (0xFF00FF00);
			// With ShowOldCenterColor on, this point falls in the old colour's half of the centre;
			// once it is off, the same tap must leave the colour as it was.
			Tap (picker, 120, 150);
			Assert.Equal (C (0xFF0000FF), picker.Color);
			picker.Color = C (0xFF00FF00);
			picker.ShowOldCenterColor = false;
			Tap (picker, 120, 150);
			Assert.Equal (C (0xFF00FF00), picker.Color);
		}

		[Fact]
		public void ColorChangedGetsEachNewColourOnceUntilTheLastHandlerGoes ()
		{
			var picker = new ColorPicker (context);
			var first = new List<int> ();
			var second = new List<int> ();
			EventHandler<ColorPicker.ColorChangedEventArgs> a = (sender, e) => { Assert.Same (picker, sender); first.Add (e.Color); };
			EventHandler<ColorPicker.ColorChangedEventArgs> b = (sender, e) => second.Add (e.Color);
			picker.ColorChanged += a;
			picker.ColorChanged += b;
			picker.Color = 1;
			// The same colour set twice raises the event once.
			picker.Color = 1;
			picker.Color = 2;
			picker.ColorChanged -= a;
			picker.Color = 3;
			// Handler b still remains, so the listener that feeds the event stays set; it is
			// cleared only when the last handler goes.
			Assert.NotNull (picker.OnColorChangedListener);
			picker.ColorChanged -= b;
			Assert.Null (picker.OnColorChangedListener);
			picker.Color = 4;
			Assert.Equal (new [] { 1, 2 }, first);
			Assert.Equal (new [] { 1, 2, 3 }, second);
		}

		[Fact]
		public void ColorSelectedComesOnReleaseAfterAPick ()
		{
			var picker = new ColorPicker (context);
			var selected = new List<int> ();
			picker.ColorSelected += (sender, e) => selected.Add (e.Color);
			// A plain tap here selects nothing; only the release after a move to (150,274) reports
			// a colour, 0xFF8000FF.
			Tap (picker, 200, 150);
			Assert.Empty (selected);
			Screen.Touch (picker, MotionEventActions.Down, 200, 150);
			Screen.Touch (picker, MotionEventActions.Move, 150, 274);
			Assert.Empty (selected);
			Screen.Touch (picker, MotionEventActions.Up, 150, 274);
			Assert.Equal (new [] { C (0xFF8000FF) }, selected);
		}

		[Fact]
		public void OwnListenersReplaceTheEventHandlers ()
		{
			var picker = new ColorPicker (context);
			var events = new List<int> ();
			picker.ColorChanged += (sender, e) => events.Add (e.Color);
			var changed = new ChangedListener ();
			// Setting a listener of one's own replaces the listener behind ColorChanged, so the
			// handler added above never runs.
			picker.OnColorChangedListener = changed;
			Assert.Same (changed, picker.OnColorChangedListener);
			picker.Color = 5;
			picker.OnColorChangedListener = null;
			Assert.Null (picker.OnColorChangedListener);
			picker.Color = 6;
			Assert.Equal (new [] { 5 }, changed.Colors);
			Assert.Empty (events);

			var selected = new SelectedListener ();
			picker.OnColorSelectedListener = selected;
			Assert.Same (selected, picker.OnColorSelectedListener);
			// Only this tap is reported; the one after the listener is cleared reaches no one.
			Tap (picker, 26, 150);
			picker.OnColorSelectedListener = null;
			Tap (picker, 150, 26);
			Assert.Equal (new [] { C (0xFF00FFFF) }, selected.Colors);
		}

		[Fact]
		public void JavaMadeViewsAreWrappedAsTheirRegisteredClasses ()
		{
			var picker = Assert.IsType<ColorPicker> (JavaMade ("com/pelvelia/holocolorpicker/ColorPicker"));
			picker.AddOpacityBar (Assert.IsType<OpacityBar> (JavaMade ("com/pelvelia/holocolorpicker/OpacityBar")));
			Assert.True (picker.HasOpacityBar);
			Assert.IsType<SVBar> (JavaMade ("com/pelvelia/holocolorpicker/SVBar"));
			// A Java object that already has a peer gives back that same instance; DoNotTransfer
			// keeps the picker's own global reference from being freed.
			Assert.Same (picker, Java.Lang.Object.GetObject<View> (picker.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void JavaReachesASubclassOverride ()
		{
			var picker = new MyPicker (context);
			// The touch must reach MyPicker's override exactly once and still set the colour
			// through the base call.
			Tap (picker, 26, 150);
			Assert.Equal (new [] { C (0xFF00FFFF) }, picker.Seen);
			Assert.Equal (C (0xFF00FFFF), picker.Color);
		}
	}
}
