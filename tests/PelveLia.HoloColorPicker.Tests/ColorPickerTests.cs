using System;
using Android.Content;
using Android.Views;
using PelveLia.HoloColorPicker;
using Xunit;

namespace PelveLia.HoloColorPicker.Tests {

	public class ColorPickerTests {

		const int Red = unchecked ((int) 0xFFFF0000);

		readonly Context context = new Context ();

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
		public void TouchAnywhereOnColorWheelIsSet ()
		{
			var picker = new ColorPicker (context);
			picker.SetTouchAnywhereOnColorWheelEnabled (true);
			Assert.True (picker.TouchAnywhereOnColorWheel);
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
			picker.AddValueBar (null);
			Assert.False (picker.HasValueBar);
			picker.AddValueBar (new ValueBar (context));
			Assert.True (picker.HasValueBar);
		}
	}
}
