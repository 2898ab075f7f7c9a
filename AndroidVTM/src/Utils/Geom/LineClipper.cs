/*
 * Exposes a Java line-clipping class to C# by forwarding each clipping, rectangle and outcode
 * member through JNI to the Java object held in Handle, so no clipping math runs on the managed
 * side. The four float properties read and write that object's fields directly, and PrevOutcode
 * reads through a Java getter, so all clipper state stays in the Java object. Each method looks up
 * a Java method ID on first use and caches it in a static field, packs its arguments into a
 * stack-allocated JValue array and calls the method. When a managed subclass overrides a member,
 * Java calls back through the matching static n_ handler, which wraps the native references as
 * managed objects and invokes the override.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {

	/// <summary>
	/// The Register attribute binds this type to the Java class path, and DoNotGenerateAcw means no
	/// Java callable wrapper is produced for this class itself, since the Java class it binds to
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/geom/LineClipper", DoNotGenerateAcw=true)]
	public class LineClipper : global::Java.Lang.Object {
		/// <summary>
		/// The side constants are single bits (Left 1, Right 2, Bottom 4, Top 8), so they can be
		/// OR-ed together and tested with &amp;; for example 1|8 gives 9, where 9 &amp; Top is
		/// nonzero and 9 &amp; Right is zero.
		/// </summary>
		[global::Android.Runtime.Register ("BOTTOM")]
		public const  int Bottom = (int) 4;

		/// <summary>
		/// Inside is 0, the value with no side bit set.
		/// </summary>
		[global::Android.Runtime.Register ("INSIDE")]
		public const  int Inside = (int) 0;

		/// <summary>
		/// Intersection is -1, which is negative and so cannot equal any OR of the side bits, since
		/// every such OR lies in 0..15.
		/// </summary>
		[global::Android.Runtime.Register ("INTERSECTION")]
		public const  int Intersection = (int) -1;

		[global::Android.Runtime.Register ("LEFT")]
		public const  int Left = (int) 1;

		/// <summary>
		/// Outside is 15, which equals Left|Right|Bottom|Top, all four side bits together.
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE")]
		public const  int Outside = (int) 15;

		[global::Android.Runtime.Register ("RIGHT")]
		public const  int Right = (int) 2;

		[global::Android.Runtime.Register ("TOP")]
		public const  int Top = (int) 8;

		/// <summary>
		/// Field ID cache shared by all instances; zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_outX1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/field[@name='outX1']"
		[global::Android.Runtime.Register ("outX1")]
		public float OutX1 {
			// Reads the Java object's float field on every access and keeps no managed copy, so a
			// value written from Java code is seen at once.
			get {
				// The field ID is resolved with "F", the JNI signature for float, and the lookup
				// repeats only while the cache is still zero.
				if (id_outX1 == IntPtr.Zero)
					id_outX1 = JNIEnv.GetFieldID (class_ref, "outX1", "F");
				return JNIEnv.GetFloatField (Handle, id_outX1);
			}
			// Writes straight into the Java field, so Java methods that read outX1 see the new
			// value.
			set {
				if (id_outX1 == IntPtr.Zero)
					id_outX1 = JNIEnv.GetFieldID (class_ref, "outX1", "F");
				JNIEnv.SetField (Handle, id_outX1, value);
			}
		}

		/// <summary>
		/// Same lazily cached field ID scheme as id_outX1, here for outX2.
		/// </summary>
		static IntPtr id_outX2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/field[@name='outX2']"
		[global::Android.Runtime.Register ("outX2")]
		public float OutX2 {
			get {
				if (id_outX2 == IntPtr.Zero)
					id_outX2 = JNIEnv.GetFieldID (class_ref, "outX2", "F");
				return JNIEnv.GetFloatField (Handle, id_outX2);
			}
			set {
				if (id_outX2 == IntPtr.Zero)
					id_outX2 = JNIEnv.GetFieldID (class_ref, "outX2", "F");
				JNIEnv.SetField (Handle, id_outX2, value);
			}
		}

		/// <summary>
		/// Same lazily cached field ID scheme, for outY1.
		/// </summary>
		static IntPtr id_outY1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/field[@name='outY1']"
		[global::Android.Runtime.Register ("outY1")]
		public float OutY1 {
			get {
				if (id_outY1 == IntPtr.Zero)
					id_outY1 = JNIEnv.GetFieldID (class_ref, "outY1", "F");
				return JNIEnv.GetFloatField (Handle, id_outY1);
			}
			set {
				if (id_outY1 == IntPtr.Zero)
					id_outY1 = JNIEnv.GetFieldID (class_ref, "outY1", "F");
				JNIEnv.SetField (Handle, id_outY1, value);
			}
		}

		/// <summary>
		/// Same lazily cached field ID scheme, for outY2.
		/// </summary>
		static IntPtr id_outY2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/field[@name='outY2']"
		[global::Android.Runtime.Register ("outY2")]
		public float OutY2 {
			get {
				if (id_outY2 == IntPtr.Zero)
					id_outY2 = JNIEnv.GetFieldID (class_ref, "outY2", "F");
				return JNIEnv.GetFloatField (Handle, id_outY2);
			}
			set {
				if (id_outY2 == IntPtr.Zero)
					id_outY2 = JNIEnv.GetFieldID (class_ref, "outY2", "F");
				JNIEnv.SetField (Handle, id_outY2, value);
			}
		}

		/// <summary>
		/// Cached Java class reference; class_ref passes it by ref to FindClass, which fills it on
		/// first use so later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/LineClipper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch test in every method: an exact
		/// LineClipper makes a normal virtual Java call, while a managed subclass makes a
		/// nonvirtual call to this class's Java body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LineClipper); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; the n_ handlers reach it when
		/// they turn a native handle into a managed object, and transfer says whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected LineClipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_FFFF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/constructor[@name='LineClipper' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FFFF)V", "")]
		public unsafe LineClipper (float minx, float miny, float maxx, float maxy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(FFFF)V";
			// The arguments go into the stack-allocated array in the Java constructor's parameter
			// order, matching the "(FFFF)V" signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (minx);
			__args [1] = new JValue (miny);
			__args [2] = new JValue (maxx);
			__args [3] = new JValue (maxy);
			// For a managed subclass the Java object is created from the subclass's own type so
			// the Java side matches it, and the cached LineClipper constructor ID is not used on
			// that path.
			if (GetType () != typeof (LineClipper)) {
				// TransferLocalRef hands the new local reference over to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// On the exact LineClipper path the constructor ID is cached once under "<init>", the
			// name JNI uses for constructors.
			if (id_ctor_FFFF == IntPtr.Zero)
				id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFF)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFF, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFF, __args);
		}

		/// <summary>
		/// Delegate cache that stays null until Java first asks for the handler.
		/// </summary>
		static Delegate cb_getPrevOutcode;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate Java uses when it dispatches getPrevOutcode to a managed
		/// override; this method is the one named as the third argument of the getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetPrevOutcodeHandler ()
		{
			if (cb_getPrevOutcode == null)
				cb_getPrevOutcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPrevOutcode);
			return cb_getPrevOutcode;
		}

		/// <summary>
		/// Turns the native this pointer into its managed wrapper without taking ownership and
		/// returns PrevOutcode, so Java sees a subclass override if there is one.
		/// </summary>
		static int n_GetPrevOutcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrevOutcode;
		}
#pragma warning restore 0169

		static IntPtr id_getPrevOutcode;
		public virtual unsafe int PrevOutcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='getPrevOutcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrevOutcode", "()I", "GetGetPrevOutcodeHandler")]
			get {
				// The method ID is cached once in a static and shared by all instances.
				if (id_getPrevOutcode == IntPtr.Zero)
					id_getPrevOutcode = JNIEnv.GetMethodID (class_ref, "getPrevOutcode", "()I");
				// A plain virtual call from a managed subclass would route back into its override
				// through n_GetPrevOutcode and loop, so subclasses call LineClipper's Java code
				// nonvirtually; that path looks the method ID up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPrevOutcode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrevOutcode", "()I"));
			}
		}

		static Delegate cb_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_;
#pragma warning disable 0169
		static Delegate GetClipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_Handler ()
		{
			if (cb_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ == null)
				cb_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ClipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_);
			return cb_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for clipLine: wraps both buffer handles without taking ownership
		/// and passes them to the possibly overridden ClipLine.
		/// </summary>
		static int n_ClipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in, IntPtr native__out)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native__in, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native__out, JniHandleOwnership.DoNotTransfer);
			return __this.ClipLine (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='clipLine' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='org.jalmerel.core.GeometryBuffer']]"
		[global::Android.Runtime.Register ("clipLine", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/GeometryBuffer;)I", "GetClipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_Handler")]
		public virtual unsafe int ClipLine (global::Org.Jalmerel.Core.GeometryBuffer @in, global::Org.Jalmerel.Core.GeometryBuffer @out)
		{
			if (id_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "clipLine", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/GeometryBuffer;)I");
			// Two JValues in the order of the Java signature: the input buffer first, then the
			// output buffer.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (@in);
			__args [1] = new JValue (@out);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_clipLine_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clipLine", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/GeometryBuffer;)I"), __args);
			// Keeps both buffer wrappers reachable until the JNI call has returned, so their Java
			// references are not released mid-call.
			GC.KeepAlive (@in);
			GC.KeepAlive (@out);
			return __ret;
		}

		static Delegate cb_clipNext_FF;
#pragma warning disable 0169
		static Delegate GetClipNext_FFHandler ()
		{
			if (cb_clipNext_FF == null)
				cb_clipNext_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int>) n_ClipNext_FF);
			return cb_clipNext_FF;
		}

		/// <summary>
		/// Java-to-managed entry for clipNext, with the same wrapping and forwarding as the other
		/// n_ handlers.
		/// </summary>
		static int n_ClipNext_FF (IntPtr jnienv, IntPtr native__this, float x1, float y1)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClipNext (x1, y1);
		}
#pragma warning restore 0169

		static IntPtr id_clipNext_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='clipNext' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("clipNext", "(FF)I", "GetClipNext_FFHandler")]
		public virtual unsafe int ClipNext (float x1, float y1)
		{
			// The int result is returned from Java as is; nothing here maps it onto the constants
			// above.
			if (id_clipNext_FF == IntPtr.Zero)
				id_clipNext_FF = JNIEnv.GetMethodID (class_ref, "clipNext", "(FF)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x1);
			__args [1] = new JValue (y1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_clipNext_FF, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clipNext", "(FF)I"), __args);
		}

		static Delegate cb_clipSegment_FFFF;
#pragma warning disable 0169
		static Delegate GetClipSegment_FFFFHandler ()
		{
			if (cb_clipSegment_FFFF == null)
				cb_clipSegment_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, int>) n_ClipSegment_FFFF);
			return cb_clipSegment_FFFF;
		}

		/// <summary>
		/// Java-to-managed entry for clipSegment, forwarding all four coordinates unchanged to the
		/// possibly overridden ClipSegment.
		/// </summary>
		static int n_ClipSegment_FFFF (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClipSegment (x1, y1, x2, y2);
		}
#pragma warning restore 0169

		static IntPtr id_clipSegment_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='clipSegment' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("clipSegment", "(FFFF)I", "GetClipSegment_FFFFHandler")]
		public virtual unsafe int ClipSegment (float x1, float y1, float x2, float y2)
		{
			// The coordinates are passed first point then second, in the order of the "(FFFF)I"
			// signature, and the int result is passed through unchanged.
			if (id_clipSegment_FFFF == IntPtr.Zero)
				id_clipSegment_FFFF = JNIEnv.GetMethodID (class_ref, "clipSegment", "(FFFF)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x1);
			__args [1] = new JValue (y1);
			__args [2] = new JValue (x2);
			__args [3] = new JValue (y2);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_clipSegment_FFFF, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clipSegment", "(FFFF)I"), __args);
		}

		static Delegate cb_clipStart_FF;
#pragma warning disable 0169
		static Delegate GetClipStart_FFHandler ()
		{
			if (cb_clipStart_FF == null)
				cb_clipStart_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_ClipStart_FF);
			return cb_clipStart_FF;
		}

		/// <summary>
		/// Returns bool to match the "Z" (boolean) return type in the JNI signature of clipStart.
		/// </summary>
		static bool n_ClipStart_FF (IntPtr jnienv, IntPtr native__this, float x0, float y0)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClipStart (x0, y0);
		}
#pragma warning restore 0169

		static IntPtr id_clipStart_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='clipStart' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("clipStart", "(FF)Z", "GetClipStart_FFHandler")]
		public virtual unsafe bool ClipStart (float x0, float y0)
		{
			// Uses the boolean call variants rather than the int ones because the Java method
			// returns boolean.
			if (id_clipStart_FF == IntPtr.Zero)
				id_clipStart_FF = JNIEnv.GetMethodID (class_ref, "clipStart", "(FF)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x0);
			__args [1] = new JValue (y0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_clipStart_FF, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clipStart", "(FF)Z"), __args);
		}

		static Delegate cb_getLine_arrayFI;
#pragma warning disable 0169
		static Delegate GetGetLine_arrayFIHandler ()
		{
			if (cb_getLine_arrayFI == null)
				cb_getLine_arrayFI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetLine_arrayFI);
			return cb_getLine_arrayFI;
		}

		/// <summary>
		/// Java passes its array as a handle, which is turned into a managed float[] for the
		/// override; afterwards p0 is copied back so that writes the override makes reach the Java
		/// array, and the returned float[] becomes a new Java array.
		/// </summary>
		static IntPtr n_GetLine_arrayFI (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int offset)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (float));
			var __ret = JNIEnv.NewArray (__this.GetLine (p0, offset));
			// When Java passed a null array, p0 is null and there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native__out);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getLine_arrayFI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='getLine' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getLine", "([FI)[F", "GetGetLine_arrayFIHandler")]
		public virtual unsafe float[] GetLine (float[] @out, int offset)
		{
			if (id_getLine_arrayFI == IntPtr.Zero)
				id_getLine_arrayFI = JNIEnv.GetMethodID (class_ref, "getLine", "([FI)[F");
			// @out is copied into a new Java array before the call, because the Java method cannot
			// work on the managed array directly.
			IntPtr native_out = JNIEnv.NewArray (@out);
			float[] __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out);
				__args [1] = new JValue (offset);
				// The result handle comes back as a local reference, and TransferLocalRef lets
				// GetArray release it once it has been turned into a managed float[].
				if (GetType () == ThresholdType)
					__ret = (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getLine_arrayFI, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
				else
					__ret = (float[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLine", "([FI)[F"), __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// Runs even if the call throws: Java's writes into the temporary array are copied
				// back into @out, and then its local reference is deleted; with a null @out
				// neither step runs.
				if (@out != null) {
					JNIEnv.CopyArray (native_out, @out);
					JNIEnv.DeleteLocalRef (native_out);
				}
			}
			GC.KeepAlive (@out);
			return __ret;
		}

		static Delegate cb_outcode_FF;
#pragma warning disable 0169
		static Delegate GetOutcode_FFHandler ()
		{
			if (cb_outcode_FF == null)
				cb_outcode_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int>) n_Outcode_FF);
			return cb_outcode_FF;
		}

		/// <summary>
		/// Java-to-managed entry for outcode, forwarding the point to the possibly overridden
		/// Outcode.
		/// </summary>
		static int n_Outcode_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Outcode (x, y);
		}
#pragma warning restore 0169

		static IntPtr id_outcode_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='outcode' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("outcode", "(FF)I", "GetOutcode_FFHandler")]
		public virtual unsafe int Outcode (float x, float y)
		{
			// The int comes straight from Java; where it carries the side bits defined above, test
			// them with &, for example (result & Left) != 0.
			if (id_outcode_FF == IntPtr.Zero)
				id_outcode_FF = JNIEnv.GetMethodID (class_ref, "outcode", "(FF)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_outcode_FF, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outcode", "(FF)I"), __args);
		}

		static Delegate cb_setRect_FFFF;
#pragma warning disable 0169
		static Delegate GetSetRect_FFFFHandler ()
		{
			if (cb_setRect_FFFF == null)
				cb_setRect_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetRect_FFFF);
			return cb_setRect_FFFF;
		}

		/// <summary>
		/// Declared as an Action rather than a Func because setRect returns void.
		/// </summary>
		static void n_SetRect_FFFF (IntPtr jnienv, IntPtr native__this, float minx, float miny, float maxx, float maxy)
		{
			global::Org.Jalmerel.Utils.Geom.LineClipper __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.LineClipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRect (minx, miny, maxx, maxy);
		}
#pragma warning restore 0169

		static IntPtr id_setRect_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='LineClipper']/method[@name='setRect' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("setRect", "(FFFF)V", "GetSetRect_FFFFHandler")]
		public virtual unsafe void SetRect (float minx, float miny, float maxx, float maxy)
		{
			// Arguments follow the same minx, miny, maxx, maxy order as the constructor, and the
			// void call variants are used because nothing is returned.
			if (id_setRect_FFFF == IntPtr.Zero)
				id_setRect_FFFF = JNIEnv.GetMethodID (class_ref, "setRect", "(FFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (minx);
			__args [1] = new JValue (miny);
			__args [2] = new JValue (maxx);
			__args [3] = new JValue (maxy);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRect_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRect", "(FFFF)V"), __args);
		}

	}
}
