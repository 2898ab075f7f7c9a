using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Slf4j {

	[global::Android.Runtime.Register ("org/slf4j/Logger", DoNotGenerateAcw=true)]
	public partial interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
