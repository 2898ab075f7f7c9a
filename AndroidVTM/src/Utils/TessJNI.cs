/*
 * Forwards C# calls to a Java object through JNI so C# code can add contours, run a tessellate
 * call and read element and vertex data back out of that object. Each managed member looks up and
 * caches a JNI method ID against the cached class reference. It then copies managed arrays into
 * new Java arrays, invokes the Java method, and copies those Java arrays back, which is how output
 * parameters get filled. The static n_ methods run the other way: when Java calls a method on an
 * object whose managed subclass overrides it, they find the managed peer, copy arrays in, call the
 * virtual member and copy changes back. The two nested classes carry integer constants that can be
 * passed as the two int arguments of Tesselate(int, int). The wrapper itself enforces no call
 * order and checks no argument.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/TessJNI", DoNotGenerateAcw=true)]
	public class TessJNI : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.ElementType']"
		[global::Android.Runtime.Register ("org/jalmerel/utils/TessJNI$ElementType", DoNotGenerateAcw=true)]
		public sealed class ElementType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.ElementType']/field[@name='BOUNDARY_CONTOURS']"
			[Register ("BOUNDARY_CONTOURS")]
			public const int BoundaryContours = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.ElementType']/field[@name='CONNECTED_POLYGONS']"
			[Register ("CONNECTED_POLYGONS")]
			public const int ConnectedPolygons = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.ElementType']/field[@name='POLYGONS']"
			[Register ("POLYGONS")]
			public const int Polygons = (int) 0;

			/// <summary>
			/// Cached JNI class reference for the nested Java class. It starts at zero and is
			/// filled on the first class_ref read. The constants above (0 to 2) are compile-time
			/// ints, so reading them never touches this handle or the JVM.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks the class up by its JNI name on first use and stores the result in
			/// java_class_handle through the ref argument. Later reads return the stored handle
			/// without a new lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/TessJNI$ElementType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports to the Java.Lang.Object base which Java class this managed type binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Paired with ThresholdClass: this is the exact managed type whose calls can go
			/// straight to that Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ElementType); }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a Java object. The transfer
			/// argument decides whether this peer takes over that reference or leaves it with the
			/// caller.
			/// </summary>
			internal ElementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// JNI ID of the no-argument Java constructor. It stays zero until the first
			/// construction reaches the lookup below.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.ElementType']/constructor[@name='TessJNI.ElementType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ElementType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already attached to this peer, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;
				// For a managed subclass, the Java instance is created from GetType() with the
				// "()V" signature rather than from class_ref and the cached ID.
				if (GetType () != typeof (ElementType)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Looks the ID up once and reuses it afterwards. "<init>" with "()V" is the JNI
				// name and signature of a constructor that takes no arguments.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef makes this peer take ownership of that reference, so the caller
				// has nothing left to delete.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It must come after
				// SetHandle, because it works on the Handle that SetHandle just stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']"
		[global::Android.Runtime.Register ("org/jalmerel/utils/TessJNI$WindingRule", DoNotGenerateAcw=true)]
		public sealed class WindingRule : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/field[@name='ABS_GEQ_TWO']"
			[Register ("ABS_GEQ_TWO")]
			public const int AbsGeqTwo = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/field[@name='NEGATIVE']"
			[Register ("NEGATIVE")]
			public const int Negative = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/field[@name='NONZERO']"
			[Register ("NONZERO")]
			public const int Nonzero = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/field[@name='ODD']"
			[Register ("ODD")]
			public const int Odd = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/field[@name='POSITIVE']"
			[Register ("POSITIVE")]
			public const int Positive = (int) 2;

			/// <summary>
			/// Same lazy class caching as in ElementType, but against the WindingRule class name.
			/// The five constants 0 to 4 above are plain ints and never need this handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/TessJNI$WindingRule", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WindingRule); }
			}

			/// <summary>
			/// Wraps a WindingRule reference that already exists on the Java side, with ownership
			/// decided by transfer.
			/// </summary>
			internal WindingRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for WindingRule, kept apart from ElementType's id_ctor because each
			/// ID belongs to its own Java class.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI.WindingRule']/constructor[@name='TessJNI.WindingRule' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public WindingRule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType () != typeof (WindingRule)) {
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
			}

		}
		/// <summary>
		/// Cached JNI class reference for org/jalmerel/utils/TessJNI. Every method ID below is
		/// resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every id_ field below is resolved against this class on first use. The Java class must
		/// therefore be loadable before any member other than the nested constants is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/TessJNI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType. When the two differ, a managed
		/// subclass is in play and calls go nonvirtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type for which the cached method IDs can be called virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TessJNI); }
		}

		/// <summary>
		/// Lets subclasses and the runtime wrap an existing Java TessJNI reference without running
		/// any Java constructor.
		/// </summary>
		protected TessJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/constructor[@name='TessJNI' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TessJNI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when the runtime
			// built this peer around an object that came from Java.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass needs an instance of its own Java class, which is found from
			// GetType(). The "()V" signature picks that class's no-argument constructor.
			if (GetType () != typeof (TessJNI)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Exact TessJNI path. The cached ID here is distinct from id_ctor_I, which holds the
			// one-int constructor overload.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Finishes construction of the object allocated in the previous step, which now
			// belongs to this peer through Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the "(I)V" overload, a constructor that takes one Java int.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/constructor[@name='TessJNI' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe TessJNI (int bucketSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the no-argument constructor, taken before any argument
			// marshalling.
			if (Handle != IntPtr.Zero)
				return;

			// Holds one JValue per Java argument on the stack. It is valid only until this
			// constructor returns, which is enough because both create calls below finish first.
			JValue* __args = stackalloc JValue [1];
			// bucketSize goes across as a Java int unchanged. There is no range check here, so
			// zero or negative values reach the Java constructor as given.
			__args [0] = new JValue (bucketSize);
			// For a subclass, the same __args go to both StartCreateInstance and
			// FinishCreateInstance, so the subclass's constructor receives bucketSize.
			if (GetType () != typeof (TessJNI)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}
			// Looked up only on the exact-type path; the subclass path resolves its constructor
			// from the signature string instead.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with bucketSize, using the argument block built above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed path of getElementCount. Holding it in a
		/// static field keeps the delegate handed to native code reachable.
		/// </summary>
		static Delegate cb_getElementCount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on ElementCount. The runtime calls
		/// it when a managed subclass overrides the property and Java needs a native entry point.
		/// The delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetElementCountHandler ()
		{
			if (cb_getElementCount == null)
				cb_getElementCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetElementCount);
			return cb_getElementCount;
		}

		/// <summary>
		/// Runs when Java calls getElementCount on an object backed by a managed subclass.
		/// GetObject finds the managed peer for the Java this without taking over the reference.
		/// The read goes through the virtual property, so Java receives the override's value.
		/// </summary>
		static int n_GetElementCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElementCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getElementCount, shared by all exact TessJNI instances.
		/// </summary>
		static IntPtr id_getElementCount;
		/// <summary>
		/// Asks the Java object for the count on every read; the managed side caches nothing, so
		/// the value is whatever the Java object holds at that moment.
		/// </summary>
		public virtual unsafe int ElementCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getElementCount' and count(parameter)=0]"
			[Register ("getElementCount", "()I", "GetGetElementCountHandler")]
			get {
				// One-time lookup. "()I" means no arguments and an int result.
				if (id_getElementCount == IntPtr.Zero)
					id_getElementCount = JNIEnv.GetMethodID (class_ref, "getElementCount", "()I");
				try {

					// An exact TessJNI calls virtually through the cached ID. For a subclass, the
					// nonvirtual call targets the Java implementation in ThresholdClass, so a base
					// call from an override reaches Java code instead of coming back to the
					// override. That method ID is looked up again on each call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getElementCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getVertexCount, built on first request.
		/// </summary>
		static Delegate cb_getVertexCount;
#pragma warning disable 0169
		static Delegate GetGetVertexCountHandler ()
		{
			if (cb_getVertexCount == null)
				cb_getVertexCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVertexCount);
			return cb_getVertexCount;
		}

		/// <summary>
		/// Same peer lookup as n_GetElementCount, returning the override's VertexCount to the Java
		/// caller.
		/// </summary>
		static int n_GetVertexCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VertexCount;
		}
#pragma warning restore 0169

		static IntPtr id_getVertexCount;
		/// <summary>
		/// Read fresh from the Java object on every access, exactly like ElementCount.
		/// </summary>
		public virtual unsafe int VertexCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getVertexCount' and count(parameter)=0]"
			[Register ("getVertexCount", "()I", "GetGetVertexCountHandler")]
			get {
				if (id_getVertexCount == IntPtr.Zero)
					id_getVertexCount = JNIEnv.GetMethodID (class_ref, "getVertexCount", "()I");
				try {

					// Same virtual or nonvirtual choice as ElementCount, keyed on whether a
					// managed subclass is in play.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVertexCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument addContour2D overload. Each overload has its own
		/// cache because JNI tells overloads apart only by signature.
		/// </summary>
		static Delegate cb_addContour2D_arrayF;
#pragma warning disable 0169
		static Delegate GetAddContour2D_arrayFHandler ()
		{
			if (cb_addContour2D_arrayF == null)
				cb_addContour2D_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContour2D_arrayF);
			return cb_addContour2D_arrayF;
		}

		/// <summary>
		/// Java-to-managed path. The Java array is copied into a new managed float[] before the
		/// override runs, and copied back afterwards so any edits the override makes to points show
		/// up in the Java caller's array.
		/// </summary>
		static void n_AddContour2D_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_points)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the Java array reference with the JNI caller; only
			// the array's contents are copied.
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddContour2D (points);
			// Skipped when points is null, so a null argument passes through with no copy-back.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		static IntPtr id_addContour2D_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='addContour2D' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("addContour2D", "([F)V", "GetAddContour2D_arrayFHandler")]
		public virtual unsafe void AddContour2D (float[] points)
		{
			// "([F)V" means one float array argument and a void result.
			if (id_addContour2D_arrayF == IntPtr.Zero)
				id_addContour2D_arrayF = JNIEnv.GetMethodID (class_ref, "addContour2D", "([F)V");
			// Copies the whole managed array into a new Java float array and returns a local
			// reference. Edits the Java method makes land in that copy, not in points, until the
			// copy-back in finally. For example, a points array of 6 floats becomes a 6-element
			// Java array.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_points);
				// The argument block holds only the array reference; the virtual or nonvirtual
				// choice follows the same rule as ElementCount.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addContour2D_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContour2D", "([F)V"), __args);
			} finally {
				// The finally block runs even if the Java call throws, so the copy-back and the
				// release still happen. It does nothing for a null points.
				if (points != null) {
					// Writes the Java array's contents back over points element by element. A Java
					// method that rewrites its argument is therefore visible to the C# caller.
					JNIEnv.CopyArray (native_points, points);
					// JNI local references are limited per native frame. Releasing each one here
					// stops repeated calls within one frame from piling them up.
					JNIEnv.DeleteLocalRef (native_points);
					// Keeps points reachable until both copies are done.
					GC.KeepAlive (points);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addContour2D overload that takes a float array and two ints.
		/// </summary>
		static Delegate cb_addContour2D_arrayFII;
#pragma warning disable 0169
		static Delegate GetAddContour2D_arrayFIIHandler ()
		{
			if (cb_addContour2D_arrayFII == null)
				cb_addContour2D_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddContour2D_arrayFII);
			return cb_addContour2D_arrayFII;
		}

		/// <summary>
		/// Same copy-in, call and copy-back order as n_AddContour2D_arrayF. offset and length reach
		/// the override unchanged.
		/// </summary>
		static void n_AddContour2D_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddContour2D (points, offset, length);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		static IntPtr id_addContour2D_arrayFII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='addContour2D' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("addContour2D", "([FII)V", "GetAddContour2D_arrayFIIHandler")]
		public virtual unsafe void AddContour2D (float[] points, int offset, int length)
		{
			// "([FII)V" means a float array, then two ints, with a void result.
			if (id_addContour2D_arrayFII == IntPtr.Zero)
				id_addContour2D_arrayFII = JNIEnv.GetMethodID (class_ref, "addContour2D", "([FII)V");
			// The whole points array is copied whatever offset and length say; picking the
			// sub-range is left to the Java method. For example, 10 floats with offset 2 and
			// length 6 still send all 10 floats plus the two ints.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				// The JValue slots follow the Java parameter order: [0] array reference, [1]
				// offset, [2] length. Swapping them would send values to the wrong parameters with
				// no error raised here.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_points);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addContour2D_arrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContour2D", "([FII)V"), __args);
			} finally {
				// Copy-back and release of the single Java array, with the same null rule as the
				// one-argument overload.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
					GC.KeepAlive (points);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addContour2D overload that takes an int array and a float array.
		/// </summary>
		static Delegate cb_addContour2D_arrayIarrayF;
#pragma warning disable 0169
		static Delegate GetAddContour2D_arrayIarrayFHandler ()
		{
			if (cb_addContour2D_arrayIarrayF == null)
				cb_addContour2D_arrayIarrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContour2D_arrayIarrayF);
			return cb_addContour2D_arrayIarrayF;
		}

		/// <summary>
		/// Converts both Java arrays to managed arrays, calls the override, and then copies each
		/// non-null array back on its own.
		/// </summary>
		static void n_AddContour2D_arrayIarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_index, IntPtr native_contour)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] index = (int[]) JNIEnv.GetArray (native_index, JniHandleOwnership.DoNotTransfer, typeof (int));
			float[] contour = (float[]) JNIEnv.GetArray (native_contour, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddContour2D (index, contour);
			if (index != null)
				JNIEnv.CopyArray (index, native_index);
			if (contour != null)
				JNIEnv.CopyArray (contour, native_contour);
		}
#pragma warning restore 0169

		static IntPtr id_addContour2D_arrayIarrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='addContour2D' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='float[]']]"
		[Register ("addContour2D", "([I[F)V", "GetAddContour2D_arrayIarrayFHandler")]
		public virtual unsafe void AddContour2D (int[] index, float[] contour)
		{
			// "([I[F)V" means an int array followed by a float array, with a void result.
			if (id_addContour2D_arrayIarrayF == IntPtr.Zero)
				id_addContour2D_arrayIarrayF = JNIEnv.GetMethodID (class_ref, "addContour2D", "([I[F)V");
			// index and contour become two independent Java copies. In finally, each one is copied
			// back and released separately.
			IntPtr native_index = JNIEnv.NewArray (index);
			IntPtr native_contour = JNIEnv.NewArray (contour);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_index);
				__args [1] = new JValue (native_contour);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addContour2D_arrayIarrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContour2D", "([I[F)V"), __args);
			} finally {
				// The two arrays are checked separately, so a null index does not stop contour
				// from being copied back and released, and the reverse holds too.
				if (index != null) {
					JNIEnv.CopyArray (native_index, index);
					JNIEnv.DeleteLocalRef (native_index);
				}
				if (contour != null) {
					JNIEnv.CopyArray (native_contour, contour);
					JNIEnv.DeleteLocalRef (native_contour);
					// Both managed arrays are kept reachable up to this point, after their Java
					// copies have been read back.
					GC.KeepAlive (index);
					GC.KeepAlive (contour);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument addContour2D overload.
		/// </summary>
		static Delegate cb_addContour2D_arrayIarrayFII;
#pragma warning disable 0169
		static Delegate GetAddContour2D_arrayIarrayFIIHandler ()
		{
			if (cb_addContour2D_arrayIarrayFII == null)
				cb_addContour2D_arrayIarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_AddContour2D_arrayIarrayFII);
			return cb_addContour2D_arrayIarrayFII;
		}

		/// <summary>
		/// idxStart and idxEnd arrive as plain ints and go to the override unchanged, next to the
		/// two converted arrays.
		/// </summary>
		static void n_AddContour2D_arrayIarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_index, IntPtr native_contour, int idxStart, int idxEnd)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] index = (int[]) JNIEnv.GetArray (native_index, JniHandleOwnership.DoNotTransfer, typeof (int));
			float[] contour = (float[]) JNIEnv.GetArray (native_contour, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.AddContour2D (index, contour, idxStart, idxEnd);
			if (index != null)
				JNIEnv.CopyArray (index, native_index);
			if (contour != null)
				JNIEnv.CopyArray (contour, native_contour);
		}
#pragma warning restore 0169

		static IntPtr id_addContour2D_arrayIarrayFII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='addContour2D' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("addContour2D", "([I[FII)V", "GetAddContour2D_arrayIarrayFIIHandler")]
		public virtual unsafe void AddContour2D (int[] index, float[] contour, int idxStart, int idxEnd)
		{
			// "([I[FII)V" means an int array, a float array and two ints, with a void result.
			if (id_addContour2D_arrayIarrayFII == IntPtr.Zero)
				id_addContour2D_arrayIarrayFII = JNIEnv.GetMethodID (class_ref, "addContour2D", "([I[FII)V");
			IntPtr native_index = JNIEnv.NewArray (index);
			IntPtr native_contour = JNIEnv.NewArray (contour);
			try {
				// The slot order must match the signature: [0] index, [1] contour, [2] idxStart,
				// [3] idxEnd.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_index);
				__args [1] = new JValue (native_contour);
				__args [2] = new JValue (idxStart);
				__args [3] = new JValue (idxEnd);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addContour2D_arrayIarrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addContour2D", "([I[FII)V"), __args);
			} finally {
				// The same per-array copy-back and release as the two-array overload.
				if (index != null) {
					JNIEnv.CopyArray (native_index, index);
					JNIEnv.DeleteLocalRef (native_index);
				}
				if (contour != null) {
					JNIEnv.CopyArray (native_contour, contour);
					JNIEnv.DeleteLocalRef (native_contour);
					GC.KeepAlive (index);
					GC.KeepAlive (contour);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of dispose.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// When Java calls dispose on an object backed by a managed subclass, this routes the call
		/// into the managed Dispose override.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// "()V" means no arguments and no result.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {

				// Only invokes the Java dispose method. Nothing in this member clears Handle or
				// releases the peer's Java reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the int[] overload of getElements.
		/// </summary>
		static Delegate cb_getElements_arrayIII;
#pragma warning disable 0169
		static Delegate GetGetElements_arrayIIIHandler ()
		{
			if (cb_getElements_arrayIII == null)
				cb_getElements_arrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GetElements_arrayIII);
			return cb_getElements_arrayIII;
		}

		/// <summary>
		/// The override fills _out; copying it back afterwards is what delivers the results to the
		/// Java caller's array.
		/// </summary>
		static void n_GetElements_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] _out = (int[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.GetElements (_out, offset, length);
			if (_out != null)
				JNIEnv.CopyArray (_out, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_getElements_arrayIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getElements' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getElements", "([III)V", "GetGetElements_arrayIIIHandler")]
		public virtual unsafe void GetElements (int[] @out, int offset, int length)
		{
			// "([III)V" means an int array and two ints, with a void result.
			if (id_getElements_arrayIII == IntPtr.Zero)
				id_getElements_arrayIII = JNIEnv.GetMethodID (class_ref, "getElements", "([III)V");
			// The output array is sent as a full copy, so its current contents reach Java too;
			// results come back through the copy in finally. For example, an int[12] with offset 0
			// and length 12 comes back holding whatever Java wrote into those slots.
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native__out);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getElements_arrayIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElements", "([III)V"), __args);
			} finally {
				// Without this copy-back, @out would keep its old values, because Java wrote only
				// into its own copy.
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the short[] overload of getElements, kept apart from the int[] one
		/// because the two JNI signatures differ.
		/// </summary>
		static Delegate cb_getElements_arraySII;
#pragma warning disable 0169
		static Delegate GetGetElements_arraySIIHandler ()
		{
			if (cb_getElements_arraySII == null)
				cb_getElements_arraySII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GetElements_arraySII);
			return cb_getElements_arraySII;
		}

		/// <summary>
		/// Same flow as n_GetElements_arrayIII, but using short arrays.
		/// </summary>
		static void n_GetElements_arraySII (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] _out = (short[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.GetElements (_out, offset, length);
			if (_out != null)
				JNIEnv.CopyArray (_out, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_getElements_arraySII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getElements' and count(parameter)=3 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getElements", "([SII)V", "GetGetElements_arraySIIHandler")]
		public virtual unsafe void GetElements (short[] @out, int offset, int length)
		{
			// "([SII)V" means a short array and two ints.
			if (id_getElements_arraySII == IntPtr.Zero)
				id_getElements_arraySII = JNIEnv.GetMethodID (class_ref, "getElements", "([SII)V");
			// Copies @out into a new Java short array; the results are read back into @out in
			// finally.
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native__out);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getElements_arraySII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElements", "([SII)V"), __args);
			} finally {
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getElementsWithInputVertexIds.
		/// </summary>
		static Delegate cb_getElementsWithInputVertexIds_arraySIII;
#pragma warning disable 0169
		static Delegate GetGetElementsWithInputVertexIds_arraySIIIHandler ()
		{
			if (cb_getElementsWithInputVertexIds_arraySIII == null)
				cb_getElementsWithInputVertexIds_arraySIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_GetElementsWithInputVertexIds_arraySIII);
			return cb_getElementsWithInputVertexIds_arraySIII;
		}

		/// <summary>
		/// dstOffset, offset and length go through unchanged, and dst is copied back so the Java
		/// caller sees what the override wrote.
		/// </summary>
		static void n_GetElementsWithInputVertexIds_arraySIII (IntPtr jnienv, IntPtr native__this, IntPtr native_dst, int dstOffset, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] dst = (short[]) JNIEnv.GetArray (native_dst, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.GetElementsWithInputVertexIds (dst, dstOffset, offset, length);
			if (dst != null)
				JNIEnv.CopyArray (dst, native_dst);
		}
#pragma warning restore 0169

		static IntPtr id_getElementsWithInputVertexIds_arraySIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getElementsWithInputVertexIds' and count(parameter)=4 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getElementsWithInputVertexIds", "([SIII)V", "GetGetElementsWithInputVertexIds_arraySIIIHandler")]
		public virtual unsafe void GetElementsWithInputVertexIds (short[] dst, int dstOffset, int offset, int length)
		{
			// "([SIII)V" means a short array followed by three ints.
			if (id_getElementsWithInputVertexIds_arraySIII == IntPtr.Zero)
				id_getElementsWithInputVertexIds_arraySIII = JNIEnv.GetMethodID (class_ref, "getElementsWithInputVertexIds", "([SIII)V");
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				// [0] dst, [1] dstOffset, [2] offset, [3] length. dstOffset and offset are both
				// ints, so swapping them at a call site still compiles and runs but passes the
				// wrong values.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_dst);
				__args [1] = new JValue (dstOffset);
				__args [2] = new JValue (offset);
				__args [3] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getElementsWithInputVertexIds_arraySIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementsWithInputVertexIds", "([SIII)V"), __args);
			} finally {
				// Results reach dst only through this copy-back from the Java array.
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst);
					GC.KeepAlive (dst);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getVertexIndices.
		/// </summary>
		static Delegate cb_getVertexIndices_arrayIII;
#pragma warning disable 0169
		static Delegate GetGetVertexIndices_arrayIIIHandler ()
		{
			if (cb_getVertexIndices_arrayIII == null)
				cb_getVertexIndices_arrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GetVertexIndices_arrayIII);
			return cb_getVertexIndices_arrayIII;
		}

		/// <summary>
		/// Copies the filled int array back to Java after the override returns.
		/// </summary>
		static void n_GetVertexIndices_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] _out = (int[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.GetVertexIndices (_out, offset, length);
			if (_out != null)
				JNIEnv.CopyArray (_out, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_getVertexIndices_arrayIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getVertexIndices' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getVertexIndices", "([III)V", "GetGetVertexIndices_arrayIIIHandler")]
		public virtual unsafe void GetVertexIndices (int[] @out, int offset, int length)
		{
			// "([III)V", the same shape as the int[] getElements, but it resolves a different Java
			// method.
			if (id_getVertexIndices_arrayIII == IntPtr.Zero)
				id_getVertexIndices_arrayIII = JNIEnv.GetMethodID (class_ref, "getVertexIndices", "([III)V");
			// As with GetElements, the caller's array is both the input copy and the destination
			// of the copy-back.
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native__out);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getVertexIndices_arrayIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexIndices", "([III)V"), __args);
			} finally {
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the float[] overload of getVertices.
		/// </summary>
		static Delegate cb_getVertices_arrayFII;
#pragma warning disable 0169
		static Delegate GetGetVertices_arrayFIIHandler ()
		{
			if (cb_getVertices_arrayFII == null)
				cb_getVertices_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GetVertices_arrayFII);
			return cb_getVertices_arrayFII;
		}

		/// <summary>
		/// Copies the override's output back into the Java caller's float array.
		/// </summary>
		static void n_GetVertices_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset, int length)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] _out = (float[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.GetVertices (_out, offset, length);
			if (_out != null)
				JNIEnv.CopyArray (_out, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_getVertices_arrayFII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getVertices' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getVertices", "([FII)V", "GetGetVertices_arrayFIIHandler")]
		public virtual unsafe void GetVertices (float[] @out, int offset, int length)
		{
			// "([FII)V" means a float array and two ints; it is kept apart from the short[]
			// overload by signature.
			if (id_getVertices_arrayFII == IntPtr.Zero)
				id_getVertices_arrayFII = JNIEnv.GetMethodID (class_ref, "getVertices", "([FII)V");
			// Full copy of @out into Java; the finally block brings the written values back.
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native__out);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getVertices_arrayFII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertices", "([FII)V"), __args);
			} finally {
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the short[] getVertices overload that also takes a float.
		/// </summary>
		static Delegate cb_getVertices_arraySIIF;
#pragma warning disable 0169
		static Delegate GetGetVertices_arraySIIFHandler ()
		{
			if (cb_getVertices_arraySIIF == null)
				cb_getVertices_arraySIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float>) n_GetVertices_arraySIIF);
			return cb_getVertices_arraySIIF;
		}

		/// <summary>
		/// scale arrives as a Java float and goes to the override unchanged.
		/// </summary>
		static void n_GetVertices_arraySIIF (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset, int length, float scale)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] _out = (short[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.GetVertices (_out, offset, length, scale);
			if (_out != null)
				JNIEnv.CopyArray (_out, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_getVertices_arraySIIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='getVertices' and count(parameter)=4 and parameter[1][@type='short[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("getVertices", "([SIIF)V", "GetGetVertices_arraySIIFHandler")]
		public virtual unsafe void GetVertices (short[] @out, int offset, int length, float scale)
		{
			// "([SIIF)V" means a short array, two ints and a float, with a void result.
			if (id_getVertices_arraySIIF == IntPtr.Zero)
				id_getVertices_arraySIIF = JNIEnv.GetMethodID (class_ref, "getVertices", "([SIIF)V");
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				// scale fills the fourth slot as a float JValue, matching the F at the end of the
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native__out);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				__args [3] = new JValue (scale);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getVertices_arraySIIF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertices", "([SIIF)V"), __args);
			} finally {
				// Copy-back of the short results into @out, followed by release of the local
				// reference.
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of instance.
		/// </summary>
		static Delegate cb_instance;
#pragma warning disable 0169
		static Delegate GetInstanceHandler ()
		{
			if (cb_instance == null)
				cb_instance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Instance);
			return cb_instance;
		}

		/// <summary>
		/// Returns the override's long to the Java caller without changing it.
		/// </summary>
		static long n_Instance (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Instance ();
		}
#pragma warning restore 0169

		static IntPtr id_instance;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()J", "GetInstanceHandler")]
		protected virtual unsafe long Instance ()
		{
			// "()J" means no arguments and a Java long result, which maps to C# long.
			if (id_instance == IntPtr.Zero)
				id_instance = JNIEnv.GetMethodID (class_ref, "instance", "()J");
			try {

				// Protected, so only subclasses can call it. The 64-bit value comes from the Java
				// method and is returned as is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_instance);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "instance", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument tesselate.
		/// </summary>
		static Delegate cb_tesselate;
#pragma warning disable 0169
		static Delegate GetTesselateHandler ()
		{
			if (cb_tesselate == null)
				cb_tesselate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Tesselate);
			return cb_tesselate;
		}

		/// <summary>
		/// Returns the override's bool to the Java caller as a JNI boolean.
		/// </summary>
		static bool n_Tesselate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tesselate ();
		}
#pragma warning restore 0169

		static IntPtr id_tesselate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='tesselate' and count(parameter)=0]"
		[Register ("tesselate", "()Z", "GetTesselateHandler")]
		public virtual unsafe bool Tesselate ()
		{
			// "()Z" means no arguments and a boolean result.
			if (id_tesselate == IntPtr.Zero)
				id_tesselate = JNIEnv.GetMethodID (class_ref, "tesselate", "()Z");
			try {

				// The result is whatever the Java method returns; nothing here checks or stores
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_tesselate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tesselate", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the tesselate overload that takes two ints.
		/// </summary>
		static Delegate cb_tesselate_II;
#pragma warning disable 0169
		static Delegate GetTesselate_IIHandler ()
		{
			if (cb_tesselate_II == null)
				cb_tesselate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_Tesselate_II);
			return cb_tesselate_II;
		}

		/// <summary>
		/// windingRule and elementType arrive as raw ints and go to the override unchanged.
		/// </summary>
		static bool n_Tesselate_II (IntPtr jnienv, IntPtr native__this, int windingRule, int elementType)
		{
			global::Org.Jalmerel.Utils.TessJNI __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.TessJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tesselate (windingRule, elementType);
		}
#pragma warning restore 0169

		static IntPtr id_tesselate_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='TessJNI']/method[@name='tesselate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("tesselate", "(II)Z", "GetTesselate_IIHandler")]
		public virtual unsafe bool Tesselate (int windingRule, int elementType)
		{
			// "(II)Z" means two ints and a boolean result.
			if (id_tesselate_II == IntPtr.Zero)
				id_tesselate_II = JNIEnv.GetMethodID (class_ref, "tesselate", "(II)Z");
			try {
				// windingRule and elementType go across as raw ints. The WindingRule (0 to 4) and
				// ElementType (0 to 2) constants are the values defined for them here, but this
				// method rejects nothing else. For example, Tesselate(WindingRule.Nonzero,
				// ElementType.Polygons) sends 1 and 0.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (windingRule);
				__args [1] = new JValue (elementType);
				// Same virtual or nonvirtual dispatch rule as every other member, now with the
				// two-slot argument block.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_tesselate_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tesselate", "(II)Z"), __args);
			} finally {
			}
		}

	}
}
