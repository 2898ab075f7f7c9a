/*
 * Exposes a Java decoder class to C# through JNI: its buffer fields, shared exception objects and
 * decoding methods, and lets managed subclasses override those methods. Most members look up their
 * Java class, field or method ID on first use, cache it in a static field and then forward the
 * call, copying strings and arrays across and releasing temporary local references afterwards.
 * Calls from Java into an overriding subclass arrive through the static n_ methods, which find the
 * managed object for the Java reference and invoke the virtual member. Decode has no Java
 * forwarding and must be supplied by every concrete subclass.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.Runtime;
using Java.IO;
using Org.Jalmerel.Core;

namespace Org.Jalmerel.Tiling.Source
{
	[Register ("org/jalmerel/tiling/source/PbfDecoder", DoNotGenerateAcw=true)]
	public abstract partial class PbfDecoder : global::Java.Lang.Object, global::Org.Jalmerel.Tiling.Source.ITileDecoder
	{

		/// <summary>
		/// JNI field ID of the static INVALID_PACKED_SIZE field; zero means it has not been looked
		/// up yet, and nothing here resets it once set.
		/// </summary>
		static IntPtr INVALID_PACKED_SIZE_jfieldId;

		[Register ("INVALID_PACKED_SIZE")]
		protected static global::Org.Jalmerel.Tiling.Source.PbfDecoder.ProtobufException InvalidPackedSize
		{
			get {
				// The Java static field is read on every access, so each call wraps whatever
				// object the field holds at that moment; the local reference from
				// GetStaticObjectField is handed to GetObject with TransferLocalRef, which takes
				// it over.
				if (INVALID_PACKED_SIZE_jfieldId == IntPtr.Zero)
					INVALID_PACKED_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PACKED_SIZE", "Lorg/jalmerel/tiling/source/PbfDecoder$ProtobufException;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder.ProtobufException> (JNIEnv.GetStaticObjectField (class_ref, INVALID_PACKED_SIZE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching scheme as INVALID_PACKED_SIZE_jfieldId, for the INVALID_VARINT static
		/// field.
		/// </summary>
		static IntPtr INVALID_VARINT_jfieldId;

		[Register ("INVALID_VARINT")]
		protected static global::Org.Jalmerel.Tiling.Source.PbfDecoder.ProtobufException InvalidVarint
		{
			get {
				if (INVALID_VARINT_jfieldId == IntPtr.Zero)
					INVALID_VARINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_VARINT", "Lorg/jalmerel/tiling/source/PbfDecoder$ProtobufException;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder.ProtobufException> (JNIEnv.GetStaticObjectField (class_ref, INVALID_VARINT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A constant copied into C#: reading Debug makes no JNI call and does not follow the Java
		/// field at run time.
		/// </summary>
		[Register ("debug")]
		protected const bool Debug = (bool) false;
		/// <summary>
		/// Field ID shared by the Buffer getter and setter, so whichever runs first performs the
		/// lookup of the byte[] field named buffer.
		/// </summary>
		static IntPtr buffer_jfieldId;
		[Register ("buffer")]
		protected IList<byte> Buffer {
			get {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");
				// Reads the instance field of the Java object behind Handle; the returned local
				// reference is given to JavaArray<byte> with TransferLocalRef, so the wrapper owns
				// it and the caller must not delete it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, buffer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[B");

				// The value becomes a new local Java byte array; once SetField stores it, the
				// field holds the array itself, so deleting the local reference in finally frees
				// only the temporary handle, also when SetField fails.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, buffer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Each read or write of BufferFill is a separate JNI call on the Java int field; the value
		/// is never cached on the managed side, so a change made by Java code shows on the next
		/// read.
		/// </summary>
		static IntPtr bufferFill_jfieldId;

		[Register ("bufferFill")]
		protected int BufferFill {
			get {
				if (bufferFill_jfieldId == IntPtr.Zero)
					bufferFill_jfieldId = JNIEnv.GetFieldID (class_ref, "bufferFill", "I");
				return JNIEnv.GetIntField (Handle, bufferFill_jfieldId);
			}
			set {
				if (bufferFill_jfieldId == IntPtr.Zero)
					bufferFill_jfieldId = JNIEnv.GetFieldID (class_ref, "bufferFill", "I");
				JNIEnv.SetField (Handle, bufferFill_jfieldId, value);
			}
		}
		/// <summary>
		/// Same scheme as BufferFill for the bufferPos int field; every access is a JNI round trip,
		/// so reading it repeatedly in a loop costs one call per read.
		/// </summary>
		static IntPtr bufferPos_jfieldId;

		[Register ("bufferPos")]
		protected int BufferPos {
			get {
				if (bufferPos_jfieldId == IntPtr.Zero)
					bufferPos_jfieldId = JNIEnv.GetFieldID (class_ref, "bufferPos", "I");
				return JNIEnv.GetIntField (Handle, bufferPos_jfieldId);
			}
			set {
				if (bufferPos_jfieldId == IntPtr.Zero)
					bufferPos_jfieldId = JNIEnv.GetFieldID (class_ref, "bufferPos", "I");
				JNIEnv.SetField (Handle, bufferPos_jfieldId, value);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled by the first class_ref access and shared by
		/// every member that looks up IDs.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/PbfDecoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two values set the dispatch rule used below: the plain virtual Java call is taken
		/// only when GetType() equals ThresholdType, and ThresholdClass is where the non-virtual
		/// call is aimed otherwise.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PbfDecoder); }
		}

		/// <summary>
		/// Binds a wrapper to an existing Java object instead of creating one; transfer tells
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected PbfDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the parameterless Java constructor, used only on the exact-type path below.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public unsafe PbfDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from GetType(), so the Java class
			// registered for that subclass is built rather than this one and its overrides can
			// call back into C#.
			if (GetType () != typeof (PbfDecoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor run are split: SetHandle binds the new object before
			// FinishCreateInstance runs the Java constructor, so any call the constructor makes
			// back into C# already finds this instance. TransferLocalRef lets SetHandle take over
			// the local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for the Java-to-C# hasData callback; kept in a static field once built so it
		/// stays alive while Java may still call it.
		/// </summary>
		static Delegate cb_hasData;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on HasData and
		/// uses the delegate as the native implementation when a managed subclass overrides the
		/// property.
		/// </summary>
		static Delegate GetHasDataHandler ()
		{
			if (cb_hasData == null)
				cb_hasData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasData);
			return cb_hasData;
		}

		/// <summary>
		/// Entry point when Java calls hasData on an object with a managed override; the Java
		/// reference is looked up with DoNotTransfer because the caller still owns it, and the
		/// virtual HasData then runs the override.
		/// </summary>
		static bool n_HasData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasData;
		}
#pragma warning restore 0169

		static IntPtr id_hasData;
		public virtual unsafe bool HasData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='hasData' and count(parameter)=0]"
			[Register ("hasData", "()Z", "GetHasDataHandler")]
			get {
				if (id_hasData == IntPtr.Zero)
					id_hasData = JNIEnv.GetMethodID (class_ref, "hasData", "()Z");
				// Exact instances use a normal virtual Java call. A subclass instance reaching
				// this base getter, for example through base.HasData inside an override, calls the
				// Java method non-virtually on ThresholdClass instead, since a virtual call would
				// dispatch back into the managed override and recurse without end. The ID for that
				// branch is looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasData);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasData", "()Z"));
			}
		}

		/// <summary>
		/// Static method, so there is no callback delegate or dispatch check: a static Java method
		/// cannot be overridden, and the call always goes straight to the Java class.
		/// </summary>
		static IntPtr id_deZigZag_I;

		[Register ("deZigZag", "(I)I", "")]
		protected unsafe static int DeZigZag (int val)
		{
			if (id_deZigZag_I == IntPtr.Zero)
				id_deZigZag_I = JNIEnv.GetStaticMethodID (class_ref, "deZigZag", "(I)I");
			// The single int argument goes into a stack-allocated JValue array that lives only for
			// this call and needs no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (val);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_deZigZag_I, __args);
			return __ret;
		}

		static Delegate cb_decodeBool;
#pragma warning disable 0169
		static Delegate GetDecodeBoolHandler ()
		{
			// Built lazily like every handler here; the cast fixes the delegate shape as (JNIEnv,
			// this) returning bool to match the Java signature ()Z.
			if (cb_decodeBool == null)
				cb_decodeBool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DecodeBool);
			return cb_decodeBool;
		}

		/// <summary>
		/// Runs the managed override of DecodeBool when Java calls decodeBool on a subclass
		/// instance; the bool result goes back to Java as a jboolean.
		/// </summary>
		static bool n_DecodeBool (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeBool ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeBool;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeBool' and count(parameter)=0]"
		[Register ("decodeBool", "()Z", "GetDecodeBoolHandler")]
		protected virtual unsafe bool DecodeBool ()
		{
			if (id_decodeBool == IntPtr.Zero)
				id_decodeBool = JNIEnv.GetMethodID (class_ref, "decodeBool", "()Z");
			// Same dispatch rule as HasData; the non-virtual branch repeats GetMethodID on every
			// call because its result is not stored in id_decodeBool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_decodeBool);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeBool", "()Z"));
		}

		static Delegate cb_decodeDouble;
#pragma warning disable 0169
		static Delegate GetDecodeDoubleHandler ()
		{
			if (cb_decodeDouble == null)
				cb_decodeDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_DecodeDouble);
			return cb_decodeDouble;
		}

		static double n_DecodeDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeDouble ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeDouble;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeDouble' and count(parameter)=0]"
		[Register ("decodeDouble", "()D", "GetDecodeDoubleHandler")]
		protected virtual unsafe double DecodeDouble ()
		{
			if (id_decodeDouble == IntPtr.Zero)
				id_decodeDouble = JNIEnv.GetMethodID (class_ref, "decodeDouble", "()D");
			// The ()D signature must match the Java method exactly, or the GetMethodID lookup on
			// first use fails.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_decodeDouble);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeDouble", "()D"));
		}

		static Delegate cb_decodeFloat;
#pragma warning disable 0169
		static Delegate GetDecodeFloatHandler ()
		{
			if (cb_decodeFloat == null)
				cb_decodeFloat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_DecodeFloat);
			return cb_decodeFloat;
		}

		static float n_DecodeFloat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeFloat ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeFloat;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeFloat' and count(parameter)=0]"
		[Register ("decodeFloat", "()F", "GetDecodeFloatHandler")]
		protected virtual unsafe float DecodeFloat ()
		{
			if (id_decodeFloat == IntPtr.Zero)
				id_decodeFloat = JNIEnv.GetMethodID (class_ref, "decodeFloat", "()F");
			// JNI requires the Call variant to match the method's return type, hence the Float
			// variants for the ()F signature.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_decodeFloat);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFloat", "()F"));
		}

		static Delegate cb_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape adds the GeometryBuffer handle and the float scale to the two
		/// standard JNI arguments and returns int, matching (Lorg/jalmerel/core/GeometryBuffer;F)I.
		/// </summary>
		static Delegate GetDecodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_FHandler ()
		{
			if (cb_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F == null)
				cb_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, int>) n_DecodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F);
			return cb_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F;
		}

		static int n_DecodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F (IntPtr jnienv, IntPtr native__this, IntPtr native_geom, float scale)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GeometryBuffer is wrapped with DoNotTransfer, so the caller keeps its reference;
			// the override works on that same Java object, and changes made through it are seen by
			// the Java caller.
			global::Org.Jalmerel.Core.GeometryBuffer geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeInterleavedPoints (geom, scale);
		}
#pragma warning restore 0169

		static IntPtr id_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeInterleavedPoints' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='float']]"
		[Register ("decodeInterleavedPoints", "(Lorg/jalmerel/core/GeometryBuffer;F)I", "GetDecodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_FHandler")]
		protected virtual unsafe int DecodeInterleavedPoints (global::Org.Jalmerel.Core.GeometryBuffer geom, float scale)
		{
			if (id_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F == IntPtr.Zero)
				id_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F = JNIEnv.GetMethodID (class_ref, "decodeInterleavedPoints", "(Lorg/jalmerel/core/GeometryBuffer;F)I");
			// geom is passed as a reference to its Java object, so no copy-back is needed, unlike
			// the array overloads below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geom);
			__args [1] = new JValue (scale);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_decodeInterleavedPoints_Lorg_jalmerel_core_GeometryBuffer_F, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeInterleavedPoints", "(Lorg/jalmerel/core/GeometryBuffer;F)I"), __args);
			return __ret;
		}

		static Delegate cb_decodeInterleavedPoints3D_arrayFF;
#pragma warning disable 0169
		static Delegate GetDecodeInterleavedPoints3D_arrayFFHandler ()
		{
			if (cb_decodeInterleavedPoints3D_arrayFF == null)
				cb_decodeInterleavedPoints3D_arrayFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, int>) n_DecodeInterleavedPoints3D_arrayFF);
			return cb_decodeInterleavedPoints3D_arrayFF;
		}

		static int n_DecodeInterleavedPoints3D_arrayFF (IntPtr jnienv, IntPtr native__this, IntPtr native_coords, float scale)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java float array is copied into a managed array for the override, and CopyArray
			// then writes the override's changes back. For example, if Java passes a float[9] and
			// the override fills all nine slots, those values reach the caller only through this
			// copy-back.
			float[] coords = (float[]) JNIEnv.GetArray (native_coords, JniHandleOwnership.DoNotTransfer, typeof (float));
			int __ret = __this.DecodeInterleavedPoints3D (coords, scale);
			if (coords != null)
				JNIEnv.CopyArray (coords, native_coords);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decodeInterleavedPoints3D_arrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeInterleavedPoints3D' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("decodeInterleavedPoints3D", "([FF)I", "GetDecodeInterleavedPoints3D_arrayFFHandler")]
		protected virtual unsafe int DecodeInterleavedPoints3D (float[] coords, float scale)
		{
			if (id_decodeInterleavedPoints3D_arrayFF == IntPtr.Zero)
				id_decodeInterleavedPoints3D_arrayFF = JNIEnv.GetMethodID (class_ref, "decodeInterleavedPoints3D", "([FF)I");
			// The managed coords are copied into a new Java array, which the Java method works on
			// in place of the caller's array.
			IntPtr native_coords = JNIEnv.NewArray (coords);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_coords);
				__args [1] = new JValue (scale);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_decodeInterleavedPoints3D_arrayFF, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeInterleavedPoints3D", "([FF)I"), __args);
				return __ret;
			} finally {
				// Runs even when the Java call throws: whatever Java wrote into the temporary
				// array is copied back into coords, then the temporary is released. When coords is
				// null nothing is copied back.
				if (coords != null) {
					JNIEnv.CopyArray (native_coords, coords);
					JNIEnv.DeleteLocalRef (native_coords);
				}
			}
		}

		static Delegate cb_decodeString;
#pragma warning disable 0169
		static Delegate GetDecodeStringHandler ()
		{
			if (cb_decodeString == null)
				cb_decodeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DecodeString);
			return cb_decodeString;
		}

		static IntPtr n_DecodeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.DecodeString ());
		}
#pragma warning restore 0169

		static IntPtr id_decodeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeString' and count(parameter)=0]"
		[Register ("decodeString", "()Ljava/lang/String;", "GetDecodeStringHandler")]
		protected virtual unsafe string DecodeString ()
		{
			if (id_decodeString == IntPtr.Zero)
				id_decodeString = JNIEnv.GetMethodID (class_ref, "decodeString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_decodeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_decodeUnsignedVarintArray_arrayS;
#pragma warning disable 0169
		static Delegate GetDecodeUnsignedVarintArray_arraySHandler ()
		{
			if (cb_decodeUnsignedVarintArray_arrayS == null)
				cb_decodeUnsignedVarintArray_arrayS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeUnsignedVarintArray_arrayS);
			return cb_decodeUnsignedVarintArray_arrayS;
		}

		static IntPtr n_DecodeUnsignedVarintArray_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_array)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			short[] array = (short[]) JNIEnv.GetArray (native_array, JniHandleOwnership.DoNotTransfer, typeof (short));
			// Two arrays cross here: the returned short[] becomes a new Java array for the Java
			// caller, and the input array is copied back afterwards so writes the override made
			// into it are kept.
			IntPtr __ret = JNIEnv.NewArray (__this.DecodeUnsignedVarintArray (array));
			if (array != null)
				JNIEnv.CopyArray (array, native_array);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decodeUnsignedVarintArray_arrayS;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeUnsignedVarintArray' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("decodeUnsignedVarintArray", "([S)[S", "GetDecodeUnsignedVarintArray_arraySHandler")]
		protected virtual unsafe short[] DecodeUnsignedVarintArray (short[] array)
		{
			if (id_decodeUnsignedVarintArray_arrayS == IntPtr.Zero)
				id_decodeUnsignedVarintArray_arrayS = JNIEnv.GetMethodID (class_ref, "decodeUnsignedVarintArray", "([S)[S");
			// The input is copied into a Java array that is copied back in finally; the result is
			// read into a separate managed short[] from the returned reference, which
			// TransferLocalRef releases.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_array);
				short[] __ret;
				if (GetType () == ThresholdType)
					__ret = (short[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_decodeUnsignedVarintArray_arrayS, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
				else
					__ret = (short[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeUnsignedVarintArray", "([S)[S"), __args), JniHandleOwnership.TransferLocalRef, typeof (short));
				return __ret;
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
			}
		}

		static Delegate cb_decodeVarint32;
#pragma warning disable 0169
		static Delegate GetDecodeVarint32Handler ()
		{
			if (cb_decodeVarint32 == null)
				cb_decodeVarint32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DecodeVarint32);
			return cb_decodeVarint32;
		}

		static int n_DecodeVarint32 (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeVarint32 ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeVarint32;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeVarint32' and count(parameter)=0]"
		[Register ("decodeVarint32", "()I", "GetDecodeVarint32Handler")]
		protected virtual unsafe int DecodeVarint32 ()
		{
			if (id_decodeVarint32 == IntPtr.Zero)
				id_decodeVarint32 = JNIEnv.GetMethodID (class_ref, "decodeVarint32", "()I");
			// Each call is one JNI round trip returning the Java int; nothing decoded is kept on
			// the managed side.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_decodeVarint32);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeVarint32", "()I"));
		}

		static Delegate cb_decodeVarint32Filled;
#pragma warning disable 0169
		static Delegate GetDecodeVarint32FilledHandler ()
		{
			if (cb_decodeVarint32Filled == null)
				cb_decodeVarint32Filled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DecodeVarint32Filled);
			return cb_decodeVarint32Filled;
		}

		static int n_DecodeVarint32Filled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeVarint32Filled ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeVarint32Filled;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeVarint32Filled' and count(parameter)=0]"
		[Register ("decodeVarint32Filled", "()I", "GetDecodeVarint32FilledHandler")]
		protected virtual unsafe int DecodeVarint32Filled ()
		{
			if (id_decodeVarint32Filled == IntPtr.Zero)
				id_decodeVarint32Filled = JNIEnv.GetMethodID (class_ref, "decodeVarint32Filled", "()I");
			// Has its own cached ID: method IDs are tied to name and signature, so this and
			// decodeVarint32 cannot share one even though both are ()I.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_decodeVarint32Filled);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeVarint32Filled", "()I"));
		}

		static Delegate cb_decodeVarint64;
#pragma warning disable 0169
		static Delegate GetDecodeVarint64Handler ()
		{
			if (cb_decodeVarint64 == null)
				cb_decodeVarint64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_DecodeVarint64);
			return cb_decodeVarint64;
		}

		static long n_DecodeVarint64 (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeVarint64 ();
		}
#pragma warning restore 0169

		static IntPtr id_decodeVarint64;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeVarint64' and count(parameter)=0]"
		[Register ("decodeVarint64", "()J", "GetDecodeVarint64Handler")]
		protected virtual unsafe long DecodeVarint64 ()
		{
			if (id_decodeVarint64 == IntPtr.Zero)
				id_decodeVarint64 = JNIEnv.GetMethodID (class_ref, "decodeVarint64", "()J");
			// J in ()J denotes a Java long, which maps to a 64-bit C# long without loss.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_decodeVarint64);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeVarint64", "()J"));
		}

		static Delegate cb_decodeVarintArray_IarrayI;
#pragma warning disable 0169
		static Delegate GetDecodeVarintArray_IarrayIHandler ()
		{
			if (cb_decodeVarintArray_IarrayI == null)
				cb_decodeVarintArray_IarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DecodeVarintArray_IarrayI);
			return cb_decodeVarintArray_IarrayI;
		}

		/// <summary>
		/// num is passed through unchanged; the void override fills the managed copy of the int
		/// array, and CopyArray pushes those values back into the array the Java caller supplied.
		/// </summary>
		static void n_DecodeVarintArray_IarrayI (IntPtr jnienv, IntPtr native__this, int num, IntPtr native_array)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] array = (int[]) JNIEnv.GetArray (native_array, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.DecodeVarintArray (num, array);
			if (array != null)
				JNIEnv.CopyArray (array, native_array);
		}
#pragma warning restore 0169

		static IntPtr id_decodeVarintArray_IarrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='decodeVarintArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("decodeVarintArray", "(I[I)V", "GetDecodeVarintArray_IarrayIHandler")]
		public virtual unsafe void DecodeVarintArray (int num, int[] array)
		{
			if (id_decodeVarintArray_IarrayI == IntPtr.Zero)
				id_decodeVarintArray_IarrayI = JNIEnv.GetMethodID (class_ref, "decodeVarintArray", "(I[I)V");
			// The whole array is copied into a Java array first and copied back in finally, so
			// after return array holds what Java wrote, and slots Java leaves untouched keep their
			// previous values.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (num);
				__args [1] = new JValue (native_array);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_decodeVarintArray_IarrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeVarintArray", "(I[I)V"), __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
			}
		}

		static Delegate cb_error_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetError_Ljava_lang_String_Handler ()
		{
			if (cb_error_Ljava_lang_String_ == null)
				cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_);
			return cb_error_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string msg is converted to a .NET string with DoNotTransfer, since the
		/// reference belongs to the Java caller.
		/// </summary>
		static void n_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Error (msg);
		}
#pragma warning restore 0169

		static IntPtr id_error_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler")]
		protected virtual unsafe void Error (string msg)
		{
			if (id_error_Ljava_lang_String_ == IntPtr.Zero)
				id_error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;)V");
			// A temporary Java string is made from msg and released in finally, also when the Java
			// call throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_error_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate cb_fillBuffer_I;
#pragma warning disable 0169
		static Delegate GetFillBuffer_IHandler ()
		{
			if (cb_fillBuffer_I == null)
				cb_fillBuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_FillBuffer_I);
			return cb_fillBuffer_I;
		}

		static int n_FillBuffer_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FillBuffer (size);
		}
#pragma warning restore 0169

		static IntPtr id_fillBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='fillBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fillBuffer", "(I)I", "GetFillBuffer_IHandler")]
		public virtual unsafe int FillBuffer (int size)
		{
			if (id_fillBuffer_I == IntPtr.Zero)
				id_fillBuffer_I = JNIEnv.GetMethodID (class_ref, "fillBuffer", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// size goes to Java as an int and the int result comes straight back; any change the
			// Java method makes to buffer, bufferFill or bufferPos is seen only through those
			// properties, which read the Java fields afresh.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_fillBuffer_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillBuffer", "(I)I"), __args);
		}

		static Delegate cb_position;
#pragma warning disable 0169
		static Delegate GetPositionHandler ()
		{
			if (cb_position == null)
				cb_position = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Position);
			return cb_position;
		}

		static int n_Position (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position ();
		}
#pragma warning restore 0169

		static IntPtr id_position;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='position' and count(parameter)=0]"
		[Register ("position", "()I", "GetPositionHandler")]
		public virtual unsafe int Position ()
		{
			if (id_position == IntPtr.Zero)
				id_position = JNIEnv.GetMethodID (class_ref, "position", "()I");
			// Returns the Java method's int result with no managed caching.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_position);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "position", "()I"));
		}

		/// <summary>
		/// Static, with no override path. The Stream is exposed to Java through InputStreamAdapter,
		/// and buf is copied into a Java array and back in finally, so bytes the Java method stores
		/// there reach the caller's array. Both temporary local references are released even if the
		/// call throws.
		/// </summary>
		static IntPtr id_readUnsignedInt_Ljava_io_InputStream_arrayB;
		[Register ("readUnsignedInt", "(Ljava/io/InputStream;[B)I", "")]
		protected unsafe static int ReadUnsignedInt (global::System.IO.Stream @is, byte[] buf)
		{
			if (id_readUnsignedInt_Ljava_io_InputStream_arrayB == IntPtr.Zero)
				id_readUnsignedInt_Ljava_io_InputStream_arrayB = JNIEnv.GetStaticMethodID (class_ref, "readUnsignedInt", "(Ljava/io/InputStream;[B)I");
			IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native__is);
				__args [1] = new JValue (native_buf);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_readUnsignedInt_Ljava_io_InputStream_arrayB, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		static Delegate cb_setInputStream_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetSetInputStream_Ljava_io_InputStream_Handler ()
		{
			if (cb_setInputStream_Ljava_io_InputStream_ == null)
				cb_setInputStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputStream_Ljava_io_InputStream_);
			return cb_setInputStream_Ljava_io_InputStream_;
		}

		static void n_SetInputStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a .NET Stream with DoNotTransfer, so the override
			// reads the caller's stream without taking over its reference.
			global::System.IO.Stream @is = InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
			__this.SetInputStream (@is);
		}
#pragma warning restore 0169

		static IntPtr id_setInputStream_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='PbfDecoder']/method[@name='setInputStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("setInputStream", "(Ljava/io/InputStream;)V", "GetSetInputStream_Ljava_io_InputStream_Handler")]
		public virtual unsafe void SetInputStream (global::System.IO.Stream @is)
		{
			if (id_setInputStream_Ljava_io_InputStream_ == IntPtr.Zero)
				id_setInputStream_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "setInputStream", "(Ljava/io/InputStream;)V");
			// The .NET stream is wrapped as a Java InputStream for the call; deleting the local
			// reference in finally does not end that Java object's life if Java code kept its own
			// reference to it.
			IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__is);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInputStream_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInputStream", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
			}
		}

		static Delegate cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler ()
		{
			if (cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ == null)
				cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_);
			return cb_decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java reaches a managed Decode through here; the tile, the data sink and the stream are
		/// all wrapped with DoNotTransfer because their references stay owned by the Java caller.
		/// </summary>
		static bool n_Decode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jalmerel.Tiling.Source.PbfDecoder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.PbfDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Tiling.ITileDataSink p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSink> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p2 = InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Decode (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so there is no JNI forwarding: every concrete subclass must implement it, and
		/// Java callers reach that implementation only through the handler named in this attribute.
		/// </summary>
		[Register ("decode", "(Lorg/jalmerel/core/Tile;Lorg/jalmerel/tiling/ITileDataSink;Ljava/io/InputStream;)Z", "GetDecode_Lorg_jalmerel_core_Tile_Lorg_jalmerel_tiling_ITileDataSink_Ljava_io_InputStream_Handler")]
		public abstract bool Decode (global::Org.Jalmerel.Core.Tile p0, global::Org.Jalmerel.Tiling.ITileDataSink p1, global::System.IO.Stream p2);
	}
}
