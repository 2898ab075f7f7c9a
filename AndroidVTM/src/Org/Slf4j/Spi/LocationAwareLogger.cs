/*
 * Binds the Java logger SPI type for Android, exposing the root logger name and integer level
 * codes rising from trace 0 to error 40 in steps of 10.
 */
namespace Org.Slf4j.Spi
{

	[global::Android.Runtime.Register("org/slf4j/spi/LocationAwareLogger", DoNotGenerateAcw=true)]
	public abstract class LocationAwareLogger : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("ROOT_LOGGER_NAME")]
		public const string RootLoggerName = (string) "ROOT";

		[global::Android.Runtime.Register ("TRACE_INT")]
		public const int TraceInt = (int) 0;

		[global::Android.Runtime.Register ("DEBUG_INT")]
		public const int DebugInt = (int) 10;

		[global::Android.Runtime.Register ("INFO_INT")]
		public const int InfoInt = (int) 20;

		[global::Android.Runtime.Register ("WARN_INT")]
		public const int WarnInt = (int) 30;

		[global::Android.Runtime.Register ("ERROR_INT")]
		public const int ErrorInt = (int) 40;

		/// <summary>
		/// An internal constructor means only this assembly can derive from or construct the type.
		/// </summary>
		internal LocationAwareLogger ()
		{
		}
	}
}
