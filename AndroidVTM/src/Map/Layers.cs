// Binding of the Java type org.jalmerel.map.Layers (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Map {

	[global::Android.Runtime.Register ("org/jalmerel/map/Layers", DoNotGenerateAcw=true)]
	public partial class Layers : global::Java.Lang.Object {

		static IntPtr id_add_Lorg_jalmerel_layers_Layer_;
		/// <summary>
		/// Returns Java's boolean result unchanged.
		/// </summary>
		[Register ("add", "(Lorg/jalmerel/layers/Layer;)Z", "")]
		public unsafe bool Add (global::Org.Jalmerel.Layers.Layer layer)
		{
			if (id_add_Lorg_jalmerel_layers_Layer_ == IntPtr.Zero)
				id_add_Lorg_jalmerel_layers_Layer_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/layers/Layer;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (layer);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_add_Lorg_jalmerel_layers_Layer_, __args);
			} finally {
				// The layer stays reachable until the call returns, because the argument array
				// holds only its handle.
				GC.KeepAlive (layer);
			}
		}

		static IntPtr id_add_ILorg_jalmerel_layers_Layer_;
		/// <summary>
		/// The index overload returns nothing. The index is passed through as a Java int without
		/// any check here.
		/// </summary>
		[Register ("add", "(ILorg/jalmerel/layers/Layer;)V", "")]
		public unsafe void Add (int index, global::Org.Jalmerel.Layers.Layer layer)
		{
			if (id_add_ILorg_jalmerel_layers_Layer_ == IntPtr.Zero)
				id_add_ILorg_jalmerel_layers_Layer_ = JNIEnv.GetMethodID (class_ref, "add", "(ILorg/jalmerel/layers/Layer;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (index);
				__args [1] = new JValue (layer);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_add_ILorg_jalmerel_layers_Layer_, __args);
			} finally {
				GC.KeepAlive (layer);
			}
		}

		static IntPtr id_remove_Ljava_lang_Object_;
		/// <summary>
		/// The Java signature takes Object, so this binds the remove-by-element overload, not a
		/// remove by index. The managed parameter narrows the argument to Layer.
		/// </summary>
		[Register ("remove", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Remove (global::Org.Jalmerel.Layers.Layer layer)
		{
			if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (layer);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_remove_Ljava_lang_Object_, __args);
			} finally {
				GC.KeepAlive (layer);
			}
		}

		static IntPtr id_contains_Ljava_lang_Object_;
		/// <summary>
		/// Same Object signature as remove, so it matches by element.
		/// </summary>
		[Register ("contains", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Contains (global::Org.Jalmerel.Layers.Layer layer)
		{
			if (id_contains_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (layer);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_contains_Ljava_lang_Object_, __args);
			} finally {
				GC.KeepAlive (layer);
			}
		}

		static IntPtr id_indexOf_Ljava_lang_Object_;
		/// <summary>
		/// Also bound by its Object signature. The int is Java's result, returned unchanged.
		/// </summary>
		[Register ("indexOf", "(Ljava/lang/Object;)I", "")]
		public unsafe int IndexOf (global::Org.Jalmerel.Layers.Layer layer)
		{
			if (id_indexOf_Ljava_lang_Object_ == IntPtr.Zero)
				id_indexOf_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "indexOf", "(Ljava/lang/Object;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (layer);
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_indexOf_Ljava_lang_Object_, __args);
			} finally {
				GC.KeepAlive (layer);
			}
		}

		static IntPtr id_get_I;
		[Register ("get", "(I)Lorg/jalmerel/layers/Layer;", "")]
		public unsafe global::Org.Jalmerel.Layers.Layer Get (int index)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lorg/jalmerel/layers/Layer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Layer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_clear;
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// clear takes no arguments, so there is nothing to marshal or keep alive.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/map/Layers", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Layers); }
		}

		protected Layers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
