/*
 * Exposes a Java latitude/longitude rectangle object to C# by holding a JNI handle and forwarding
 * its members to the Java class through Android.Runtime. The four integer E6 properties read and
 * write Java fields directly. The double getters and the contains, extend, intersects and format
 * methods invoke the matching Java methods, caching each field or method ID in a static IntPtr on
 * first use. Each bound method compares the runtime type with BoundingBox and calls Java virtually
 * for a plain instance or nonvirtually for a C# subclass. The static n_ methods and their handler
 * getters run the other way, letting Java calls on a subclass instance reach C# overrides.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core
{
	/// <summary>
	/// <para>A <c>BoundingBox</c> defines a rectangle in latitude/longitude space. The rectangle is defined by the minLatitudeE6, minLongitudeE6, maxLatitudeE6, maxLongitudeE6 values, which are stored in microdegrees (degrees * 1000000).</para>
	/// </summary>
	/// <java-name>org/jalmerel/core/BoundingBox</java-name>
	[global::Android.Runtime.Register ("org/jalmerel/core/BoundingBox", DoNotGenerateAcw=true)]
	public class BoundingBox : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI ID of the Java int field maxLatitudeE6; IntPtr.Zero means it has not been
		/// looked up yet. The getter and setter share it, and so do all instances, because a field
		/// ID belongs to the class, not to an object.
		/// </summary>
		static IntPtr id_maxLatitudeE6_jfieldId;
		/// <java-name>maxLatitudeE6</java-name>
		[global::Android.Runtime.Register ("maxLatitudeE6")]
		public int MaxLatitudeE6 {
			get {
				// Lazy lookup on first access; the "I" signature asks for a Java int field, so the
				// lookup fails if the Java field has a different type or name.
				if (id_maxLatitudeE6_jfieldId == IntPtr.Zero)
					id_maxLatitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "maxLatitudeE6", "I");
				// Reads the live Java field on every access, so a change made on the Java side
				// shows up here at once; no copy is kept in managed memory.
				return JNIEnv.GetIntField (Handle, id_maxLatitudeE6_jfieldId);
			}
			set {
				if (id_maxLatitudeE6_jfieldId == IntPtr.Zero)
					id_maxLatitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "maxLatitudeE6", "I");
				// Writes the Java field directly rather than calling a Java method, so no
				// Java-side check runs: a value such as 53000000 is stored as given, with nothing
				// relating it to the other three fields.
				JNIEnv.SetField (Handle, id_maxLatitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazily cached field ID scheme as maxLatitudeE6, here for the Java field
		/// maxLongitudeE6.
		/// </summary>
		static IntPtr id_maxLongitudeE6_jfieldId;
		/// <java-name>maxLongitudeE6</java-name>
		[global::Android.Runtime.Register ("maxLongitudeE6")]
		public int MaxLongitudeE6 {
			get {
				if (id_maxLongitudeE6_jfieldId == IntPtr.Zero)
					id_maxLongitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "maxLongitudeE6", "I");
				return JNIEnv.GetIntField (Handle, id_maxLongitudeE6_jfieldId);
			}
			set {
				if (id_maxLongitudeE6_jfieldId == IntPtr.Zero)
					id_maxLongitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "maxLongitudeE6", "I");
				// Direct field write, as in MaxLatitudeE6, with no check against MinLongitudeE6.
				JNIEnv.SetField (Handle, id_maxLongitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for minLatitudeE6, resolved against class_ref on the first get or set.
		/// </summary>
		static IntPtr id_minLatitudeE6_jfieldId;
		/// <java-name>minLatitudeE6</java-name>
		[global::Android.Runtime.Register ("minLatitudeE6")]
		public int MinLatitudeE6 {
			get {
				if (id_minLatitudeE6_jfieldId == IntPtr.Zero)
					id_minLatitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "minLatitudeE6", "I");
				return JNIEnv.GetIntField (Handle, id_minLatitudeE6_jfieldId);
			}
			set {
				if (id_minLatitudeE6_jfieldId == IntPtr.Zero)
					id_minLatitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "minLatitudeE6", "I");
				JNIEnv.SetField (Handle, id_minLatitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for minLongitudeE6, resolved against class_ref on the first get or set.
		/// </summary>
		static IntPtr id_minLongitudeE6_jfieldId;
		/// <java-name>minLongitudeE6</java-name>
		[global::Android.Runtime.Register ("minLongitudeE6")]
		public int MinLongitudeE6 {
			get {
				if (id_minLongitudeE6_jfieldId == IntPtr.Zero)
					id_minLongitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "minLongitudeE6", "I");
				return JNIEnv.GetIntField (Handle, id_minLongitudeE6_jfieldId);
			}
			set {
				if (id_minLongitudeE6_jfieldId == IntPtr.Zero)
					id_minLongitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "minLongitudeE6", "I");
				JNIEnv.SetField (Handle, id_minLongitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once JNIEnv.FindClass has resolved it; passing it by ref
		/// lets the first call store the handle and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this type is looked up against this class, so IDs refer to
		/// the BoundingBox Java class even when the instance is a subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/core/BoundingBox", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class at which this type's binding stops; the nonvirtual calls in the
		/// bound methods use it so that a C# subclass still reaches the BoundingBox Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares GetType() with this: equal means a plain BoundingBox, for
		/// which an ordinary virtual Java call is enough; different means a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BoundingBox); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor taking four doubles, filled on the first creation of a
		/// plain BoundingBox.
		/// </summary>
		static IntPtr id_ctor_DDDD;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(DDDD)V", "")]
		public unsafe BoundingBox (double minLatitude, double minLongitude, double maxLatitude, double maxLongitude) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this managed object for a Java
			// instance that exists already, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// JNI signature of four Java doubles and a void return; it must match the Java
			// constructor exactly or the lookup fails.
			const string __id = "(DDDD)V";
			// Arguments go into a stack buffer of four JValues in Java parameter order: min
			// latitude, min longitude, max latitude, max longitude.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (minLatitude);
			__args [1] = new JValue (minLongitude);
			__args [2] = new JValue (maxLatitude);
			__args [3] = new JValue (maxLongitude);
			// A C# subclass has its own Java type, so the object is created from GetType() and the
			// signature string rather than from the cached BoundingBox constructor ID.
			if (GetType () != typeof (BoundingBox)) {
				// Creation is split into a start and a finish step so that, where the runtime
				// allocates before constructing, SetHandle registers this managed peer before the
				// Java constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				return;
			}

			// Only the exact BoundingBox path caches the constructor ID; it is resolved against
			// class_ref once and reused.
			if (id_ctor_DDDD == IntPtr.Zero)
				id_ctor_DDDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDDD)V");
			// TransferLocalRef means the wrapper takes over the local reference returned by the
			// creation call, so nothing else may delete it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_DDDD, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_DDDD, __args);
		}

		/// <summary>
		/// Cached ID of the integer constructor; C# overload resolution sends int arguments here
		/// and double arguments to the (DDDD) constructor, so the literals 52 and 52.0 reach
		/// different Java constructors.
		/// </summary>
		static IntPtr id_ctor_IIII;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		public unsafe BoundingBox (int minLatitudeE6, int minLongitudeE6, int maxLatitudeE6, int maxLongitudeE6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the double constructor when a handle already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// Signature of four Java ints; the values are passed unchanged, in the same min-lat,
			// min-lon, max-lat, max-lon order.
			const string __id = "(IIII)V";
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (minLatitudeE6);
			__args [1] = new JValue (minLongitudeE6);
			__args [2] = new JValue (maxLatitudeE6);
			__args [3] = new JValue (maxLongitudeE6);
			// Subclass path, as in the double constructor: create from the subclass type and
			// signature string.
			if (GetType () != typeof (BoundingBox)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				return;
			}

			// Integer constructor ID, resolved once on the plain BoundingBox path.
			if (id_ctor_IIII == IntPtr.Zero)
				id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_IIII, __args);
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a java.util.List.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe BoundingBox (global::System.Collections.Generic.IList<GeoPoint> geoPoints) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when the runtime has already attached a Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// Builds a Java list local reference from the managed GeoPoint list; the Java
			// constructor sees that list, not the managed one.
			IntPtr native_geoPoints = global::Android.Runtime.JavaList<GeoPoint>.ToLocalJniHandle (geoPoints);
			// The try/finally makes sure the temporary list reference is released even when
			// creation throws or the subclass path returns early.
			try {

				const string __id = "(Ljava/util/List;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_geoPoints);
				// Subclass path, using the list signature string instead of the cached ID.
				if (GetType () != typeof (BoundingBox)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				// Deletes only this local reference; if the Java object kept the list, the list
				// stays reachable through that object.
				JNIEnv.DeleteLocalRef (native_geoPoints);
				// Keeps the managed list from being collected until after the Java constructor has
				// run.
				GC.KeepAlive (geoPoints);
			}
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of getCenterPoint, built once and reused for later
		/// requests.
		/// </summary>
		static Delegate cb_getCenterPoint;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CenterPoint; the runtime calls it by that name to
		/// connect a C# override with the Java method.
		/// </summary>
		static Delegate GetGetCenterPointHandler ()
		{
			if (cb_getCenterPoint == null)
				cb_getCenterPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenterPoint);
			return cb_getCenterPoint;
		}

		/// <summary>
		/// Entry point when Java calls getCenterPoint on a subclass instance: finds the managed
		/// peer without taking over Java's reference, reads CenterPoint, which may be an override,
		/// and returns a new local reference.
		/// </summary>
		static IntPtr n_GetCenterPoint (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CenterPoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCenterPoint, shared by all instances.
		/// </summary>
		static IntPtr id_getCenterPoint;
		public virtual unsafe GeoPoint CenterPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getCenterPoint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCenterPoint", "()Lorg/jalmerel/core/GeoPoint;", "GetGetCenterPointHandler")]
			get {
				if (id_getCenterPoint == IntPtr.Zero)
					id_getCenterPoint = JNIEnv.GetMethodID (class_ref, "getCenterPoint", "()Lorg/jalmerel/core/GeoPoint;");
				// Virtual call for a plain BoundingBox; for a subclass the nonvirtual call runs
				// the BoundingBox Java code, so an override that calls base.CenterPoint does not
				// loop back into itself. The nonvirtual branch looks up its method ID on
				// ThresholdClass at call time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<GeoPoint> (JNIEnv.CallObjectMethod (Handle, id_getCenterPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<GeoPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterPoint", "()Lorg/jalmerel/core/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getLatitudeSpan; the same pattern as CenterPoint, but a Java
		/// double comes back directly, so no reference handling is needed.
		/// </summary>
		static Delegate cb_getLatitudeSpan;
#pragma warning disable 0169
		static Delegate GetGetLatitudeSpanHandler ()
		{
			if (cb_getLatitudeSpan == null)
				cb_getLatitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitudeSpan);
			return cb_getLatitudeSpan;
		}

		/// <summary>
		/// Java-to-C# entry: finds the managed peer and returns its LatitudeSpan, which runs any C#
		/// override.
		/// </summary>
		static double n_GetLatitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LatitudeSpan;
		}
#pragma warning restore 0169

		static IntPtr id_getLatitudeSpan;
		/// <summary>
		/// Span as reported by the Java getLatitudeSpan method.
		/// </summary>
		public virtual unsafe double LatitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getLatitudeSpan' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLatitudeSpan", "()D", "GetGetLatitudeSpanHandler")]
			get {
				if (id_getLatitudeSpan == IntPtr.Zero)
					id_getLatitudeSpan = JNIEnv.GetMethodID (class_ref, "getLatitudeSpan", "()D");
				// Same virtual or nonvirtual choice as CenterPoint, with a double result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getLatitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getLongitudeSpan, created on first request.
		/// </summary>
		static Delegate cb_getLongitudeSpan;
#pragma warning disable 0169
		static Delegate GetGetLongitudeSpanHandler ()
		{
			if (cb_getLongitudeSpan == null)
				cb_getLongitudeSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitudeSpan);
			return cb_getLongitudeSpan;
		}

		/// <summary>
		/// Java-to-C# entry returning LongitudeSpan from the managed peer.
		/// </summary>
		static double n_GetLongitudeSpan (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LongitudeSpan;
		}
#pragma warning restore 0169

		static IntPtr id_getLongitudeSpan;
		public virtual unsafe double LongitudeSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getLongitudeSpan' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLongitudeSpan", "()D", "GetGetLongitudeSpanHandler")]
			get {
				if (id_getLongitudeSpan == IntPtr.Zero)
					id_getLongitudeSpan = JNIEnv.GetMethodID (class_ref, "getLongitudeSpan", "()D");
				// Virtual call for the exact type, nonvirtual call on ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getLongitudeSpan);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitudeSpan", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getMaxLatitude, created on first request.
		/// </summary>
		static Delegate cb_getMaxLatitude;
#pragma warning disable 0169
		static Delegate GetGetMaxLatitudeHandler ()
		{
			if (cb_getMaxLatitude == null)
				cb_getMaxLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxLatitude);
			return cb_getMaxLatitude;
		}

		static double n_GetMaxLatitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxLatitude;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxLatitude;
		/// <summary>
		/// Reads through the Java getMaxLatitude method rather than the maxLatitudeE6 field, so
		/// whatever the Java method computes is what is returned.
		/// </summary>
		public virtual unsafe double MaxLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getMaxLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxLatitude", "()D", "GetGetMaxLatitudeHandler")]
			get {
				if (id_getMaxLatitude == IntPtr.Zero)
					id_getMaxLatitude = JNIEnv.GetMethodID (class_ref, "getMaxLatitude", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMaxLatitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLatitude", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getMaxLongitude.
		/// </summary>
		static Delegate cb_getMaxLongitude;
#pragma warning disable 0169
		static Delegate GetGetMaxLongitudeHandler ()
		{
			if (cb_getMaxLongitude == null)
				cb_getMaxLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxLongitude);
			return cb_getMaxLongitude;
		}

		static double n_GetMaxLongitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxLongitude;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxLongitude;
		/// <summary>
		/// Double value from the Java getMaxLongitude method, using the same dispatch rule as the
		/// other getters.
		/// </summary>
		public virtual unsafe double MaxLongitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getMaxLongitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxLongitude", "()D", "GetGetMaxLongitudeHandler")]
			get {
				if (id_getMaxLongitude == IntPtr.Zero)
					id_getMaxLongitude = JNIEnv.GetMethodID (class_ref, "getMaxLongitude", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMaxLongitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLongitude", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getMinLatitude.
		/// </summary>
		static Delegate cb_getMinLatitude;
#pragma warning disable 0169
		static Delegate GetGetMinLatitudeHandler ()
		{
			if (cb_getMinLatitude == null)
				cb_getMinLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinLatitude);
			return cb_getMinLatitude;
		}

		static double n_GetMinLatitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinLatitude;
		}
#pragma warning restore 0169

		static IntPtr id_getMinLatitude;
		/// <summary>
		/// Double value from the Java getMinLatitude method rather than the minLatitudeE6 field.
		/// </summary>
		public virtual unsafe double MinLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getMinLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinLatitude", "()D", "GetGetMinLatitudeHandler")]
			get {
				if (id_getMinLatitude == IntPtr.Zero)
					id_getMinLatitude = JNIEnv.GetMethodID (class_ref, "getMinLatitude", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMinLatitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinLatitude", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for getMinLongitude.
		/// </summary>
		static Delegate cb_getMinLongitude;
#pragma warning disable 0169
		static Delegate GetGetMinLongitudeHandler ()
		{
			if (cb_getMinLongitude == null)
				cb_getMinLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinLongitude);
			return cb_getMinLongitude;
		}

		static double n_GetMinLongitude (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinLongitude;
		}
#pragma warning restore 0169

		static IntPtr id_getMinLongitude;
		/// <summary>
		/// Double value from the Java getMinLongitude method rather than the minLongitudeE6 field.
		/// </summary>
		public virtual unsafe double MinLongitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='BoundingBox']/method[@name='getMinLongitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinLongitude", "()D", "GetGetMinLongitudeHandler")]
			get {
				if (id_getMinLongitude == IntPtr.Zero)
					id_getMinLongitude = JNIEnv.GetMethodID (class_ref, "getMinLongitude", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMinLongitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinLongitude", "()D"));
			}
		}

		/// <summary>
		/// Callback delegate for contains, built once by its handler getter.
		/// </summary>
		static Delegate cb_contains_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetContains_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_contains_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_contains_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Lorg_jalmerel_core_GeoPoint_);
			return cb_contains_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Java-to-C# entry for contains: the box and the point are both wrapped with DoNotTransfer
		/// because Java still owns those references during the call.
		/// </summary>
		static bool n_Contains_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoint)
		{
			global::Org.Jalmerel.Core.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (geoPoint);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Lorg_jalmerel_core_GeoPoint_;
		/// <java-name>
		/// contains
		/// </java-name>
		[global::Android.Runtime.Register ("contains", "(Lorg/jalmerel/core/GeoPoint;)Z", "GetContains_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe bool Contains (global::Org.Jalmerel.Core.GeoPoint geoPoint)
		{
			// Method ID for contains, resolved lazily against class_ref.
			if (id_contains_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_contains_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lorg/jalmerel/core/GeoPoint;)Z");
			JValue* __args = stackalloc JValue [1];
			// The point is passed as its Java handle.
			__args [0] = new JValue (geoPoint);
			bool __ret;
			// Virtual call for a plain BoundingBox, nonvirtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Lorg_jalmerel_core_GeoPoint_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Lorg/jalmerel/core/GeoPoint;)Z"), __args);
			// The result is saved first so that GC.KeepAlive can follow the call.
			var __rsval = __ret;
			// Keeps the point wrapper, and with it its Java handle, alive until the Java call has
			// returned.
			GC.KeepAlive (geoPoint);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for extendBoundingBox.
		/// </summary>
		static Delegate cb_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetExtendBoundingBox_Lorg_jalmerel_core_BoundingBox_Handler ()
		{
			if (cb_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_ == null)
				cb_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendBoundingBox_Lorg_jalmerel_core_BoundingBox_);
			return cb_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_;
		}

		/// <summary>
		/// Java-to-C# entry: wraps both boxes without taking over the references, runs
		/// ExtendBoundingBox, which may be an override, and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ExtendBoundingBox_Lorg_jalmerel_core_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_boundingBox)
		{
			global::Org.Jalmerel.Core.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.BoundingBox boundingBox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_boundingBox, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.BoundingBox __ret = __this.ExtendBoundingBox (boundingBox);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_;
		/// <java-name>
		/// extendBoundingBox
		/// </java-name>
		[global::Android.Runtime.Register ("extendBoundingBox", "(Lorg/jalmerel/core/BoundingBox;)Lorg/jalmerel/core/BoundingBox;", "GetExtendBoundingBox_Lorg_jalmerel_core_BoundingBox_Handler")]
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox ExtendBoundingBox (global::Org.Jalmerel.Core.BoundingBox boundingBox)
		{
			// Method ID for extendBoundingBox, cached on first use.
			if (id_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_ == IntPtr.Zero)
				id_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "extendBoundingBox", "(Lorg/jalmerel/core/BoundingBox;)Lorg/jalmerel/core/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (boundingBox);
			global::Org.Jalmerel.Core.BoundingBox __ret;
			// GetObject with TransferLocalRef takes over the returned local reference and may hand
			// back an existing wrapper if one is already registered for that Java object.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendBoundingBox_Lorg_jalmerel_core_BoundingBox_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendBoundingBox", "(Lorg/jalmerel/core/BoundingBox;)Lorg/jalmerel/core/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
			var __rsval = __ret;
			// Keeps the argument box alive until after the Java call.
			GC.KeepAlive (boundingBox);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for extendCoordinates.
		/// </summary>
		static Delegate cb_extendCoordinates_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetExtendCoordinates_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_extendCoordinates_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_extendCoordinates_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendCoordinates_Lorg_jalmerel_core_GeoPoint_);
			return cb_extendCoordinates_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Java-to-C# entry: wraps the box and point without taking ownership, then returns the
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_ExtendCoordinates_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoint)
		{
			global::Org.Jalmerel.Core.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.BoundingBox __ret = __this.ExtendCoordinates (geoPoint);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_extendCoordinates_Lorg_jalmerel_core_GeoPoint_;
		/// <java-name>
		/// extendCoordinates
		/// </java-name>
		[global::Android.Runtime.Register ("extendCoordinates", "(Lorg/jalmerel/core/GeoPoint;)Lorg/jalmerel/core/BoundingBox;", "GetExtendCoordinates_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox ExtendCoordinates (global::Org.Jalmerel.Core.GeoPoint geoPoint)
		{
			if (id_extendCoordinates_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_extendCoordinates_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "extendCoordinates", "(Lorg/jalmerel/core/GeoPoint;)Lorg/jalmerel/core/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (geoPoint);
			global::Org.Jalmerel.Core.BoundingBox __ret;
			// Same dispatch rule and reference transfer as ExtendBoundingBox.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendCoordinates_Lorg_jalmerel_core_GeoPoint_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendCoordinates", "(Lorg/jalmerel/core/GeoPoint;)Lorg/jalmerel/core/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
			var __rsval = __ret;
			// Keeps the point wrapper alive until the Java call has finished.
			GC.KeepAlive (geoPoint);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for extendDegrees.
		/// </summary>
		static Delegate cb_extendDegrees_DD;
#pragma warning disable 0169
		static Delegate GetExtendDegrees_DDHandler ()
		{
			if (cb_extendDegrees_DD == null)
				cb_extendDegrees_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ExtendDegrees_DD);
			return cb_extendDegrees_DD;
		}

		/// <summary>
		/// Both doubles pass straight through; only the returned box needs a new local reference.
		/// </summary>
		static IntPtr n_ExtendDegrees_DD (IntPtr jnienv, IntPtr native__this, double verticalExpansion, double horizontalExpansion)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtendDegrees (verticalExpansion, horizontalExpansion));
		}
#pragma warning restore 0169

		static IntPtr id_extendDegrees_DD;
		/// <java-name>
		/// extendDegrees
		/// </java-name>
		[global::Android.Runtime.Register ("extendDegrees", "(DD)Lorg/jalmerel/core/BoundingBox;", "GetExtendDegrees_DDHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox ExtendDegrees (double verticalExpansion, double horizontalExpansion)
		{
			if (id_extendDegrees_DD == IntPtr.Zero)
				id_extendDegrees_DD = JNIEnv.GetMethodID (class_ref, "extendDegrees", "(DD)Lorg/jalmerel/core/BoundingBox;");
			// Two arguments in Java order: vertical expansion first, then horizontal.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (verticalExpansion);
			__args [1] = new JValue (horizontalExpansion);
			// Returns the Java result as a wrapper, taking over its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendDegrees_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendDegrees", "(DD)Lorg/jalmerel/core/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for extendMargin.
		/// </summary>
		static Delegate cb_extendMargin_F;
#pragma warning disable 0169
		static Delegate GetExtendMargin_FHandler ()
		{
			if (cb_extendMargin_F == null)
				cb_extendMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_ExtendMargin_F);
			return cb_extendMargin_F;
		}

		/// <summary>
		/// Java-to-C# entry; the Java float arrives as a C# float.
		/// </summary>
		static IntPtr n_ExtendMargin_F (IntPtr jnienv, IntPtr native__this, float margin)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtendMargin (margin));
		}
#pragma warning restore 0169

		static IntPtr id_extendMargin_F;
		/// <java-name>
		/// extendMargin
		/// </java-name>
		[global::Android.Runtime.Register ("extendMargin", "(F)Lorg/jalmerel/core/BoundingBox;", "GetExtendMargin_FHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox ExtendMargin (float margin)
		{
			if (id_extendMargin_F == IntPtr.Zero)
				id_extendMargin_F = JNIEnv.GetMethodID (class_ref, "extendMargin", "(F)Lorg/jalmerel/core/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			// The margin is a Java float (signature F), so a C# double must be narrowed by the
			// caller before this call.
			__args [0] = new JValue (margin);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendMargin_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendMargin", "(F)Lorg/jalmerel/core/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for extendMeters.
		/// </summary>
		static Delegate cb_extendMeters_I;
#pragma warning disable 0169
		static Delegate GetExtendMeters_IHandler ()
		{
			if (cb_extendMeters_I == null)
				cb_extendMeters_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExtendMeters_I);
			return cb_extendMeters_I;
		}

		/// <summary>
		/// Java-to-C# entry; the int argument is passed on unchanged.
		/// </summary>
		static IntPtr n_ExtendMeters_I (IntPtr jnienv, IntPtr native__this, int meters)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtendMeters (meters));
		}
#pragma warning restore 0169

		static IntPtr id_extendMeters_I;
		/// <java-name>
		/// extendMeters
		/// </java-name>
		[global::Android.Runtime.Register ("extendMeters", "(I)Lorg/jalmerel/core/BoundingBox;", "GetExtendMeters_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox ExtendMeters (int meters)
		{
			if (id_extendMeters_I == IntPtr.Zero)
				id_extendMeters_I = JNIEnv.GetMethodID (class_ref, "extendMeters", "(I)Lorg/jalmerel/core/BoundingBox;");
			JValue* __args = stackalloc JValue [1];
			// Meters are passed as a Java int (signature I).
			__args [0] = new JValue (meters);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_extendMeters_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendMeters", "(I)Lorg/jalmerel/core/BoundingBox;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for format.
		/// </summary>
		static Delegate cb_format;
#pragma warning disable 0169
		static Delegate GetFormatHandler ()
		{
			if (cb_format == null)
				cb_format = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Format);
			return cb_format;
		}

		/// <summary>
		/// Java-to-C# entry for format.
		/// </summary>
		static IntPtr n_Format (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the managed result into a new Java string local reference for the
			// Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Format ());
		}
#pragma warning restore 0169

		static IntPtr id_format;
		/// <java-name>
		/// format
		/// </java-name>
		[global::Android.Runtime.Register ("format", "()Ljava/lang/String;", "GetFormatHandler")]
		public virtual unsafe string Format ()
		{
			// Method ID for format, resolved lazily.
			if (id_format == IntPtr.Zero)
				id_format = JNIEnv.GetMethodID (class_ref, "format", "()Ljava/lang/String;");
			// GetString converts the returned java.lang.String to a .NET string and, through
			// TransferLocalRef, releases the local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "format", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for intersects.
		/// </summary>
		static Delegate cb_intersects_Lorg_jalmerel_core_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetIntersects_Lorg_jalmerel_core_BoundingBox_Handler ()
		{
			if (cb_intersects_Lorg_jalmerel_core_BoundingBox_ == null)
				cb_intersects_Lorg_jalmerel_core_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Intersects_Lorg_jalmerel_core_BoundingBox_);
			return cb_intersects_Lorg_jalmerel_core_BoundingBox_;
		}

		/// <summary>
		/// Java-to-C# entry: both boxes are wrapped with DoNotTransfer and the override's result
		/// goes back as a Java boolean.
		/// </summary>
		static bool n_Intersects_Lorg_jalmerel_core_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_boundingBox)
		{
			global::Org.Jalmerel.Core.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.BoundingBox boundingBox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_boundingBox, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Intersects (boundingBox);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_intersects_Lorg_jalmerel_core_BoundingBox_;
		/// <java-name>
		/// intersects
		/// </java-name>
		[global::Android.Runtime.Register ("intersects", "(Lorg/jalmerel/core/BoundingBox;)Z", "GetIntersects_Lorg_jalmerel_core_BoundingBox_Handler")]
		public virtual unsafe bool Intersects (global::Org.Jalmerel.Core.BoundingBox boundingBox)
		{
			// Method ID for intersects, cached on first use.
			if (id_intersects_Lorg_jalmerel_core_BoundingBox_ == IntPtr.Zero)
				id_intersects_Lorg_jalmerel_core_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "intersects", "(Lorg/jalmerel/core/BoundingBox;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (boundingBox);
			bool __ret;
			// Same virtual or nonvirtual choice as Contains.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_intersects_Lorg_jalmerel_core_BoundingBox_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersects", "(Lorg/jalmerel/core/BoundingBox;)Z"), __args);
			var __rsval = __ret;
			// Keeps the other box alive until the Java call has returned.
			GC.KeepAlive (boundingBox);
			return __rsval;
		}

		/// <summary>
		/// Callback delegate for intersectsArea.
		/// </summary>
		static Delegate cb_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetIntersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_ == null)
				cb_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IntersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_);
			return cb_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Java-to-C# entry for intersectsArea, which takes a Java array of GeoPoint arrays.
		/// </summary>
		static bool n_IntersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoints)
		{
			global::Org.Jalmerel.Core.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java jagged array into a managed GeoPoint[][] for the managed method,
			// without taking over Java's reference.
			global::Org.Jalmerel.Core.GeoPoint[][] geoPoints = (global::Org.Jalmerel.Core.GeoPoint[][]) JNIEnv.GetArray (native_geoPoints, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Jalmerel.Core.GeoPoint[]));
			bool __ret = __this.IntersectsArea (geoPoints);
			// After the call the managed array is copied back into the Java array, so changes to
			// its elements reach the Java caller; skipped when the conversion produced null.
			if (geoPoints != null)
				JNIEnv.CopyArray (geoPoints, native_geoPoints);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_;
		/// <java-name>
		/// intersectsArea
		/// </java-name>
		[global::Android.Runtime.Register ("intersectsArea", "([[Lorg/jalmerel/core/GeoPoint;)Z", "GetIntersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe bool IntersectsArea (global::Org.Jalmerel.Core.GeoPoint[][] geoPoints)
		{
			// Method ID for intersectsArea, cached on first use.
			if (id_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "intersectsArea", "([[Lorg/jalmerel/core/GeoPoint;)Z");
			// Builds a Java copy of the jagged array; the Java method works on this copy, not on
			// the managed array.
			IntPtr native_geoPoints = JNIEnv.NewArray (geoPoints);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_geoPoints);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_intersectsArea_arrayarrayLorg_jalmerel_core_GeoPoint_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersectsArea", "([[Lorg/jalmerel/core/GeoPoint;)Z"), __args);
				// Returning from inside try still runs the finally block before the caller gets
				// the result.
				return __ret;
			} finally {
				// A null input skips both the copy-back and the delete.
				if (geoPoints != null) {
					// Copies any changes Java made to the array contents back into the managed
					// array before the local array reference is deleted.
					JNIEnv.CopyArray (native_geoPoints, geoPoints);
					JNIEnv.DeleteLocalRef (native_geoPoints);
				}
			}
		}

	}
}
