// Stand-in for Android's Context: a plain object that tests and the example can create.
namespace Android.Content {

	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : global::Java.Lang.Object {
	}
}
