/*
 * Wraps a Java object of class org/jalmerel/utils/geom/GeomBuilder so managed code can construct
 * it and call its methods through JNI. Each managed method looks up and caches its Java method ID,
 * packs its arguments into JValue slots, calls into Java, and wraps the returned Java object as a
 * GeomBuilder, so calls can be chained. The static cb_ delegates and n_ methods handle the reverse
 * direction: when a managed subclass overrides a method, Java calls reach the override through
 * them. Every method depends on class_ref, which resolves the Java class once and reuses it.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/geom/GeomBuilder", DoNotGenerateAcw=true)]
	public class GeomBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class; class_ref fills it on first use, and later calls
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class member of the same name, so the lookups in this type resolve
		/// against this Java class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so only the first call does the lookup and
				// stores the result in java_class_handle.
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/GeomBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies run when the managed object is a subclass; the
		/// method wrappers below pass it to CallNonvirtualObjectMethod.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper: an exact match means a plain GeomBuilder, and
		/// any other type means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeomBuilder); }
		}

		/// <summary>
		/// Cached constructor IDs for the "()V" and "(I)V" signatures; IntPtr.Zero means not yet
		/// looked up.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_I;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected GeomBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/constructor[@name='GeomBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GeomBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and the runtime
			// is activating its managed peer, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type to create comes from GetType(), so the Java
			// peer of the subclass is built rather than a bare GeomBuilder.
			if (GetType () != typeof (GeomBuilder)) {
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// and manages it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Start and Finish are a pair: the object is allocated first and its "()V"
				// constructor runs only after the handle is attached, so calls back into managed
				// code during construction find this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID is looked up once and kept in id_ctor for every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// This path is taken only when the runtime type is exactly GeomBuilder, so class_ref
			// and the cached ID are enough.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that StartCreateInstance allocated.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/constructor[@name='GeomBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe GeomBuilder (int srid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor, for an object the Java side has
			// already created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot on the stack holds srid as a Java int, matching the "(I)V"
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (srid);
			// Subclass path: the same argument array goes to both StartCreateInstance and
			// FinishCreateInstance, so the subclass's Java peer gets the same srid.
			if (GetType () != typeof (GeomBuilder)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// Uses its own cache, separate from id_ctor, because the "(I)V" signature gives a
			// different method ID.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Delegate for the native callback of buffer, created on first request and then reused.
		/// </summary>
		static Delegate cb_buffer_D;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Buffer; the runtime calls it
		/// when a managed subclass overrides Buffer, so Java calls to buffer are routed into
		/// n_Buffer_D.
		/// </summary>
		static Delegate GetBuffer_DHandler ()
		{
			if (cb_buffer_D == null)
				cb_buffer_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_Buffer_D);
			return cb_buffer_D;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from JNI, and amt is the Java double
		/// argument.
		/// </summary>
		static IntPtr n_Buffer_D (IntPtr jnienv, IntPtr native__this, double amt)
		{
			// DoNotTransfer because the reference to this object belongs to the Java caller; the
			// wrapper only borrows it.
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Buffer (possibly an override) and turns the result into a new local
			// JNI reference for Java to receive.
			return JNIEnv.ToLocalJniHandle ( __this.Buffer (amt));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java buffer(double), filled on the first call to Buffer.
		/// </summary>
		static IntPtr id_buffer_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='buffer' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("buffer", "(D)Lorg/jalmerel/utils/geom/GeomBuilder;", "GetBuffer_DHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Buffer (double amt)
		{
			// Looked up against class_ref, the GeomBuilder class itself, and not against a
			// subclass.
			if (id_buffer_D == IntPtr.Zero)
				id_buffer_D = JNIEnv.GetMethodID (class_ref, "buffer", "(D)Lorg/jalmerel/utils/geom/GeomBuilder;");

			// amt travels as the one JValue expected by the "(D)" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (amt);

			// A plain GeomBuilder uses virtual dispatch; a subclass calls the GeomBuilder body
			// nonvirtually, because a virtual call would land back in the subclass's override and
			// recurse. The nonvirtual path looks its method ID up again on every call instead of
			// using the cache.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_buffer_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buffer", "(D)Lorg/jalmerel/utils/geom/GeomBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for collection; it stays null until GetCollectionHandler first
		/// runs.
		/// </summary>
		static Delegate cb_collection;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily, so its wrapping cost is paid only if a subclass overrides
		/// Collection.
		/// </summary>
		static Delegate GetCollectionHandler ()
		{
			if (cb_collection == null)
				cb_collection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Collection);
			return cb_collection;
		}

		/// <summary>
		/// No Java arguments, so the delegate type is Func&lt;IntPtr, IntPtr, IntPtr&gt;:
		/// environment, this, result.
		/// </summary>
		static IntPtr n_Collection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned wrapper is converted into a fresh local reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle ( __this.Collection ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of Java collection(); zero until Collection is first called.
		/// </summary>
		static IntPtr id_collection;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='collection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("collection", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetCollectionHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Collection ()
		{
			if (id_collection == IntPtr.Zero)
				id_collection = JNIEnv.GetMethodID (class_ref, "collection", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// With no arguments, CallObjectMethod takes no JValue array; the result is wrapped
			// with TransferLocalRef, so the new wrapper owns the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_collection), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collection", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for lineString, built once by GetLineStringHandler.
		/// </summary>
		static Delegate cb_lineString;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of LineString, which is how the runtime finds it.
		/// </summary>
		static Delegate GetLineStringHandler ()
		{
			if (cb_lineString == null)
				cb_lineString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LineString);
			return cb_lineString;
		}

		/// <summary>
		/// The Java this is resolved to its existing managed peer, so an override declared on that
		/// peer's type is the one that runs.
		/// </summary>
		static IntPtr n_LineString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.LineString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for lineString with signature
		/// "()Lorg/jalmerel/utils/geom/GeomBuilder;".
		/// </summary>
		static IntPtr id_lineString;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='lineString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetLineStringHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder LineString ()
		{
			if (id_lineString == IntPtr.Zero)
				id_lineString = JNIEnv.GetMethodID (class_ref, "lineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Same dispatch rule as Buffer: a virtual call for the exact type, a nonvirtual call
			// on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_lineString), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for multiLineString; null until first needed.
		/// </summary>
		static Delegate cb_multiLineString;
#pragma warning disable 0169
		static Delegate GetMultiLineStringHandler ()
		{
			if (cb_multiLineString == null)
				cb_multiLineString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MultiLineString);
			return cb_multiLineString;
		}

		/// <summary>
		/// Forwards a Java call of multiLineString to the managed MultiLineString on the peer
		/// object.
		/// </summary>
		static IntPtr n_MultiLineString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.MultiLineString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for multiLineString; each wrapper keeps its own field, so a stored ID is never
		/// used for another method.
		/// </summary>
		static IntPtr id_multiLineString;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='multiLineString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("multiLineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetMultiLineStringHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder MultiLineString ()
		{
			if (id_multiLineString == IntPtr.Zero)
				id_multiLineString = JNIEnv.GetMethodID (class_ref, "multiLineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// The result is a GeomBuilder wrapper around the object Java returns.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_multiLineString), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiLineString", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for multiPoint, created on demand.
		/// </summary>
		static Delegate cb_multiPoint;
#pragma warning disable 0169
		static Delegate GetMultiPointHandler ()
		{
			if (cb_multiPoint == null)
				cb_multiPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MultiPoint);
			return cb_multiPoint;
		}

		/// <summary>
		/// Callback path for multiPoint: resolve the peer, call the managed method, return a local
		/// reference.
		/// </summary>
		static IntPtr n_MultiPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.MultiPoint ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java multiPoint().
		/// </summary>
		static IntPtr id_multiPoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='multiPoint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("multiPoint", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetMultiPointHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder MultiPoint ()
		{
			if (id_multiPoint == IntPtr.Zero)
				id_multiPoint = JNIEnv.GetMethodID (class_ref, "multiPoint", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// The subclass branch passes ThresholdClass so the GeomBuilder body runs even when
			// this object's Java class is a subclass peer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_multiPoint), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiPoint", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for multiPolygon, lazily created.
		/// </summary>
		static Delegate cb_multiPolygon;
#pragma warning disable 0169
		static Delegate GetMultiPolygonHandler ()
		{
			if (cb_multiPolygon == null)
				cb_multiPolygon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MultiPolygon);
			return cb_multiPolygon;
		}

		/// <summary>
		/// Bridges Java multiPolygon calls into the managed MultiPolygon.
		/// </summary>
		static IntPtr n_MultiPolygon (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.MultiPolygon ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java multiPolygon().
		/// </summary>
		static IntPtr id_multiPolygon;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='multiPolygon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("multiPolygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetMultiPolygonHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder MultiPolygon ()
		{
			if (id_multiPolygon == IntPtr.Zero)
				id_multiPolygon = JNIEnv.GetMethodID (class_ref, "multiPolygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Both branches wrap the result with TransferLocalRef, so the returned wrapper owns
			// the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_multiPolygon), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiPolygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the parameterless point; the two-argument overload has its own
		/// cb_point_DD.
		/// </summary>
		static Delegate cb_point;
#pragma warning disable 0169
		static Delegate GetPointHandler ()
		{
			if (cb_point == null)
				cb_point = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Point);
			return cb_point;
		}

		/// <summary>
		/// Handles Java calls of point() with no arguments.
		/// </summary>
		static IntPtr n_Point (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Point ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for point "()"; kept apart from id_point_DD because overloads differ only by JNI
		/// signature.
		/// </summary>
		static IntPtr id_point;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='point' and count(parameter)=0]"
		[global::Android.Runtime.Register ("point", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPointHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Point ()
		{
			if (id_point == IntPtr.Zero)
				id_point = JNIEnv.GetMethodID (class_ref, "point", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Calls Java point() with no arguments and wraps the GeomBuilder it returns.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_point), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "point", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for point(double, double).
		/// </summary>
		static Delegate cb_point_DD;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries the two doubles between the environment/this pair and the
		/// result.
		/// </summary>
		static Delegate GetPoint_DDHandler ()
		{
			if (cb_point_DD == null)
				cb_point_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_Point_DD);
			return cb_point_DD;
		}

		/// <summary>
		/// x and y arrive as Java doubles in the order of the "(DD)" signature.
		/// </summary>
		static IntPtr n_Point_DD (IntPtr jnienv, IntPtr native__this, double x, double y)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Point (x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for point "(DD)", looked up separately from the parameterless overload.
		/// </summary>
		static IntPtr id_point_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='point' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("point", "(DD)Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPoint_DDHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Point (double x, double y)
		{
			if (id_point_DD == IntPtr.Zero)
				id_point_DD = JNIEnv.GetMethodID (class_ref, "point", "(DD)Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Two slots in signature order; for example, Point(3.5, -1.0) sets slot 0 to 3.5 and
			// slot 1 to -1.0.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);

			// Same dispatch rule as the other wrappers, with the two-slot argument array passed
			// along.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_point_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "point", "(DD)Lorg/jalmerel/utils/geom/GeomBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for points(double[]).
		/// </summary>
		static Delegate cb_points_arrayD;
#pragma warning disable 0169
		static Delegate GetPoints_arrayDHandler ()
		{
			if (cb_points_arrayD == null)
				cb_points_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Points_arrayD);
			return cb_points_arrayD;
		}

		/// <summary>
		/// native_ord is a Java double array reference, not the values themselves.
		/// </summary>
		static IntPtr n_Points_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_ord)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed double[]; DoNotTransfer leaves the
			// reference to the caller.
			double[] ord = (double[]) JNIEnv.GetArray (native_ord, JniHandleOwnership.DoNotTransfer, typeof (double));
			// Calls the managed Points, which may be overridden, with the copy.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Points (ord));
			// Writes the managed array back into the Java array, so changes made by the managed
			// method reach the Java caller; this is skipped when GetArray gave null.
			if (ord != null)
				JNIEnv.CopyArray (ord, native_ord);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java points(double[]).
		/// </summary>
		static IntPtr id_points_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='points' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("points", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPoints_arrayDHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Points (params double[] ord)
		{
			// Because of params, Points(1, 2, 3, 4) arrives here as a four-element double[].
			if (id_points_arrayD == IntPtr.Zero)
				id_points_arrayD = JNIEnv.GetMethodID (class_ref, "points", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;");
			// NewArray copies ord into a new Java array, which this method must release.
			IntPtr native_ord = JNIEnv.NewArray (ord);
			// The array reference is the single argument for the "([D)" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_ord);

			global::Org.Jalmerel.Utils.Geom.GeomBuilder __ret;
			// The try/finally makes the copy-back and reference release run even when the Java
			// call throws.
			try {
				if (GetType () == ThresholdType)
				    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder>(JNIEnv.CallObjectMethod (Handle, id_points_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "points", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Null ord is skipped here, so no copy or delete is attempted.
				if (ord != null) {
					// Copies the Java array back into ord, so any change Java made is visible to
					// the caller afterwards.
					JNIEnv.CopyArray (native_ord, ord);
					// Releases the local reference from NewArray; without this, local references
					// would build up across calls in the same JNI frame.
					JNIEnv.DeleteLocalRef (native_ord);
				}
			}
			// Keeps ord reachable until after the native call and the copy-back.
			GC.KeepAlive (ord);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for pointsz(double[]), separate from the one for points.
		/// </summary>
		static Delegate cb_pointsz_arrayD;
#pragma warning disable 0169
		static Delegate GetPointsz_arrayDHandler ()
		{
			if (cb_pointsz_arrayD == null)
				cb_pointsz_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Pointsz_arrayD);
			return cb_pointsz_arrayD;
		}

		/// <summary>
		/// Same array round trip as n_Points_arrayD, but calls the managed Pointsz.
		/// </summary>
		static IntPtr n_Pointsz_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_ord)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into managed memory for the call.
			double[] ord = (double[]) JNIEnv.GetArray (native_ord, JniHandleOwnership.DoNotTransfer, typeof (double));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Pointsz (ord));
			// Propagates changes made by the managed method back into the caller's Java array.
			if (ord != null)
				JNIEnv.CopyArray (ord, native_ord);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java pointsz(double[]).
		/// </summary>
		static IntPtr id_pointsz_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='pointsz' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("pointsz", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPointsz_arrayDHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Pointsz (params double[] ord)
		{
			// Looks up the pointsz ID once; the signature matches points, but the method name
			// differs.
			if (id_pointsz_arrayD == IntPtr.Zero)
				id_pointsz_arrayD = JNIEnv.GetMethodID (class_ref, "pointsz", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;");
			// A new Java array holding a copy of ord, released in the finally block.
			IntPtr native_ord = JNIEnv.NewArray (ord);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_ord);

			global::Org.Jalmerel.Utils.Geom.GeomBuilder __ret;
			// Same guarded call as Points: dispatch by runtime type, then copy back and release in
			// finally.
			try {
				if (GetType () == ThresholdType)
				    __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder>(JNIEnv.CallObjectMethod (Handle, id_pointsz_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pointsz", "([D)Lorg/jalmerel/utils/geom/GeomBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release happen only for a non-null ord.
				if (ord != null) {
					JNIEnv.CopyArray (native_ord, ord);
					JNIEnv.DeleteLocalRef (native_ord);
				}
			}
			// Holds ord alive until the Java call and the copy-back have finished.
			GC.KeepAlive (ord);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for pointz(double, double, double).
		/// </summary>
		static Delegate cb_pointz_DDD;
#pragma warning disable 0169
		static Delegate GetPointz_DDDHandler ()
		{
			if (cb_pointz_DDD == null)
				cb_pointz_DDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, IntPtr>) n_Pointz_DDD);
			return cb_pointz_DDD;
		}

		/// <summary>
		/// x, y and z arrive in the order of the "(DDD)" signature.
		/// </summary>
		static IntPtr n_Pointz_DDD (IntPtr jnienv, IntPtr native__this, double x, double y, double z)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Pointz (x, y, z));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java pointz with three doubles.
		/// </summary>
		static IntPtr id_pointz_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='pointz' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("pointz", "(DDD)Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPointz_DDDHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Pointz (double x, double y, double z)
		{
			if (id_pointz_DDD == IntPtr.Zero)
				id_pointz_DDD = JNIEnv.GetMethodID (class_ref, "pointz", "(DDD)Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Three slots in signature order: x goes to slot 0, y to slot 1 and z to slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (z);

			// Dispatches like Point(x, y), with the three-slot argument array.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_pointz_DDD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pointz", "(DDD)Lorg/jalmerel/utils/geom/GeomBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for polygon, built on first request.
		/// </summary>
		static Delegate cb_polygon;
#pragma warning disable 0169
		static Delegate GetPolygonHandler ()
		{
			if (cb_polygon == null)
				cb_polygon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Polygon);
			return cb_polygon;
		}

		/// <summary>
		/// Bridges Java polygon calls into the managed Polygon override.
		/// </summary>
		static IntPtr n_Polygon (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Polygon ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java polygon().
		/// </summary>
		static IntPtr id_polygon;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='polygon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("polygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetPolygonHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Polygon ()
		{
			if (id_polygon == IntPtr.Zero)
				id_polygon = JNIEnv.GetMethodID (class_ref, "polygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Wraps the Java object polygon() returns; the same dispatch rule applies.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_polygon), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "polygon", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for ring, lazily created like the others.
		/// </summary>
		static Delegate cb_ring;
#pragma warning disable 0169
		static Delegate GetRingHandler ()
		{
			if (cb_ring == null)
				cb_ring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Ring);
			return cb_ring;
		}

		/// <summary>
		/// Bridges Java ring calls into the managed Ring, returning a local reference.
		/// </summary>
		static IntPtr n_Ring (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.GeomBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Ring ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java ring().
		/// </summary>
		static IntPtr id_ring;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeomBuilder']/method[@name='ring' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ring", "()Lorg/jalmerel/utils/geom/GeomBuilder;", "GetRingHandler")]
		public virtual unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder Ring ()
		{
			if (id_ring == IntPtr.Zero)
				id_ring = JNIEnv.GetMethodID (class_ref, "ring", "()Lorg/jalmerel/utils/geom/GeomBuilder;");

			// Calls ring virtually on exact GeomBuilder instances and nonvirtually on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallObjectMethod  (Handle, id_ring), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ring", "()Lorg/jalmerel/utils/geom/GeomBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
