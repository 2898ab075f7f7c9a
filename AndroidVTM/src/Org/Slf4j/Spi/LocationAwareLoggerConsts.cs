/*
 * Obsolete alias registered to the same Java type as LocationAwareLogger, inheriting its
 * constants.
 */
namespace Org.Slf4j.Spi
{

	[global::Android.Runtime.Register("org/slf4j/spi/LocationAwareLogger", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LocationAwareLogger' type. This type will be removed in a future release.")]
	public abstract class LocationAwareLoggerConsts : global::Org.Slf4j.Spi.LocationAwareLogger {

		/// <summary>
		/// A private constructor blocks construction and subclassing outside this class.
		/// </summary>
		private LocationAwareLoggerConsts ()
		{
		}
	}
}
