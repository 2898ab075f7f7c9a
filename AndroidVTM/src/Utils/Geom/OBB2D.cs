/*
 * Exposes the Java class org.jalmerel.utils.geom.OBB2D and its nested Vec2 class to C#, forwarding
 * each member to Java through JNI. Each constructor allocates the Java object, binds it to this
 * wrapper's Handle and only then runs the Java constructor. Instance methods call the Java method
 * on that Handle, and Vec reads or writes the Java "vec" float array field. Class references and
 * method or field IDs are looked up on first use and cached in static fields, so later calls skip
 * the lookup. Vec2 has only static helpers: each copies a managed float array into a new Java
 * array, calls Java, and copies the elements back into the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']"
	[global::Android.Runtime.Register("org/jalmerel/utils/geom/OBB2D", DoNotGenerateAcw=true)]
	public class OBB2D : global::Java.Lang.Object
	{


		/// <summary>
		/// Cached JNI ID of the Java field "vec". It stays zero until the first get or set of Vec
		/// looks it up, and then both accessors reuse it.
		/// </summary>
		static IntPtr vec_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/field[@name='vec']"
		[Register ("vec")]
		public IList<float> Vec {
			get {
				// "[F" is the JNI type signature for float[]. It must match the Java field's
				// declared type or GetFieldID fails.
				if (vec_jfieldId == IntPtr.Zero)
					vec_jfieldId = JNIEnv.GetFieldID (class_ref, "vec", "[F");
				// GetObjectField returns a local reference. The next line passes it with
				// TransferLocalRef, so the conversion takes ownership of that reference and this
				// getter does not delete it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, vec_jfieldId);
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (vec_jfieldId == IntPtr.Zero)
					vec_jfieldId = JNIEnv.GetFieldID (class_ref, "vec", "[F");
				// ToLocalJniHandle builds a Java float[] from value and returns a local reference
				// that this setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, vec_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even when SetField throws.
					// The Java field holds its own reference to the array, so this deletion does
					// not clear the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Process-wide cache of the Java class handle. FindClass fills it through the ref argument
		/// on first use of class_ref, and all OBB2D instances share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// After the first lookup has stored a handle in java_class_handle, that cached
				// handle is returned.
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/OBB2D", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds. The methods below compare GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OBB2D); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. It adopts
		/// javaReference under the given ownership and creates no new Java instance.
		/// </summary>
		protected OBB2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/constructor[@name='OBB2D' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OBB2D ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, for example when an existing
			// Java object is being wrapped, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the Java class registered for that
				// subclass, found from GetType(), so that Java-side calls can reach its overrides.
				// The cached OBB2D constructor ID below would build only a plain OBB2D.
				if (GetType () != typeof (OBB2D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation has two phases. StartCreateInstance only allocates, SetHandle binds
					// the result to this wrapper, and FinishCreateInstance then runs the Java
					// constructor. Any call the Java constructor makes into an overridden method
					// therefore already finds this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is cached only for the exact OBB2D type. The subclass branch above passes
				// a signature string instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes four floats, passed in the order cx, cy,
		/// width, height.
		/// </summary>
		static IntPtr id_ctor_FFFF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/constructor[@name='OBB2D' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe OBB2D (float cx, float cy, float width, float height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack buffer lives only for this constructor call. That is enough because
				// both JNI calls finish before it returns. Slot order must match the four F
				// entries of "(FFFF)V".
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (cx);
				__args [1] = new JValue (cy);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				// The subclass branch passes the same four values, so a derived type is built with
				// identical arguments.
				if (GetType () != typeof (OBB2D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(FFFF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FFFF)V", __args);
					return;
				}

				if (id_ctor_FFFF == IntPtr.Zero)
					id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFF, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the constructor taking four floats and two doubles. Overload example: new
		/// OBB2D(0, 0, 4, 2, 1.0, 0.0) selects this one, because the double literals cannot convert
		/// implicitly to float.
		/// </summary>
		static IntPtr id_ctor_FFFFDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/constructor[@name='OBB2D' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
		[Register (".ctor", "(FFFFDD)V", "")]
		public unsafe OBB2D (float cx, float cy, float width, float height, double acos, double asin)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots 4 and 5 hold doubles. JValue keeps them at double width, matching the two
				// D entries in "(FFFFDD)V".
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (cx);
				__args [1] = new JValue (cy);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (acos);
				__args [5] = new JValue (asin);
				if (GetType () != typeof (OBB2D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(FFFFDD)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FFFFDD)V", __args);
					return;
				}

				if (id_ctor_FFFFDD == IntPtr.Zero)
					id_ctor_FFFFDD = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFFDD)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFFDD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFFDD, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the six-float constructor. Here dx and dy sit in positions 3 and 4, and
		/// width and height move to 5 and 6, unlike the four-float constructor. Since every
		/// parameter is float, swapping them compiles without warning. Example: new OBB2D(0f, 0f,
		/// 1f, 0f, 4f, 2f) selects this overload.
		/// </summary>
		static IntPtr id_ctor_FFFFFF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/constructor[@name='OBB2D' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register (".ctor", "(FFFFFF)V", "")]
		public unsafe OBB2D (float cx, float cy, float dx, float dy, float width, float height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slot order cx, cy, dx, dy, width, height is the same one the instance method
				// Set uses below.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (cx);
				__args [1] = new JValue (cy);
				__args [2] = new JValue (dx);
				__args [3] = new JValue (dy);
				__args [4] = new JValue (width);
				__args [5] = new JValue (height);
				if (GetType () != typeof (OBB2D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(FFFFFF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FFFFFF)V", __args);
					return;
				}

				if (id_ctor_FFFFFF == IntPtr.Zero)
					id_ctor_FFFFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFFFF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFFFF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFFFF, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets Java call overlaps back into managed code. It is built once by
		/// the handler below.
		/// </summary>
		static Delegate cb_overlaps_Lorg_jalmerel_utils_geom_OBB2D_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Overlaps. The runtime calls it when a
		/// managed subclass that overrides Overlaps is registered with Java, and binds the returned
		/// delegate as the native callback.
		/// </summary>
		static Delegate GetOverlaps_Lorg_jalmerel_utils_geom_OBB2D_Handler ()
		{
			if (cb_overlaps_Lorg_jalmerel_utils_geom_OBB2D_ == null)
				cb_overlaps_Lorg_jalmerel_utils_geom_OBB2D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Overlaps_Lorg_jalmerel_utils_geom_OBB2D_);
			return cb_overlaps_Lorg_jalmerel_utils_geom_OBB2D_;
		}

		/// <summary>
		/// Runs when Java calls overlaps on an object whose managed type overrides it. Both handles
		/// are mapped to managed wrappers with DoNotTransfer, because the JNI caller still owns
		/// those references. The virtual call then reaches the override.
		/// </summary>
		static bool n_Overlaps_Lorg_jalmerel_utils_geom_OBB2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Jalmerel.Utils.Geom.OBB2D __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.OBB2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Utils.Geom.OBB2D other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.OBB2D> (native_other, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Overlaps (other);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java's overlaps, which takes one OBB2D and returns Z, a JNI boolean.
		/// </summary>
		static IntPtr id_overlaps_Lorg_jalmerel_utils_geom_OBB2D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/method[@name='overlaps' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.geom.OBB2D']]"
		[Register ("overlaps", "(Lorg/jalmerel/utils/geom/OBB2D;)Z", "GetOverlaps_Lorg_jalmerel_utils_geom_OBB2D_Handler")]
		public unsafe virtual bool Overlaps (global::Org.Jalmerel.Utils.Geom.OBB2D other)
		{
			if (id_overlaps_Lorg_jalmerel_utils_geom_OBB2D_ == IntPtr.Zero)
				id_overlaps_Lorg_jalmerel_utils_geom_OBB2D_ = JNIEnv.GetMethodID (class_ref, "overlaps", "(Lorg/jalmerel/utils/geom/OBB2D;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (other);
			bool __ret;
			// When the runtime type is exactly OBB2D, a normal virtual call is used. For a managed
			// subclass the call is non-virtual on the OBB2D Java class, because a virtual call
			// would reach the subclass's Java peer and re-enter the managed override. A
			// base.Overlaps call from that override would then recurse without end.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_overlaps_Lorg_jalmerel_utils_geom_OBB2D_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overlaps", "(Lorg/jalmerel/utils/geom/OBB2D;)Z"), __args);
			// Keeps other reachable until the Java call has returned, so its wrapper cannot be
			// finalized and its handle released while Java still uses it.
			GC.KeepAlive (other);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for set, built the same way as the one for overlaps.
		/// </summary>
		static Delegate cb_set_FFFFFF;
#pragma warning disable 0169
		static Delegate GetSet_FFFFFFHandler ()
		{
			if (cb_set_FFFFFF == null)
				cb_set_FFFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, float, float>) n_Set_FFFFFF);
			return cb_set_FFFFFF;
		}

		/// <summary>
		/// Forwards the six floats from Java unchanged and in the same order, so an override of Set
		/// receives exactly what the Java caller passed.
		/// </summary>
		static void n_Set_FFFFFF (IntPtr jnienv, IntPtr native__this, float cx, float cy, float dx, float dy, float width, float height)
		{
			global::Org.Jalmerel.Utils.Geom.OBB2D __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.OBB2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (cx, cy, dx, dy, width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the instance method set. Its argument order matches the six-float
		/// constructor: cx, cy, dx, dy, width, height.
		/// </summary>
		static IntPtr id_set_FFFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/method[@name='set' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("set", "(FFFFFF)V", "GetSet_FFFFFFHandler")]
		public unsafe virtual void Set (float cx, float cy, float dx, float dy, float width, float height)
		{
			if (id_set_FFFFFF == IntPtr.Zero)
				id_set_FFFFFF = JNIEnv.GetMethodID (class_ref, "set", "(FFFFFF)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (cx);
			__args [1] = new JValue (cy);
			__args [2] = new JValue (dx);
			__args [3] = new JValue (dy);
			__args [4] = new JValue (width);
			__args [5] = new JValue (height);
			// Same dispatch rule as Overlaps. The non-virtual path looks its method ID up from
			// ThresholdClass on every call instead of using the cached ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_set_FFFFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFFFFF)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setNormalized, which carries seven floats.
		/// </summary>
		static Delegate cb_setNormalized_FFFFFFF;
#pragma warning disable 0169
		static Delegate GetSetNormalized_FFFFFFFHandler ()
		{
			if (cb_setNormalized_FFFFFFF == null)
				cb_setNormalized_FFFFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, float, float, float>) n_SetNormalized_FFFFFFF);
			return cb_setNormalized_FFFFFFF;
		}

		/// <summary>
		/// Passes the seven floats to SetNormalized in the order received, so the last value the
		/// Java caller passed arrives as the dy parameter.
		/// </summary>
		static void n_SetNormalized_FFFFFFF (IntPtr jnienv, IntPtr native__this, float cx, float cy, float vx, float vy, float width, float height, float dy)
		{
			global::Org.Jalmerel.Utils.Geom.OBB2D __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.OBB2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNormalized (cx, cy, vx, vy, width, height, dy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setNormalized. "(FFFFFFF)V" has seven F entries, one per parameter.
		/// </summary>
		static IntPtr id_setNormalized_FFFFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D']/method[@name='setNormalized' and count(parameter)=7 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float']]"
		[Register ("setNormalized", "(FFFFFFF)V", "GetSetNormalized_FFFFFFFHandler")]
		public unsafe virtual void SetNormalized (float cx, float cy, float vx, float vy, float width, float height, float dy)
		{
			if (id_setNormalized_FFFFFFF == IntPtr.Zero)
				id_setNormalized_FFFFFFF = JNIEnv.GetMethodID (class_ref, "setNormalized", "(FFFFFFF)V");
			// Seven slots are filled in parameter order. For example, SetNormalized(1, 2, 0, 1, 4,
			// 2, 0) puts 1 in __args[0] and the final 0 in __args[6].
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (cx);
			__args [1] = new JValue (cy);
			__args [2] = new JValue (vx);
			__args [3] = new JValue (vy);
			__args [4] = new JValue (width);
			__args [5] = new JValue (height);
			__args [6] = new JValue (dy);
			// Same virtual versus non-virtual choice as Set and Overlaps.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setNormalized_FFFFFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNormalized", "(FFFFFFF)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']"
		[global::Android.Runtime.Register ("org/jalmerel/utils/geom/OBB2D$Vec2", DoNotGenerateAcw=true)]
		public class Vec2 : global::Java.Lang.Object {

			/// <summary>
			/// Vec2 keeps its own cached class handle. This static field hides the outer OBB2D
			/// field of the same name, so the two caches never mix.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// "$" separates the nested class name from its enclosing class in the JVM
					// binary name.
					return JNIEnv.FindClass ("org/jalmerel/utils/geom/OBB2D$Vec2", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Vec2); }
			}

			/// <summary>
			/// Wraps an existing Java Vec2 object under the given ownership, the same way the OBB2D
			/// wrapping constructor does.
			/// </summary>
			protected Vec2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/constructor[@name='OBB2D.Vec2' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Vec2 ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound, as in the OBB2D constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass of Vec2 gets a Java object of its own registered class,
					// and the same two-phase creation is used.
					if (GetType () != typeof (Vec2)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Add and all helpers below it are static. They call through GetStaticMethodID and the
			/// class reference, so no Vec2 instance or Handle is needed.
			/// </summary>
			static IntPtr id_add_arrayFIII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='add' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("add", "([FIII)V", "")]
			public static unsafe void Add (float[] v, int r, int a, int b)
			{
				if (id_add_arrayFIII == IntPtr.Zero)
					id_add_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "add", "([FIII)V");
				// NewArray creates a Java float[] holding the elements of v. Java works on that
				// array, not on v itself.
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_v);
					// r, a and b are passed as ints unchanged. Add(v, 0, 2, 4) sends exactly 0, 2
					// and 4 to Java.
					__args [1] = new JValue (r);
					__args [2] = new JValue (a);
					__args [3] = new JValue (b);
					JNIEnv.CallStaticVoidMethod (class_ref, id_add_arrayFIII, __args);
				} finally {
					// The copy-back writes the Java array's elements into v, so changes Java made
					// become visible to the caller. The local reference is then deleted. Both
					// steps happen only when v is non-null.
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}

			/// <summary>
			/// Cached ID of the static dot, which returns F, a float. The same copy-back still runs
			/// after the value is obtained.
			/// </summary>
			static IntPtr id_dot_arrayFII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='dot' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("dot", "([FII)F", "")]
			public static unsafe float Dot (float[] v, int a, int b)
			{
				if (id_dot_arrayFII == IntPtr.Zero)
					id_dot_arrayFII = JNIEnv.GetStaticMethodID (class_ref, "dot", "([FII)F");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (a);
					__args [2] = new JValue (b);
					// __ret is taken before the finally block runs, so the copy-back into v cannot
					// change the returned value.
					float __ret =  JNIEnv.CallStaticFloatMethod (class_ref, id_dot_arrayFII, __args);
					return __ret;
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
					}
					GC.KeepAlive (v);
				}
			}

			/// <summary>
			/// Cached ID of the static length. It takes one int position and returns a float, using
			/// the same copy-in and copy-back steps as Dot.
			/// </summary>
			static IntPtr id_length_arrayFI;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='length' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
			[Register ("length", "([FI)F", "")]
			public static unsafe float Length (float[] v, int pos)
			{
				if (id_length_arrayFI == IntPtr.Zero)
					id_length_arrayFI = JNIEnv.GetStaticMethodID (class_ref, "length", "([FI)F");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					float __ret =  JNIEnv.CallStaticFloatMethod (class_ref, id_length_arrayFI, __args);
					return __ret;
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
					}
					GC.KeepAlive (v);
				}
			}

			/// <summary>
			/// Cached ID of lengthSquared. Its marshalling is identical to Length, with only the
			/// Java method name differing.
			/// </summary>
			static IntPtr id_lengthSquared_arrayFI;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='lengthSquared' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
			[Register ("lengthSquared", "([FI)F", "")]
			public static unsafe float LengthSquared (float[] v, int pos)
			{
				if (id_lengthSquared_arrayFI == IntPtr.Zero)
					id_lengthSquared_arrayFI = JNIEnv.GetStaticMethodID (class_ref, "lengthSquared", "([FI)F");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					float __ret =  JNIEnv.CallStaticFloatMethod (class_ref, id_lengthSquared_arrayFI, __args);
					return __ret;
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
					}
					GC.KeepAlive (v);
				}
			}

			/// <summary>
			/// Cached ID of mul, which takes the array, an int position and a float a. Any result
			/// reaches the caller only through the copy-back into v.
			/// </summary>
			static IntPtr id_mul_arrayFIF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='mul' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
			[Register ("mul", "([FIF)V", "")]
			public static unsafe void Mul (float[] v, int pos, float a)
			{
				if (id_mul_arrayFIF == IntPtr.Zero)
					id_mul_arrayFIF = JNIEnv.GetStaticMethodID (class_ref, "mul", "([FIF)V");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					__args [2] = new JValue (a);
					JNIEnv.CallStaticVoidMethod (class_ref, id_mul_arrayFIF, __args);
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}

			/// <summary>
			/// Cached ID of normalize. It returns nothing, so any change Java makes to the array
			/// reaches v only through the copy-back in finally.
			/// </summary>
			static IntPtr id_normalize_arrayFI;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='normalize' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
			[Register ("normalize", "([FI)V", "")]
			public static unsafe void Normalize (float[] v, int pos)
			{
				if (id_normalize_arrayFI == IntPtr.Zero)
					id_normalize_arrayFI = JNIEnv.GetStaticMethodID (class_ref, "normalize", "([FI)V");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					JNIEnv.CallStaticVoidMethod (class_ref, id_normalize_arrayFI, __args);
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}

			/// <summary>
			/// Cached ID of normalizeSquared, marshalled exactly like Normalize.
			/// </summary>
			static IntPtr id_normalizeSquared_arrayFI;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='normalizeSquared' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
			[Register ("normalizeSquared", "([FI)V", "")]
			public static unsafe void NormalizeSquared (float[] v, int pos)
			{
				if (id_normalizeSquared_arrayFI == IntPtr.Zero)
					id_normalizeSquared_arrayFI = JNIEnv.GetStaticMethodID (class_ref, "normalizeSquared", "([FI)V");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					JNIEnv.CallStaticVoidMethod (class_ref, id_normalizeSquared_arrayFI, __args);
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}

			/// <summary>
			/// Cached ID of the static set on Vec2, separate from OBB2D's instance Set. Set(v, 2,
			/// 3f, 4f) passes position 2 and the values 3 and 4 to Java.
			/// </summary>
			static IntPtr id_set_arrayFIFF;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
			[Register ("set", "([FIFF)V", "")]
			public static unsafe void Set (float[] v, int pos, float x, float y)
			{
				if (id_set_arrayFIFF == IntPtr.Zero)
					id_set_arrayFIFF = JNIEnv.GetStaticMethodID (class_ref, "set", "([FIFF)V");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (pos);
					__args [2] = new JValue (x);
					__args [3] = new JValue (y);
					JNIEnv.CallStaticVoidMethod (class_ref, id_set_arrayFIFF, __args);
				} finally {
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}

			/// <summary>
			/// Cached ID of sub, which takes the same array-plus-three-int arguments as Add.
			/// </summary>
			static IntPtr id_sub_arrayFIII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='OBB2D.Vec2']/method[@name='sub' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("sub", "([FIII)V", "")]
			public static unsafe void Sub (float[] v, int r, int a, int b)
			{
				if (id_sub_arrayFIII == IntPtr.Zero)
					id_sub_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "sub", "([FIII)V");
				IntPtr native_v = JNIEnv.NewArray (v);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_v);
					__args [1] = new JValue (r);
					__args [2] = new JValue (a);
					__args [3] = new JValue (b);
					JNIEnv.CallStaticVoidMethod (class_ref, id_sub_arrayFIII, __args);
				} finally {
					// Because this runs in finally, a Java exception still copies the elements
					// back into v and releases the local reference.
					if (v != null) {
						JNIEnv.CopyArray (native_v, v);
						JNIEnv.DeleteLocalRef (native_v);
						GC.KeepAlive (v);
					}
				}
			}
		}
	}
}
