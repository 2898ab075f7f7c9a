/*
 * Wraps Java objects that implement the Drawable interface when no more specific managed type is
 * known for them. The constructor checks the handle against the interface and then keeps a global
 * reference to the object's runtime class. Style uses that reference to find and call getStyle,
 * and Dispose releases it. n_GetStyle is the reverse path, which lets Java call getStyle on a
 * managed IDrawable.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector.Geometries {
	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/geometries/Drawable", DoNotGenerateAcw=true)]
	internal class IDrawableInvoker : global::Java.Lang.Object, global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable {

		/// <summary>
		/// The interface class is resolved once, when this type is first used. Validate tests every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/Drawable");

		/// <summary>
		/// Per-instance global reference to the wrapped object's actual class, not to the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDrawableInvoker); }
		}

		/// <summary>Creates a new instance of the IDrawable type that can be used to return types that are unknown at compile time.</summary>
		/// <returns>A IDrawable instance for the given handle.</returns>
		/// <param name="handle">An IntPtr to an existing instance of IDrawable.</param>
		/// <param name="transfer">Whether or not the caller owns the handle.</param>
		public static global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor stores the handle, so a wrapper never ends up
			// holding an object that does not implement Drawable.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.vector.geometries.Drawable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference and sets it to zero, so a repeated Dispose does not delete
			// it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would be freed at the end of the native frame. It is
			// promoted to a global reference and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer without taking ownership of the handle and
		/// returns that peer's Style as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is kept per instance because class_ref can differ from one instance to the
		/// next.
		/// </summary>
		IntPtr id_getStyle;
		public unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style Style {
			get {
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStyle), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
