// Stand-in for the bound Java library com/pelvelia/holocolorpicker: the picker, its four bars and
// its two listener interfaces as classes of the stand-in's Java VM, written from the binding's callers.
// Colours are packed ARGB ints.
using System;

namespace Android.Host {

	static class HoloColorPicker {

		const string Package = "com/pelvelia/holocolorpicker/";
		const int Down = 0, Up = 1;

		// The bars in the order of the chain that a colour runs through.
		static readonly string[] bars = { "SVBar", "SaturationBar", "ValueBar", "OpacityBar" };
		const int SV = 0, Saturation = 1, Value = 2, Opacity = 3;

		sealed class Bar : JavaObject {
			public readonly int Kind;
			public int Alpha;
			public double S, V;

			public Bar (JavaClass klass, int kind) : base (klass)
			{
				Kind = kind;
			}

			public void TakePosition (int color)
			{
				ToHsv (color, out _, out S, out V);
				Alpha = (int) ((uint) color >> 24);
			}

			public int Apply (int color)
			{
				if (Kind == Opacity)
					return color & 0xFFFFFF | Alpha << 24;
				ToHsv (color, out var h, out var s, out var v);
				return FromHsv ((int) ((uint) color >> 24), h, Kind == Value ? s : S, Kind == Saturation ? v : V);
			}
		}

		sealed class Picker : JavaObject {
			public int NewCenter = unchecked ((int) 0xFFFF0000), OldCenter = unchecked ((int) 0xFFFF0000);
			public bool ShowOld = true, Anywhere, Picked, Tapped;
			public JavaObject Changed, Selected;
			public readonly Bar[] Bars = new Bar [bars.Length];

			public Picker (JavaClass klass) : base (klass)
			{
			}
		}

		public static void Define (JavaClass view)
		{
			var changed = JavaVM.Define (new JavaClass (Package + "ColorPicker$OnColorChangedListener", null));
			var selected = JavaVM.Define (new JavaClass (Package + "ColorPicker$OnColorSelectedListener", null));
			var picker = JavaVM.Define (new JavaClass (Package + "ColorPicker", view) { Allocate = k => new Picker (k) });
			var m = picker.Methods;
			// These constructors do nothing in this stub, whereas the library's picker
			// constructors read its XML attributes and set up its paints and wheel sizes.
			m ["<init>.(Landroid/content/Context;)V"] = (self, a) => null;
			m ["<init>.(Landroid/content/Context;Landroid/util/AttributeSet;)V"] = (self, a) => null;
			m ["<init>.(Landroid/content/Context;Landroid/util/AttributeSet;I)V"] = (self, a) => null;
			m ["getColor.()I"] = (self, a) => P (self).NewCenter;
			m ["setColor.(I)V"] = (self, a) => SetColor (P (self), (int) a [0]);
			m ["setNewCenterColor.(I)V"] = (self, a) => SetNewCenter (P (self), (int) a [0]);
			m ["getOldCenterColor.()I"] = (self, a) => P (self).OldCenter;
			m ["setOldCenterColor.(I)V"] = (self, a) => P (self).OldCenter = (int) a [0];
			m ["getShowOldCenterColor.()Z"] = (self, a) => P (self).ShowOld;
			m ["setShowOldCenterColor.(Z)V"] = (self, a) => P (self).ShowOld = (bool) a [0];
			m ["getTouchAnywhereOnColorWheel.()Z"] = (self, a) => P (self).Anywhere;
			m ["setTouchAnywhereOnColorWheelEnabled.(Z)V"] = (self, a) => P (self).Anywhere = (bool) a [0];
			m ["getOnColorChangedListener.()L" + changed.Name + ";"] = (self, a) => P (self).Changed;
			m ["setOnColorChangedListener.(L" + changed.Name + ";)V"] = (self, a) => P (self).Changed = (JavaObject) a [0];
			m ["getOnColorSelectedListener.()L" + selected.Name + ";"] = (self, a) => P (self).Selected;
			m ["setOnColorSelectedListener.(L" + selected.Name + ";)V"] = (self, a) => P (self).Selected = (JavaObject) a [0];
			m ["onTouchEvent.(IFF)Z"] = (self, a) => Touch (P (self), (int) a [0], (float) a [1], (float) a [2]);
			for (int i = 0; i < bars.Length; i++) {
				int kind = i;
				var bar = JavaVM.Define (new JavaClass (Package + bars [i], view) { Allocate = k => new Bar (k, kind) });
				bar.Methods ["<init>.(Landroid/content/Context;)V"] = (self, a) => null;
				m ["has" + bars [i] + ".()Z"] = (self, a) => P (self).Bars [kind] != null;
				m ["add" + bars [i] + ".(L" + bar.Name + ";)V"] = (self, a) => Attach (P (self), (Bar) a [0]);
				if (kind != SV)
					m [ChangeBarColor (kind)] = (self, a) => {
						var p = P (self);
						if (p.Bars [kind] != null)
							RunChain (p, kind + 1, p.Bars [kind].Apply ((int) a [0]));
						return null;
					};
			}
		}

		static Picker P (JavaObject self)
		{
			return (Picker) self;
		}

		static string ChangeBarColor (int kind)
		{
			return "change" + bars [kind].Replace ("Bar", "") + "BarColor.(I)V";
		}

		static object Attach (Picker p, Bar bar)
		{
			if (bar != null) {
				p.Bars [bar.Kind] = bar;
				bar.TakePosition (p.NewCenter);
			}
			return null;
		}

		static object SetColor (Picker p, int color)
		{
			foreach (var bar in p.Bars)
				bar?.TakePosition (color);
			return SetNewCenter (p, color);
		}

		static object SetNewCenter (Picker p, int color)
		{
			if (p.NewCenter != color) {
				p.NewCenter = color;
				if (p.Changed != null)
					JavaVM.CallVirtual (p.Changed, "onColorChanged.(I)V", color);
			}
			return null;
		}

		/// <summary>
		/// Hands the colour on to the next attached bar from kind on, through the picker's own
		/// change...BarColor method; after the last, it becomes the new centre colour. Both calls
		/// are virtual, so a managed subclass's override is reached.
		/// </summary>
		static void RunChain (Picker p, int kind, int color)
		{
			while (kind < bars.Length && p.Bars [kind] == null)
				kind++;
			if (kind == bars.Length)
				JavaVM.CallVirtual (p, "setNewCenterColor.(I)V", color);
			else if (kind == SV)
				RunChain (p, kind + 1, p.Bars [kind].Apply (color));
			else
				JavaVM.CallVirtual (p, ChangeBarColor (kind), color);
		}

		/// <summary>
		/// The picker is a square of 300 px: a wheel of radius 124 around (150, 150), and a centre
		/// circle of radius 54 whose left half shows the old centre colour.
		/// </summary>
		static object Touch (Picker p, int action, float x, float y)
		{
			// The centre and radii are fixed numbers in this stub, whereas the library derives the
			// wheel's radius and centre from its attributes and the measured view size, so the
			// same point may land elsewhere there.
			double dx = x - 150, dy = 150 - y, r = Math.Sqrt (dx * dx + dy * dy);
			bool oldHalf = r <= 54 && x < 150;
			if (action == Down) {
				p.Picked = false;
				p.Tapped = oldHalf;
			}
			if (action != Up && (Math.Abs (r - 124) <= 24 || (p.Anywhere && r > 54))) {
				double hue = Math.Atan2 (dy, dx) * 180 / Math.PI;
				p.Picked = true;
				RunChain (p, SV, FromHsv (0xFF, hue < 0 ? hue + 360 : hue, 1, 1));
			}
			if (action == Up) {
				if (p.Picked) {
					if (p.Selected != null)
						JavaVM.CallVirtual (p.Selected, "onColorSelected.(I)V", JavaVM.CallVirtual (p, "getColor.()I"));
				} else if (p.Tapped && oldHalf && p.ShowOld)
					SetColor (p, p.OldCenter);
				p.Picked = p.Tapped = false;
			}
			return true;
		}

		static void ToHsv (int color, out double h, out double s, out double v)
		{
			double r = (color >> 16 & 0xFF) / 255.0, g = (color >> 8 & 0xFF) / 255.0, b = (color & 0xFF) / 255.0;
			double max = Math.Max (r, Math.Max (g, b)), d = max - Math.Min (r, Math.Min (g, b));
			v = max;
			s = max == 0 ? 0 : d / max;
			h = d == 0 ? 0 : max == r ? 60 * ((g - b) / d) : max == g ? 60 * ((b - r) / d + 2) : 60 * ((r - g) / d + 4);
			if (h < 0)
				h += 360;
		}

		/// <summary>
		/// Each channel is rounded to the nearest of 0..255, halves away from zero.
		/// </summary>
		static int FromHsv (int alpha, double h, double s, double v)
		{
			double sector = Math.Floor (h / 60 % 6), f = h / 60 % 6 - sector;
			double p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
			var rgb = sector switch {
				0 => new [] { v, t, p },
				1 => new [] { q, v, p },
				2 => new [] { p, v, t },
				3 => new [] { p, q, v },
				4 => new [] { t, p, v },
				_ => new [] { v, p, q },
			};
			int color = alpha;
			foreach (var c in rgb)
				color = color << 8 | (int) Math.Round (c * 255, MidpointRounding.AwayFromZero);
			return color;
		}
	}
}
