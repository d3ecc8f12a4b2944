// Stand-in for Java.Interop's EventHelper: joins a C# event to a Java listener slot through one
// implementor object.
using System;

namespace Java.Interop {

	public static class EventHelper {

		/// <summary>
		/// The first handler makes the implementor and sets it as the listener; later handlers are
		/// added to the same implementor.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Takes the handler off; once empty says no handler is left, the listener is cleared.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
