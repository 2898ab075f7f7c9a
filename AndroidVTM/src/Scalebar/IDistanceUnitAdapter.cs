/*
 * Binds a Java interface that supplies a ratio, a list of scale bar values and the text for a
 * given value.
 */
using Android.Runtime;

namespace Org.Jalmerel.Scalebar
{
    [global::Android.Runtime.Register("org/jalmerel/scalebar/DistanceUnitAdapter", "", "Org.Jalmerel.Scalebar.IDistanceUnitAdapterInvoker")]
    public interface IDistanceUnitAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        double MeterRatio
        {
            // getMeterRatio has signature ()D, so the value is a Java double.
            [global::Android.Runtime.Register("getMeterRatio", "()D", "GetGetMeterRatioHandler:Org.Jalmerel.Scalebar.IDistanceUnitAdapterInvoker, AndroidVTM")] get;
        }

        /// <summary>
        /// Returns a Java int array, marshalled to a .NET int[].
        /// </summary>
        [global::Android.Runtime.Register("getScaleBarValues", "()[I", "GetGetScaleBarValuesHandler:Org.Jalmerel.Scalebar.IDistanceUnitAdapterInvoker, AndroidVTM")]
        int[] GetScaleBarValues();

        /// <summary>
        /// Takes one int and returns a Java String, received as a .NET string.
        /// </summary>
        [global::Android.Runtime.Register("getScaleText", "(I)Ljava/lang/String;", "GetGetScaleText_IHandler:Org.Jalmerel.Scalebar.IDistanceUnitAdapterInvoker, AndroidVTM")]
        string GetScaleText(int p0);

    }
}
