// Stand-in for the Android runtime's TypeManager: the managed class that wraps a Java object,
// found through the packages that each assembly's __TypeRegistrations registers.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Host;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static bool registered;

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages.Add (packages [i], list = new List<Converter<string, Type>> ());
					list.Add (lookups [i]);
				}
		}

		/// <summary>
		/// The managed name mapped to javaType in "java/Name:Managed.Name" entries, or null. The
		/// entries are searched in full: they are not sorted ordinally.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var entry in mappings)
				if (entry.StartsWith (prefix, StringComparison.Ordinal))
					return entry.Substring (prefix.Length);
			return null;
		}

		/// <summary>
		/// The class that wraps an object of klass as a T: the registered class of klass or of its
		/// nearest superclass that has one and is a T; else T itself, or for an interface the
		/// invoker that its Register attribute names.
		/// </summary>
		internal static Type GetManagedType (JavaClass klass, Type target)
		{
			RegisterAll ();
			for (var c = klass; c != null; c = c.Super) {
				var type = Lookup (c.Name);
				if (type != null && target.IsAssignableFrom (type))
					return type;
			}
			if (!target.IsInterface)
				return target;
			var invoker = target.GetCustomAttribute<RegisterAttribute> (false).Connector;
			return target.Assembly.GetType (invoker.Replace ('/', '+'), true);
		}

		static Type Lookup (string jniName)
		{
			List<Converter<string, Type>> lookups;
			lock (packages)
				if (!packages.TryGetValue (jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/'))), out lookups))
					return null;
			foreach (var lookup in lookups) {
				var type = lookup (jniName);
				if (type != null)
					return type;
			}
			return null;
		}

		/// <summary>
		/// Runs RegisterPackages of each loaded assembly's Java.Interop.__TypeRegistrations, once.
		/// </summary>
		static void RegisterAll ()
		{
			lock (packages) {
				if (registered)
					return;
				registered = true;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
			}
		}
	}
}
