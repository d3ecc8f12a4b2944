// Stand-in for Android's AttributeSet.
namespace Android.Util {

	public interface IAttributeSet : global::Android.Runtime.IJavaObject {
	}
}
