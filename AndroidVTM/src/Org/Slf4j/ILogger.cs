// Binding of the Java type org.slf4j.Logger (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Slf4j {

	[global::Android.Runtime.Register ("org/slf4j/Logger", DoNotGenerateAcw=true)]
	public partial interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
