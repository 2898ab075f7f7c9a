/*
 * Binds a Java gesture callback so that .NET can both call it and implement it. Java reaches a
 * .NET implementation of OnGesture through the handler named in its connector.
 */
using Android.Runtime;

namespace Org.Jalmerel.Event
{
    /// <summary>
    /// Binds org.jalmerel.event.GestureListener through IGestureListenerInvoker.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/event/GestureListener", "", "Org.Jalmerel.Event.IGestureListenerInvoker")]
    public interface IGestureListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The signature ends in Z, so the Java method returns a boolean; it takes an IGesture,
        /// then a MotionEvent.
        /// </summary>
        [global::Android.Runtime.Register("onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z", "GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler:Org.Jalmerel.Event.IGestureListenerInvoker, AndroidVTM")]
        bool OnGesture (global::Org.Jalmerel.Event.IGesture p0, global::Org.Jalmerel.Event.MotionEvent p1);
    }
}
