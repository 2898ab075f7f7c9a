/*
 * Exposes a Java GeoPoint object to C# by holding a JNI handle to it and forwarding its fields,
 * constructors and methods to the Java side. Each member caches its field or method ID in a static
 * IntPtr on first use, packs arguments into stack-allocated JValue arrays and calls through
 * JNIEnv. Instance calls use virtual dispatch when the object is exactly GeoPoint and nonvirtual
 * dispatch on GeoPoint's Java class otherwise. The cb_ delegates and n_ methods let Java call back
 * into C# overrides of the same members. class_ref supplies the Java class reference that the ID
 * lookups use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Jalmerel.Core
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from creating a Java wrapper class for this type, because
	/// the Java class it binds already exists; the Register name ties this type to that class.
	/// </summary>
	[Register ("org/jalmerel/core/GeoPoint", DoNotGenerateAcw = true)]
	public class GeoPoint : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
		
		/// <summary>
		/// Reads and writes the Java int field directly rather than through a method, so no Java
		/// code runs on access. The field ID is looked up on the first get or set, and both
		/// accessors share it through latitudeE6_jfieldId.
		/// </summary>
		[Register ("latitudeE6")]
		public int LatitudeE6 {
			get {
				if (latitudeE6_jfieldId == IntPtr.Zero)
					latitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "latitudeE6", "I");
				// Handle is this object's JNI reference, so the read goes straight to the Java
				// instance and sees a value Java has just written.
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, latitudeE6_jfieldId);
			}
			set {
				if (latitudeE6_jfieldId == IntPtr.Zero)
					latitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "latitudeE6", "I");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, latitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Follows the same pattern as LatitudeE6, with its own cached ID in longitudeE6_jfieldId.
		/// </summary>
		[Register ("longitudeE6")]
		public int LongitudeE6 {
			get {
				if (longitudeE6_jfieldId == IntPtr.Zero)
					longitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "longitudeE6", "I");
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, longitudeE6_jfieldId);
			}
			set {
				if (longitudeE6_jfieldId == IntPtr.Zero)
					longitudeE6_jfieldId = JNIEnv.GetFieldID (class_ref, "longitudeE6", "I");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, longitudeE6_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the callback delegate for getLatitude, built on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getLatitude;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Latitude names this handler, and nothing calls it directly,
		/// which is why the unused-member warning is turned off around it. It is requested when
		/// Java must route getLatitude on a C# subclass back into managed code.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Java invokes this entry point. It wraps the raw handle with DoNotTransfer so the wrapper
		/// does not take over the caller's reference, then reads the virtual Latitude property so
		/// that a C# override runs.
		/// </summary>
		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Latitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLatitude on the bound Java class; it stays zero until first use.
		/// </summary>
		static IntPtr id_getLatitude;

		public virtual unsafe double Latitude {
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()D");
				
				// When the runtime type is exactly GeoPoint, a normal virtual Java call is made. A
				// C# subclass's Java peer may override getLatitude to call back into C#, so for
				// subclasses a nonvirtual call on the GeoPoint class is used instead. That runs
				// the base Java code and keeps a base call from a C# override from looping back
				// into itself. On this path the method ID is looked up on every call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod( ((global::Java.Lang.Object) this).Handle, id_getLatitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod( ((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitude", "()D"));
			}
		}

		/// <summary>
		/// The Longitude members mirror Latitude member for member, using getLongitude and their
		/// own cached delegate and method ID.
		/// </summary>
		static Delegate cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitude);
			return cb_getLongitude;
		}

		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Longitude;
		}
#pragma warning restore 0169

		static IntPtr id_getLongitude;

		public virtual unsafe double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()D");
				
				// Makes the same virtual-or-nonvirtual choice as Latitude.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod( ((global::Java.Lang.Object) this).Handle, id_getLongitude);
				else
					return JNIEnv.CallNonvirtualDoubleMethod( ((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitude", "()D"));

			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes two doubles; only the plain-GeoPoint path
		/// below uses it.
		/// </summary>
		static IntPtr id_ctor_DD;
// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/constructor[@name='GeoPoint' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
[Register (".ctor", "(DD)V", "")]
public unsafe GeoPoint (double lat, double lon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
{
	// The base constructor receives a zero handle, so the Java object is created here. (DD)V is
	// the JNI signature of a constructor that takes two doubles and returns nothing, and both
	// creation paths below use it.
	const string __id = "(DD)V";

		// A nonzero handle means the Java object already exists, for example when Java created the
		// instance and the runtime is now building its C# side. The constructor stops so that no
		// second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The arguments live on the stack for the JNI call. Slot 0 is lat and slot 1 is lon,
			// matching the parameter order in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (lat);
			__args [1] = new JValue (lon);
			// For a C# subclass, the instance is created from the subclass's own Java class, found
			// from the managed type, so Java calls to overridden methods reach the subclass.
			// TransferLocalRef hands the new local reference to this object.
			if (GetType () != typeof (GeoPoint)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor with the arguments. SetHandle sits between them, so Handle is
				// already set when the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The plain GeoPoint path uses the cached constructor ID on GeoPoint's own Java class.
			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, __args);
		} finally {
		}
	}

		/// <summary>
		/// Cached ID of the Java constructor that takes two ints; this constructor goes through the
		/// same steps as the double one.
		/// </summary>
		static IntPtr id_ctor_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/constructor[@name='GeoPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe GeoPoint (int latitudeE6, int longitudeE6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (II)V names two int parameters, which lets Java select this constructor rather than
			// the (DD)V one.
			const string __id = "(II)V";
			
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JValue* __args = stackalloc JValue [2];
				// C# overload resolution picks this constructor for int arguments. For example, 52
				// and 13 reach (II)V, while 52.0 and 13.0 reach (DD)V.
				__args [0] = new JValue (latitudeE6);
				__args [1] = new JValue (longitudeE6);
				if (GetType () != typeof (GeoPoint)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for bearingTo, built on first request. Its signature adds the other
		/// point's IntPtr after the JNIEnv and this pointers.
		/// </summary>
		static Delegate cb_bearingTo_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetBearingTo_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_bearingTo_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_bearingTo_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_BearingTo_Lorg_jalmerel_core_GeoPoint_);
			return cb_bearingTo_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so both are wrapped without taking ownership.
		/// The virtual BearingTo then runs so that a C# override answers Java's call.
		/// </summary>
		static double n_BearingTo_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.BearingTo (other);
		}
#pragma warning restore 0169

		/// <summary>
		/// bearingTo method ID, cached on the first call.
		/// </summary>
		static IntPtr id_bearingTo_Lorg_jalmerel_core_GeoPoint_;
		
		[Register ("bearingTo", "(Lorg/jalmerel/core/GeoPoint;)D", "GetBearingTo_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe double BearingTo (global::Org.Jalmerel.Core.GeoPoint other)
		{
			if (id_bearingTo_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_bearingTo_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "bearingTo", "(Lorg/jalmerel/core/GeoPoint;)D");
			try {
				JValue* __args = stackalloc JValue [1];
				// Only the raw JNI reference of other goes into the JValue, which is why the
				// finally block keeps the managed wrapper alive.
				__args [0] = new JValue (other);
				
				double __result;
				// Uses a virtual call for an exact GeoPoint and a nonvirtual call on the GeoPoint
				// class for subclasses, as Latitude does.
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_bearingTo_Lorg_jalmerel_core_GeoPoint_, __args);
				else
					__result = JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bearingTo", "(Lorg/jalmerel/core/GeoPoint;)D"), __args);
				return __result;
			} finally {
				// Keeps the wrapper of other reachable until the Java call returns. Otherwise the
				// collector could release it, and with it the Java reference that the call is
				// still using.
				GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// compareTo callback delegate, cached after first use.
		/// </summary>
		static Delegate cb_compareTo_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_compareTo_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_compareTo_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lorg_jalmerel_core_GeoPoint_);
			return cb_compareTo_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Wraps Java's this pointer and argument without owning them, then forwards to the virtual
		/// CompareTo.
		/// </summary>
		static int n_CompareTo_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoint)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint geoPoint = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (geoPoint);
		}
#pragma warning restore 0169

		static IntPtr id_compareTo_Lorg_jalmerel_core_GeoPoint_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint']]"
		[Register ("compareTo", "(Lorg/jalmerel/core/GeoPoint;)I", "GetCompareTo_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe int CompareTo (Java.Lang.Object geoPoint)
		{
			// CompareTo takes a Java.Lang.Object, which matches Java.Lang.IComparable. The ID it
			// looks up is for the compareTo whose parameter is GeoPoint, and the int result is
			// whatever that Java method returns.
			if (id_compareTo_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_compareTo_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lorg/jalmerel/core/GeoPoint;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (geoPoint);
				
				int __result;
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_compareTo_Lorg_jalmerel_core_GeoPoint_, __args);
				else
					__result = JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lorg/jalmerel/core/GeoPoint;)I"), __args);
				return __result;
			} finally {
				// Keeps the argument's wrapper alive until the call returns, as BearingTo does.
				GC.KeepAlive (geoPoint);
			}
		}

		/// <summary>
		/// destinationPoint callback delegate. Its signature carries a double and a float after the
		/// two pointers and returns a handle.
		/// </summary>
		static Delegate cb_destinationPoint_DF;
#pragma warning disable 0169
		static Delegate GetDestinationPoint_DFHandler ()
		{
			if (cb_destinationPoint_DF == null)
				cb_destinationPoint_DF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float, IntPtr>) n_DestinationPoint_DF);
			return cb_destinationPoint_DF;
		}

		static IntPtr n_DestinationPoint_DF (IntPtr jnienv, IntPtr native__this, double distance, float bearing)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GeoPoint that a C# override returns is turned into a local JNI reference, the
			// form Java expects as a native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.DestinationPoint (distance, bearing));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for destinationPoint, which takes a double and then a float and returns a
		/// GeoPoint.
		/// </summary>
		static IntPtr id_destinationPoint_DF;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='destinationPoint' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='float']]"
		[Register ("destinationPoint", "(DF)Lorg/jalmerel/core/GeoPoint;", "GetDestinationPoint_DFHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.GeoPoint DestinationPoint (double distance, float bearing)
		{
			if (id_destinationPoint_DF == IntPtr.Zero)
				id_destinationPoint_DF = JNIEnv.GetMethodID (class_ref, "destinationPoint", "(DF)Lorg/jalmerel/core/GeoPoint;");
			try {
				JValue* __args = stackalloc JValue [2];
				// The order and types here must stay in step with the (DF) signature. Java reads
				// slot 0 as a double and slot 1 as a float.
				__args [0] = new JValue (distance);
				__args [1] = new JValue (bearing);
				// GetObject receives the returned local reference with TransferLocalRef, so the
				// new wrapper owns it, on both dispatch paths. The finally block has nothing to
				// keep alive because both arguments are numbers.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_destinationPoint_DF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destinationPoint", "(DF)Lorg/jalmerel/core/GeoPoint;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// distance callback delegate, cached on first use.
		/// </summary>
		static Delegate cb_distance_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetDistance_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_distance_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_distance_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_Distance_Lorg_jalmerel_core_GeoPoint_);
			return cb_distance_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Wraps both handles without owning them and calls the virtual Distance so that a C#
		/// override runs.
		/// </summary>
		static double n_Distance_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.Distance (other);
		}
#pragma warning restore 0169

		/// <summary>
		/// distance method ID, cached on the first call.
		/// </summary>
		static IntPtr id_distance_Lorg_jalmerel_core_GeoPoint_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='distance' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint']]"
		[Register ("distance", "(Lorg/jalmerel/core/GeoPoint;)D", "GetDistance_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe double Distance (global::Org.Jalmerel.Core.GeoPoint other)
		{
			if (id_distance_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_distance_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "distance", "(Lorg/jalmerel/core/GeoPoint;)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (other);
				
				double __result;
				// Chooses virtual or nonvirtual dispatch by runtime type, like the other instance
				// methods.
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_distance_Lorg_jalmerel_core_GeoPoint_, __args);
				else
					__result = JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "distance", "(Lorg/jalmerel/core/GeoPoint;)D"), __args);
				return __result;
			} finally {
				// Keeps other alive through the Java call.
				GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Method ID for latitudeDistance. It is looked up with GetStaticMethodID because the Java
		/// method is static.
		/// </summary>
		static IntPtr id_latitudeDistance_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='latitudeDistance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("latitudeDistance", "(I)D", "")]
		public static unsafe double LatitudeDistance (int meters)
		{
			if (id_latitudeDistance_I == IntPtr.Zero)
				id_latitudeDistance_I = JNIEnv.GetStaticMethodID (class_ref, "latitudeDistance", "(I)D");
			
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (meters);
			// Static calls go to class_ref with no virtual-or-nonvirtual choice. The Register
			// attribute names no callback handler, so Java has no route into a C# version of this
			// method.
			double __result = JNIEnv.CallStaticDoubleMethod  (class_ref, id_latitudeDistance_I, __args);
			return __result;
		}


		/// <summary>
		/// Static method ID for longitudeDistance, which takes an int and then a double.
		/// </summary>
		static IntPtr id_longitudeDistance_ID;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='longitudeDistance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("longitudeDistance", "(ID)D", "")]
		public static unsafe double LongitudeDistance (int meters, double latitude)
		{
			if (id_longitudeDistance_ID == IntPtr.Zero)
				id_longitudeDistance_ID = JNIEnv.GetStaticMethodID (class_ref, "longitudeDistance", "(ID)D");
			
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (meters);
			__args [1] = new JValue (latitude);
			double __result = JNIEnv.CallStaticDoubleMethod  (class_ref, id_longitudeDistance_ID, __args);
			return __result;
		}

		/// <summary>
		/// project callback delegate. It is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_project_Lorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetProject_Lorg_jalmerel_core_Point_Handler ()
		{
			if (cb_project_Lorg_jalmerel_core_Point_ == null)
				cb_project_Lorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Project_Lorg_jalmerel_core_Point_);
			return cb_project_Lorg_jalmerel_core_Point_;
		}

		static void n_Project_Lorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point @out = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			// Wraps the Point handle without owning it and hands it to the virtual Project, so a
			// C# override receives Java's Point.
			__this.Project (@out);
		}
#pragma warning restore 0169

		/// <summary>
		/// project method ID, cached on the first call.
		/// </summary>
		static IntPtr id_project_Lorg_jalmerel_core_Point_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='project' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.Point']]"
		[Register ("project", "(Lorg/jalmerel/core/Point;)V", "GetProject_Lorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void Project (global::Org.Jalmerel.Core.Point @out)
		{
			if (id_project_Lorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_project_Lorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "project", "(Lorg/jalmerel/core/Point;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Only the Point's JNI reference crosses into Java, and no value comes back.
				// Whatever the Java method does to that Point happens on the Java object that @out
				// refers to.
				__args [0] = new JValue (@out);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_project_Lorg_jalmerel_core_Point_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "project", "(Lorg/jalmerel/core/Point;)V"), __args);
			} finally {
				// Keeps @out alive until the call returns.
				GC.KeepAlive (@out);
			}
		}


		/// <summary>
		/// sphericalDistance callback delegate, cached on first use.
		/// </summary>
		static Delegate cb_sphericalDistance_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetSphericalDistance_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_sphericalDistance_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_sphericalDistance_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_SphericalDistance_Lorg_jalmerel_core_GeoPoint_);
			return cb_sphericalDistance_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Wraps and forwards the same way as the distance callback, ending in the virtual
		/// SphericalDistance.
		/// </summary>
		static double n_SphericalDistance_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.SphericalDistance (other);
		}
#pragma warning restore 0169

		/// <summary>
		/// sphericalDistance method ID, cached on the first call.
		/// </summary>
		static IntPtr id_sphericalDistance_Lorg_jalmerel_core_GeoPoint_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='sphericalDistance' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint']]"
		[Register ("sphericalDistance", "(Lorg/jalmerel/core/GeoPoint;)D", "GetSphericalDistance_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe double SphericalDistance (global::Org.Jalmerel.Core.GeoPoint other)
		{
			if (id_sphericalDistance_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_sphericalDistance_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "sphericalDistance", "(Lorg/jalmerel/core/GeoPoint;)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (other);
				
				double __result;
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_sphericalDistance_Lorg_jalmerel_core_GeoPoint_, __args);
				else
					__result = JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sphericalDistance", "(Lorg/jalmerel/core/GeoPoint;)D"), __args);
				return __result;
			} finally {
				// Keeps other alive through the Java call.
				GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// vincentyDistance callback delegate, cached on first use.
		/// </summary>
		static Delegate cb_vincentyDistance_Lorg_jalmerel_core_GeoPoint_;
#pragma warning disable 0169
		static Delegate GetVincentyDistance_Lorg_jalmerel_core_GeoPoint_Handler ()
		{
			if (cb_vincentyDistance_Lorg_jalmerel_core_GeoPoint_ == null)
				cb_vincentyDistance_Lorg_jalmerel_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_VincentyDistance_Lorg_jalmerel_core_GeoPoint_);
			return cb_vincentyDistance_Lorg_jalmerel_core_GeoPoint_;
		}

		/// <summary>
		/// Wraps both handles without owning them and forwards to the virtual VincentyDistance.
		/// </summary>
		static double n_VincentyDistance_Lorg_jalmerel_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Jalmerel.Core.GeoPoint __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint other = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.VincentyDistance (other);
		}
#pragma warning restore 0169

		/// <summary>
		/// vincentyDistance method ID, cached on the first call.
		/// </summary>
		static IntPtr id_vincentyDistance_Lorg_jalmerel_core_GeoPoint_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.core']/class[@name='GeoPoint']/method[@name='vincentyDistance' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeoPoint']]"
		[Register ("vincentyDistance", "(Lorg/jalmerel/core/GeoPoint;)D", "GetVincentyDistance_Lorg_jalmerel_core_GeoPoint_Handler")]
		public virtual unsafe double VincentyDistance (global::Org.Jalmerel.Core.GeoPoint other)
		{
			if (id_vincentyDistance_Lorg_jalmerel_core_GeoPoint_ == IntPtr.Zero)
				id_vincentyDistance_Lorg_jalmerel_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "vincentyDistance", "(Lorg/jalmerel/core/GeoPoint;)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (other);
				
				double __result;
				// Uses the same runtime-type dispatch choice as the other instance methods.
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_vincentyDistance_Lorg_jalmerel_core_GeoPoint_, __args);
				else
					__result = JNIEnv.CallNonvirtualDoubleMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vincentyDistance", "(Lorg/jalmerel/core/GeoPoint;)D"), __args);
				return __result;
			} finally {
				GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Field IDs for the two int fields, zero until the first property access. A JNI field ID
		/// stays valid while its class is loaded, so one lookup serves every later access.
		/// </summary>
		static IntPtr latitudeE6_jfieldId;
		static IntPtr longitudeE6_jfieldId;

		/// <summary>
		/// Holds the Java class reference after the first lookup. class_ref passes it by ref so
		/// that FindClass can fill it once and return it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/core/GeoPoint", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Class for nonvirtual calls from subclasses. Because it is GeoPoint's own Java class,
		/// those calls run GeoPoint's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance call compares the runtime type with this one; a match means a plain
		/// GeoPoint and virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeoPoint); }
		}
		
		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java GeoPoint, such as the
		/// GetObject results in the callbacks and in DestinationPoint. transfer says whether the
		/// new wrapper takes over the given reference.
		/// </summary>
		protected GeoPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
