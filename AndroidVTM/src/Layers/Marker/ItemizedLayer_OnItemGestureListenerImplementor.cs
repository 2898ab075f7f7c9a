/*
 * Adapts .NET event handlers to the Java OnItemGestureListener interface. The constructor creates
 * an instance of a registered Java class and binds it to this object, and each Java callback
 * becomes a handler call with the stored sender and new event args. With no handler set, a
 * callback returns false. With a handler, the args start with Handled true, so the handler must
 * set it false to report the event as not consumed.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker {
	public partial class ItemizedLayer {
		[global::Android.Runtime.Register ("mono/org/jalmerel/layers/marker/ItemizedLayer_OnItemGestureListenerImplementor")]
		internal sealed partial class IOnItemGestureListenerImplementor : global::Java.Lang.Object, IOnItemGestureListener {
			object sender;

			public IOnItemGestureListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/jalmerel/layers/marker/ItemizedLayer_OnItemGestureListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public bool OnItemLongPress (int p0, global::Java.Lang.Object p1)
			{
				var __h = OnItemLongPressHandler;
				if (__h == null)
					return false;

				var __e = new global::Org.Jalmerel.Layers.Marker.ItemizedLayer.ItemLongPressEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			public EventHandler<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.ItemLongPressEventArgs> OnItemLongPressHandler;


			public bool OnItemSingleTapUp (int p0, global::Java.Lang.Object p1)
			{
				var __h = OnItemSingleTapUpHandler;
				if (__h == null)
					return false;

				var __e = new global::Org.Jalmerel.Layers.Marker.ItemizedLayer.ItemSingleTapUpEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			public EventHandler<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.ItemSingleTapUpEventArgs> OnItemSingleTapUpHandler;

			/// <summary>
			/// An implementor for which this is true answers false to both callbacks.
			/// </summary>
			internal static bool __IsEmpty (global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListenerImplementor value)
			{
				return value.OnItemLongPressHandler == null && value.OnItemSingleTapUpHandler == null;
			}
		}
	}
}
