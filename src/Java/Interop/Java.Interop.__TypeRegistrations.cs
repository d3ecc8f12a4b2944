using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Filled on the first package lookup and reused after; each entry pairs a Java class name
		/// with a managed type name, separated by a colon.
		/// </summary>
		static string[] package_com_pelvelia_holocolorpicker_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the one package prefix is served by the
			// one lookup delegate.
			TypeManager.RegisterPackages (
					new string[]{
						"com/pelvelia/holocolorpicker"
					},
					new Converter<string, Type> [] {
					new Converter<string, Type> (lookup_com_pelvelia_holocolorpicker_package),
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// Gives null when no mapping matches the Java name, and Type.GetType also gives null
			// when the name cannot be resolved.
			return typeName == null ? null : Type.GetType (typeName);
		}

		static Type lookup_com_pelvelia_holocolorpicker_package (string klass)
		{
			// The table is built only on the first call.
			if (package_com_pelvelia_holocolorpicker_mappings == null)
				package_com_pelvelia_holocolorpicker_mappings = new string[] {
					"com/pelvelia/holocolorpicker/ColorPicker:PelveLia.HoloColorPicker.ColorPicker",
					"com/pelvelia/holocolorpicker/OpacityBar:PelveLia.HoloColorPicker.OpacityBar",
					"com/pelvelia/holocolorpicker/SaturationBar:PelveLia.HoloColorPicker.SaturationBar",
					"com/pelvelia/holocolorpicker/SVBar:PelveLia.HoloColorPicker.SVBar",
					"com/pelvelia/holocolorpicker/ValueBar:PelveLia.HoloColorPicker.ValueBar",
			};
			return Lookup (package_com_pelvelia_holocolorpicker_mappings, klass);
		}
	}
}
