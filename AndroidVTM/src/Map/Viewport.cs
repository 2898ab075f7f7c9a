/*
 * Exposes the Java class org.jalmerel.map.Viewport to C# through JNI, and apart from the class
 * lookup and the Threshold members, each instance member forwards to the Java object behind Handle
 * instead of keeping state in C#. The protected properties read and write Java fields directly by
 * field ID. The virtual members call Java methods by method ID. Both kinds of ID are looked up on
 * first use and cached in static fields that all instances share. Each overridable Java method
 * also has a static n_ callback and a Get...Handler method, named in its Register attribute, so
 * that Java calls on a C# subclass reach the C# override. Object and array arguments become JNI
 * local references for one call, and non-null arrays are copied back afterwards so Java's writes
 * reach the caller's array.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']"
	[global::Android.Runtime.Register ("org/jalmerel/map/Viewport", DoNotGenerateAcw=true)]
	public class Viewport : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mHeight']"
		[global::Android.Runtime.Register ("mHeight")]
		protected global::System.Single MHeight {
			// Reads the Java float field mHeight of the object behind Handle. The field ID is
			// looked up from class_ref on the first access and kept in id_mHeight. A JNI field ID
			// stays valid while the class is loaded, so one lookup serves every instance and every
			// later read.
			get {
				if (id_mHeight == IntPtr.Zero)
					id_mHeight = JNIEnv.GetFieldID (class_ref, "mHeight", "F");
				// GetFloatField matches the "F" signature given to GetFieldID; the JNI read must
				// use the accessor for the field's declared type. Handle must refer to a live Java
				// object for the read to have a target.
				return JNIEnv.GetFloatField (Handle, id_mHeight);
			}
			// Writes straight into the Java field with SetField, so no Java method runs. Any Java
			// code that would normally react to a change of this value is not invoked by this
			// setter.
			set {
				if (id_mHeight == IntPtr.Zero)
					id_mHeight = JNIEnv.GetFieldID (class_ref, "mHeight", "F");
				// The finally block has nothing to release because the float travels by value and
				// no local reference is created, unlike the object and array setters further down.
				try {
					JNIEnv.SetField (Handle, id_mHeight, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for mHeight; IntPtr.Zero means it has not been looked up yet. If two
		/// threads race on the first access, both store the same ID.
		/// </summary>
		static IntPtr id_mHeight;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxBearing']"
		[global::Android.Runtime.Register ("mMaxBearing")]
		protected global::System.Single MMaxBearing {
			// Same lazy field-ID pattern as MHeight, here for the Java float field mMaxBearing.
			// This reads the field itself, while the public MaxBearing property goes through
			// Java's getMaxBearing method, which an override may change.
			get {
				if (id_mMaxBearing == IntPtr.Zero)
					id_mMaxBearing = JNIEnv.GetFieldID (class_ref, "mMaxBearing", "F");
				return JNIEnv.GetFloatField (Handle, id_mMaxBearing);
			}
			// Stores into mMaxBearing without calling setMaxBearing, so nothing that Java's setter
			// might do alongside the store happens here.
			set {
				if (id_mMaxBearing == IntPtr.Zero)
					id_mMaxBearing = JNIEnv.GetFieldID (class_ref, "mMaxBearing", "F");
				try {
					JNIEnv.SetField (Handle, id_mMaxBearing, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxBearing;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxRoll']"
		[global::Android.Runtime.Register ("mMaxRoll")]
		protected global::System.Single MMaxRoll {
			// Reads the float field mMaxRoll directly. The public MaxRoll property reaches the
			// same class through the getMaxRoll method instead.
			get {
				if (id_mMaxRoll == IntPtr.Zero)
					id_mMaxRoll = JNIEnv.GetFieldID (class_ref, "mMaxRoll", "F");
				return JNIEnv.GetFloatField (Handle, id_mMaxRoll);
			}
			// A direct field write; a float needs no reference cleanup, which is why the finally
			// below is empty.
			set {
				if (id_mMaxRoll == IntPtr.Zero)
					id_mMaxRoll = JNIEnv.GetFieldID (class_ref, "mMaxRoll", "F");
				try {
					JNIEnv.SetField (Handle, id_mMaxRoll, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxRoll;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxScale']"
		[global::Android.Runtime.Register ("mMaxScale")]
		protected global::System.Double MMaxScale {
			// mMaxScale is a Java double, so the signature is "D" and the read uses
			// GetDoubleField. Reading it with the float accessor would not match the field's JNI
			// type.
			get {
				if (id_mMaxScale == IntPtr.Zero)
					id_mMaxScale = JNIEnv.GetFieldID (class_ref, "mMaxScale", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMaxScale);
			}
			// SetField resolves to its double overload here because value is a double, which
			// agrees with the "D" field signature.
			set {
				if (id_mMaxScale == IntPtr.Zero)
					id_mMaxScale = JNIEnv.GetFieldID (class_ref, "mMaxScale", "D");
				try {
					JNIEnv.SetField (Handle, id_mMaxScale, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxScale;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxTilt']"
		[global::Android.Runtime.Register ("mMaxTilt")]
		protected global::System.Single MMaxTilt {
			// Reads the float field mMaxTilt directly. It is separate from the MaxTilt property,
			// which calls getMaxTilt and can therefore run a Java or C# override.
			get {
				if (id_mMaxTilt == IntPtr.Zero)
					id_mMaxTilt = JNIEnv.GetFieldID (class_ref, "mMaxTilt", "F");
				return JNIEnv.GetFloatField (Handle, id_mMaxTilt);
			}
			set {
				if (id_mMaxTilt == IntPtr.Zero)
					id_mMaxTilt = JNIEnv.GetFieldID (class_ref, "mMaxTilt", "F");
				try {
					JNIEnv.SetField (Handle, id_mMaxTilt, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxTilt;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxX']"
		[global::Android.Runtime.Register ("mMaxX")]
		protected global::System.Double MMaxX {
			// Reads the double field mMaxX. The public MaxX property reaches Java's getMaxX method
			// instead, so the two can differ if that method is overridden.
			get {
				if (id_mMaxX == IntPtr.Zero)
					id_mMaxX = JNIEnv.GetFieldID (class_ref, "mMaxX", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMaxX);
			}
			// Writing mMaxX here does not go through setMaxX, so any Java-side work done by that
			// method is skipped.
			set {
				if (id_mMaxX == IntPtr.Zero)
					id_mMaxX = JNIEnv.GetFieldID (class_ref, "mMaxX", "D");
				try {
					JNIEnv.SetField (Handle, id_mMaxX, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxX;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMaxY']"
		[global::Android.Runtime.Register ("mMaxY")]
		protected global::System.Double MMaxY {
			// Reads the double field mMaxY with the "D" signature, cached in id_mMaxY after the
			// first lookup.
			get {
				if (id_mMaxY == IntPtr.Zero)
					id_mMaxY = JNIEnv.GetFieldID (class_ref, "mMaxY", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMaxY);
			}
			set {
				if (id_mMaxY == IntPtr.Zero)
					id_mMaxY = JNIEnv.GetFieldID (class_ref, "mMaxY", "D");
				try {
					JNIEnv.SetField (Handle, id_mMaxY, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMaxY;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinBearing']"
		[global::Android.Runtime.Register ("mMinBearing")]
		protected global::System.Single MMinBearing {
			// Reads the float field mMinBearing directly. MinBearing, further down, uses the
			// getMinBearing method for the same class instead.
			get {
				if (id_mMinBearing == IntPtr.Zero)
					id_mMinBearing = JNIEnv.GetFieldID (class_ref, "mMinBearing", "F");
				return JNIEnv.GetFloatField (Handle, id_mMinBearing);
			}
			set {
				if (id_mMinBearing == IntPtr.Zero)
					id_mMinBearing = JNIEnv.GetFieldID (class_ref, "mMinBearing", "F");
				try {
					JNIEnv.SetField (Handle, id_mMinBearing, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinBearing;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinRoll']"
		[global::Android.Runtime.Register ("mMinRoll")]
		protected global::System.Single MMinRoll {
			// Reads the float field mMinRoll with the same cached-ID pattern as the other
			// primitive fields.
			get {
				if (id_mMinRoll == IntPtr.Zero)
					id_mMinRoll = JNIEnv.GetFieldID (class_ref, "mMinRoll", "F");
				return JNIEnv.GetFloatField (Handle, id_mMinRoll);
			}
			set {
				if (id_mMinRoll == IntPtr.Zero)
					id_mMinRoll = JNIEnv.GetFieldID (class_ref, "mMinRoll", "F");
				try {
					JNIEnv.SetField (Handle, id_mMinRoll, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinRoll;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinScale']"
		[global::Android.Runtime.Register ("mMinScale")]
		protected global::System.Double MMinScale {
			// Reads the double field mMinScale. Reading the field here bypasses getMinScale and
			// any override of it.
			get {
				if (id_mMinScale == IntPtr.Zero)
					id_mMinScale = JNIEnv.GetFieldID (class_ref, "mMinScale", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMinScale);
			}
			set {
				if (id_mMinScale == IntPtr.Zero)
					id_mMinScale = JNIEnv.GetFieldID (class_ref, "mMinScale", "D");
				try {
					JNIEnv.SetField (Handle, id_mMinScale, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinScale;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinTilt']"
		[global::Android.Runtime.Register ("mMinTilt")]
		protected global::System.Single MMinTilt {
			// Reads the float field mMinTilt directly by its cached field ID.
			get {
				if (id_mMinTilt == IntPtr.Zero)
					id_mMinTilt = JNIEnv.GetFieldID (class_ref, "mMinTilt", "F");
				return JNIEnv.GetFloatField (Handle, id_mMinTilt);
			}
			set {
				if (id_mMinTilt == IntPtr.Zero)
					id_mMinTilt = JNIEnv.GetFieldID (class_ref, "mMinTilt", "F");
				try {
					JNIEnv.SetField (Handle, id_mMinTilt, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinTilt;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinX']"
		[global::Android.Runtime.Register ("mMinX")]
		protected global::System.Double MMinX {
			// Reads the double field mMinX. MinX calls Java's getMinX instead, so code that needs
			// an override's view should use MinX rather than this field.
			get {
				if (id_mMinX == IntPtr.Zero)
					id_mMinX = JNIEnv.GetFieldID (class_ref, "mMinX", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMinX);
			}
			set {
				if (id_mMinX == IntPtr.Zero)
					id_mMinX = JNIEnv.GetFieldID (class_ref, "mMinX", "D");
				try {
					JNIEnv.SetField (Handle, id_mMinX, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinX;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMinY']"
		[global::Android.Runtime.Register ("mMinY")]
		protected global::System.Double MMinY {
			// Reads the double field mMinY, looking up id_mMinY once and reusing it afterwards.
			get {
				if (id_mMinY == IntPtr.Zero)
					id_mMinY = JNIEnv.GetFieldID (class_ref, "mMinY", "D");
				return JNIEnv.GetDoubleField (Handle, id_mMinY);
			}
			set {
				if (id_mMinY == IntPtr.Zero)
					id_mMinY = JNIEnv.GetFieldID (class_ref, "mMinY", "D");
				try {
					JNIEnv.SetField (Handle, id_mMinY, value);
				} finally {
				}
			}
		}

		static IntPtr id_mMinY;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mMovePoint']"
		[global::Android.Runtime.Register ("mMovePoint")]
		protected global::Org.Jalmerel.Core.Point MMovePoint {
			// Object-typed field: the signature names the Java class org.jalmerel.core.Point. The
			// wrapper returned below stands for the very Java object held in mMovePoint, not a
			// copy, so changing it changes the viewport's field content.
			get {
				if (id_mMovePoint == IntPtr.Zero)
					id_mMovePoint = JNIEnv.GetFieldID (class_ref, "mMovePoint", "Lorg/jalmerel/core/Point;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the wrapper, so the getter does not leave a local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (JNIEnv.GetObjectField (Handle, id_mMovePoint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mMovePoint == IntPtr.Zero)
					id_mMovePoint = JNIEnv.GetFieldID (class_ref, "mMovePoint", "Lorg/jalmerel/core/Point;");
				// ToLocalJniHandle creates a local reference to value's Java object for the
				// duration of this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// After SetField, the Java field holds its own reference to the object,
					// independent of native_value.
					JNIEnv.SetField (Handle, id_mMovePoint, native_value);
				} finally {
					// The local reference is deleted even if SetField throws. Without the delete,
					// repeated sets inside one native frame would keep filling the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mMovePoint;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mPos']"
		[global::Android.Runtime.Register ("mPos")]
		protected global::Org.Jalmerel.Core.MapPosition MPos {
			// Reads the mPos field, typed org.jalmerel.core.MapPosition. The wrapper refers to the
			// viewport's own MapPosition object, so writes through it change the viewport state
			// directly.
			get {
				if (id_mPos == IntPtr.Zero)
					id_mPos = JNIEnv.GetFieldID (class_ref, "mPos", "Lorg/jalmerel/core/MapPosition;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (JNIEnv.GetObjectField (Handle, id_mPos), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mPos == IntPtr.Zero)
					id_mPos = JNIEnv.GetFieldID (class_ref, "mPos", "Lorg/jalmerel/core/MapPosition;");
				// Turns value into a local reference for SetField; that reference is released in
				// the finally below once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mPos, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mPos;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mProjMatrix']"
		[global::Android.Runtime.Register ("mProjMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MProjMatrix {
			// Reads mProjMatrix, a Java org.jalmerel.renderer.GLMatrix object. The result wraps
			// that same object rather than a copy, so changes made through it are visible to Java.
			get {
				if (id_mProjMatrix == IntPtr.Zero)
					id_mProjMatrix = JNIEnv.GetFieldID (class_ref, "mProjMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mProjMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProjMatrix == IntPtr.Zero)
					id_mProjMatrix = JNIEnv.GetFieldID (class_ref, "mProjMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				// Same reference handling as the other object setters: a local reference is
				// created, stored into the field, and released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mProjMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mProjMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mProjMatrixInverse']"
		[global::Android.Runtime.Register ("mProjMatrixInverse")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MProjMatrixInverse {
			// Reads mProjMatrixInverse, another GLMatrix field. Replacing it through the setter
			// swaps which Java object the field points at; it does not copy matrix values into the
			// existing one.
			get {
				if (id_mProjMatrixInverse == IntPtr.Zero)
					id_mProjMatrixInverse = JNIEnv.GetFieldID (class_ref, "mProjMatrixInverse", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mProjMatrixInverse), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProjMatrixInverse == IntPtr.Zero)
					id_mProjMatrixInverse = JNIEnv.GetFieldID (class_ref, "mProjMatrixInverse", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mProjMatrixInverse, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mProjMatrixInverse;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mProjMatrixUnscaled']"
		[global::Android.Runtime.Register ("mProjMatrixUnscaled")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MProjMatrixUnscaled {
			// Reads the GLMatrix field mProjMatrixUnscaled through its cached field ID.
			get {
				if (id_mProjMatrixUnscaled == IntPtr.Zero)
					id_mProjMatrixUnscaled = JNIEnv.GetFieldID (class_ref, "mProjMatrixUnscaled", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mProjMatrixUnscaled), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProjMatrixUnscaled == IntPtr.Zero)
					id_mProjMatrixUnscaled = JNIEnv.GetFieldID (class_ref, "mProjMatrixUnscaled", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mProjMatrixUnscaled, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mProjMatrixUnscaled;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mRotationMatrix']"
		[global::Android.Runtime.Register ("mRotationMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MRotationMatrix {
			// Reads the GLMatrix field mRotationMatrix. The wrapper's local reference is owned by
			// the wrapper, as with the other object getters.
			get {
				if (id_mRotationMatrix == IntPtr.Zero)
					id_mRotationMatrix = JNIEnv.GetFieldID (class_ref, "mRotationMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mRotationMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mRotationMatrix == IntPtr.Zero)
					id_mRotationMatrix = JNIEnv.GetFieldID (class_ref, "mRotationMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mRotationMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mRotationMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mTmpMatrix']"
		[global::Android.Runtime.Register ("mTmpMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MTmpMatrix {
			// Reads the GLMatrix field mTmpMatrix. Like every field property here, it goes
			// straight to the field and ignores any Java accessor.
			get {
				if (id_mTmpMatrix == IntPtr.Zero)
					id_mTmpMatrix = JNIEnv.GetFieldID (class_ref, "mTmpMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mTmpMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mTmpMatrix == IntPtr.Zero)
					id_mTmpMatrix = JNIEnv.GetFieldID (class_ref, "mTmpMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mTmpMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mTmpMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mUnprojMatrix']"
		[global::Android.Runtime.Register ("mUnprojMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MUnprojMatrix {
			// Reads the GLMatrix field mUnprojMatrix. As with the other matrix fields, the
			// returned wrapper and the Java field refer to one object.
			get {
				if (id_mUnprojMatrix == IntPtr.Zero)
					id_mUnprojMatrix = JNIEnv.GetFieldID (class_ref, "mUnprojMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mUnprojMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mUnprojMatrix == IntPtr.Zero)
					id_mUnprojMatrix = JNIEnv.GetFieldID (class_ref, "mUnprojMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mUnprojMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mUnprojMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mViewCoords']"
		[global::Android.Runtime.Register ("mViewCoords")]
		protected global::System.Collections.Generic.IList<float> MViewCoords {
			// mViewCoords is a Java float array ("[F"). FromJniHandle wraps the array reference,
			// taken over through TransferLocalRef, as an IList<float>.
			get {
				if (id_mViewCoords == IntPtr.Zero)
					id_mViewCoords = JNIEnv.GetFieldID (class_ref, "mViewCoords", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_mViewCoords), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mViewCoords == IntPtr.Zero)
					id_mViewCoords = JNIEnv.GetFieldID (class_ref, "mViewCoords", "[F");
				// JavaArray<float>.ToLocalJniHandle turns the C# list into a local reference to a
				// Java float array, so SetField can store an array reference in the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mViewCoords, native_value);
				} finally {
					// Releases the array's local reference once the field holds the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mViewCoords;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mViewMatrix']"
		[global::Android.Runtime.Register ("mViewMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MViewMatrix {
			// Reads the GLMatrix field mViewMatrix by its cached field ID.
			get {
				if (id_mViewMatrix == IntPtr.Zero)
					id_mViewMatrix = JNIEnv.GetFieldID (class_ref, "mViewMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mViewMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mViewMatrix == IntPtr.Zero)
					id_mViewMatrix = JNIEnv.GetFieldID (class_ref, "mViewMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mViewMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mViewMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mViewProjMatrix']"
		[global::Android.Runtime.Register ("mViewProjMatrix")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MViewProjMatrix {
			// Reads the GLMatrix field mViewProjMatrix. The result refers to the live Java object
			// held by the viewport.
			get {
				if (id_mViewProjMatrix == IntPtr.Zero)
					id_mViewProjMatrix = JNIEnv.GetFieldID (class_ref, "mViewProjMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, id_mViewProjMatrix), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mViewProjMatrix == IntPtr.Zero)
					id_mViewProjMatrix = JNIEnv.GetFieldID (class_ref, "mViewProjMatrix", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mViewProjMatrix, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mViewProjMatrix;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mWidth']"
		[global::Android.Runtime.Register ("mWidth")]
		protected global::System.Single MWidth {
			// Reads the float field mWidth; the counterpart of MHeight above, with the same "F"
			// signature and caching.
			get {
				if (id_mWidth == IntPtr.Zero)
					id_mWidth = JNIEnv.GetFieldID (class_ref, "mWidth", "F");
				return JNIEnv.GetFloatField (Handle, id_mWidth);
			}
			set {
				if (id_mWidth == IntPtr.Zero)
					id_mWidth = JNIEnv.GetFieldID (class_ref, "mWidth", "F");
				try {
					JNIEnv.SetField (Handle, id_mWidth, value);
				} finally {
				}
			}
		}

		static IntPtr id_mWidth;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mu']"
		[global::Android.Runtime.Register ("mu")]
		protected global::System.Collections.Generic.IList<float> Mu {
			// Reads the Java float-array field mu, wrapped as IList<float> in the same way as
			// MViewCoords.
			get {
				if (id_mu == IntPtr.Zero)
					id_mu = JNIEnv.GetFieldID (class_ref, "mu", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_mu), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mu == IntPtr.Zero)
					id_mu = JNIEnv.GetFieldID (class_ref, "mu", "[F");
				// Converts the list to a Java float-array local reference before storing it into
				// mu. The reference is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mu, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mu;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='mv']"
		[global::Android.Runtime.Register ("mv")]
		protected global::System.Collections.Generic.IList<float> Mv {
			// Reads the Java float-array field mv with the "[F" signature.
			get {
				if (id_mv == IntPtr.Zero)
					id_mv = JNIEnv.GetFieldID (class_ref, "mv", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_mv), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mv == IntPtr.Zero)
					id_mv = JNIEnv.GetFieldID (class_ref, "mv", "[F");
				// Same array marshaling as the Mu setter: list to Java array reference, store,
				// then release the reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mv, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_mv;

		/// <summary>
		/// Holds the Java class reference for org/jalmerel/map/Viewport once FindClass has filled
		/// it in. It is internal, so it is reachable from the rest of the assembly.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class goes through class_ref. FindClass with
		/// the ref argument does the lookup the first time and returns the stored handle after
		/// that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/map/Viewport", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations are called non-virtually when this C# object is an
		/// instance of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method call to pick virtual or non-virtual JNI
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Viewport); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this form when Java hands a
		/// Viewport to C# and no wrapper exists yet, for example in the n_ callbacks below.
		/// transfer says whether this wrapper takes over javaReference.
		/// </summary>
		protected Viewport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor "()V". It is used only when the
		/// exact type is Viewport.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/constructor[@name='Viewport' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Viewport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this C# object. Returning
			// keeps one C# object paired with exactly one Java object, instead of allocating a
			// second.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from the subclass type, so
				// Java code gets an instance of the matching Java type whose overridden methods
				// call back into C#. Creating a plain org.jalmerel.map.Viewport would skip those
				// overrides.
				if (GetType () != typeof (Viewport)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object, and FinishCreateInstance runs
					// its constructor. Because SetHandle runs in between, the Java constructor can
					// already reach this C# object if it calls an overridden method.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact Viewport type the constructor ID is cached, whereas the subclass
				// path above resolves the constructor from the subclass type on each construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just bound by SetHandle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='VIEW_DISTANCE']"
		[global::Android.Runtime.Register ("VIEW_DISTANCE")]
		public const float ViewDistance = (float) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='VIEW_FAR']"
		[global::Android.Runtime.Register ("VIEW_FAR")]
		public const float ViewFar = (float) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='VIEW_NEAR']"
		[global::Android.Runtime.Register ("VIEW_NEAR")]
		public const float ViewNear = (float) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/field[@name='VIEW_SCALE']"
		[global::Android.Runtime.Register ("VIEW_SCALE")]
		public const float ViewScale = (float) 0.16666667;

		/// <summary>
		/// Holds the delegate bound to Java's getMapLimit for C# subclasses. Keeping it in a static
		/// field keeps it reachable for as long as Java holds its native pointer.
		/// </summary>
		static Delegate cb_getMapLimit;
#pragma warning disable 0169
		/// <summary>
		/// When a C# subclass overrides MapLimit, the runtime calls this method, by the name given
		/// in the getter's Register attribute, to get the delegate it binds to Java. The delegate
		/// is created once and reused.
		/// </summary>
		static Delegate GetGetMapLimitHandler ()
		{
			if (cb_getMapLimit == null)
				cb_getMapLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapLimit);
			return cb_getMapLimit;
		}

		/// <summary>
		/// Entry point from Java into C#. It looks up the C# object for native__this with
		/// DoNotTransfer, because the reference belongs to the JNI call frame. It then calls the
		/// virtual MapLimit so a C# override runs.
		/// </summary>
		static IntPtr n_GetMapLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned BoundingBox is turned into a new local reference for Java to receive as
			// the method's result.
			return JNIEnv.ToLocalJniHandle (__this.MapLimit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMapLimit(BoundingBox) callback, kept in a static field for the
		/// same reachability reason as cb_getMapLimit.
		/// </summary>
		static Delegate cb_setMapLimit_Lorg_jalmerel_core_BoundingBox_;
#pragma warning disable 0169
		static Delegate GetSetMapLimit_Lorg_jalmerel_core_BoundingBox_Handler ()
		{
			if (cb_setMapLimit_Lorg_jalmerel_core_BoundingBox_ == null)
				cb_setMapLimit_Lorg_jalmerel_core_BoundingBox_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapLimit_Lorg_jalmerel_core_BoundingBox_);
			return cb_setMapLimit_Lorg_jalmerel_core_BoundingBox_;
		}

		/// <summary>
		/// Java calls this when Java code invokes setMapLimit on a C# subclass. Both references are
		/// looked up without being taken over, and the value is passed to the virtual MapLimit
		/// setter.
		/// </summary>
		static void n_SetMapLimit_Lorg_jalmerel_core_BoundingBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapLimit)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.BoundingBox p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (native_mapLimit, JniHandleOwnership.DoNotTransfer);
			__this.MapLimit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java's getMapLimit.
		/// </summary>
		static IntPtr id_getMapLimit;
		/// <summary>
		/// Cached method ID for setMapLimit(BoundingBox). The Java name is overloaded, so the full
		/// signature picks this form rather than the four-double one used by SetMapLimit below.
		/// </summary>
		static IntPtr id_setMapLimit_Lorg_jalmerel_core_BoundingBox_;
		/// <summary>
		/// Unlike the field properties above, MapLimit goes through Java's getMapLimit and
		/// setMapLimit methods, so overrides on either side apply.
		/// </summary>
		public virtual unsafe global::Org.Jalmerel.Core.BoundingBox MapLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMapLimit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMapLimit", "()Lorg/jalmerel/core/BoundingBox;", "GetGetMapLimitHandler")]
			get {
				// Looks up the getter's method ID once, from class_ref.
				if (id_getMapLimit == IntPtr.Zero)
					id_getMapLimit = JNIEnv.GetMethodID (class_ref, "getMapLimit", "()Lorg/jalmerel/core/BoundingBox;");

				// For a plain Viewport, a virtual JNI call is made. For a C# subclass, the Java
				// counterpart overrides getMapLimit and forwards it to the n_ callback, so a
				// virtual call from base.MapLimit would loop back into the C# override. The
				// non-virtual call on ThresholdClass runs Java's own Viewport implementation
				// instead, and its method ID is looked up on each call down this path.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallObjectMethod  (Handle, id_getMapLimit), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.BoundingBox> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapLimit", "()Lorg/jalmerel/core/BoundingBox;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMapLimit' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.BoundingBox']]"
			[global::Android.Runtime.Register ("setMapLimit", "(Lorg/jalmerel/core/BoundingBox;)V", "GetSetMapLimit_Lorg_jalmerel_core_BoundingBox_Handler")]
			set {
				// Cached once per process, like the getter's ID.
				if (id_setMapLimit_Lorg_jalmerel_core_BoundingBox_ == IntPtr.Zero)
					id_setMapLimit_Lorg_jalmerel_core_BoundingBox_ = JNIEnv.GetMethodID (class_ref, "setMapLimit", "(Lorg/jalmerel/core/BoundingBox;)V");

				// The arguments live on the stack for the single JNI call. Their order must match
				// the Java signature "(Lorg/jalmerel/core/BoundingBox;)V".
				JValue* __args = stackalloc JValue [1];
				// The JValue constructor for a Java object wrapper passes that object's handle as
				// the single argument.
				__args [0] = new JValue (value);
				// Chooses virtual or non-virtual dispatch in the same way, and for the same
				// reason, as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMapLimit_Lorg_jalmerel_core_BoundingBox_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapLimit", "(Lorg/jalmerel/core/BoundingBox;)V"), __args);
				// Keeps value alive until the JNI call has returned, so its wrapper cannot be
				// collected, and its handle released, while Java is still using the argument.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxBearing callback.
		/// </summary>
		static Delegate cb_getMaxBearing;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java's getMaxBearing when a C# subclass
		/// overrides MaxBearing. It is built on first request.
		/// </summary>
		static Delegate GetGetMaxBearingHandler ()
		{
			if (cb_getMaxBearing == null)
				cb_getMaxBearing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxBearing);
			return cb_getMaxBearing;
		}

		/// <summary>
		/// Returns the override's float straight to Java. A primitive result needs no reference
		/// conversion, unlike n_GetMapLimit.
		/// </summary>
		static float n_GetMaxBearing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxBearing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxBearing(float) callback.
		/// </summary>
		static Delegate cb_setMaxBearing_F;
#pragma warning disable 0169
		static Delegate GetSetMaxBearing_FHandler ()
		{
			if (cb_setMaxBearing_F == null)
				cb_setMaxBearing_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxBearing_F);
			return cb_setMaxBearing_F;
		}

		/// <summary>
		/// Java-side calls to setMaxBearing on a C# subclass land here and are passed to the
		/// virtual MaxBearing setter.
		/// </summary>
		static void n_SetMaxBearing_F (IntPtr jnienv, IntPtr native__this, float maxBearing)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxBearing = maxBearing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getMaxBearing "()F".
		/// </summary>
		static IntPtr id_getMaxBearing;
		static IntPtr id_setMaxBearing_F;
		/// <summary>
		/// Goes through Java's getMaxBearing and setMaxBearing methods, whereas MMaxBearing reads
		/// and writes the field directly.
		/// </summary>
		public virtual unsafe float MaxBearing {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxBearing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxBearing", "()F", "GetGetMaxBearingHandler")]
			get {
				if (id_getMaxBearing == IntPtr.Zero)
					id_getMaxBearing = JNIEnv.GetMethodID (class_ref, "getMaxBearing", "()F");

				// The same threshold test as MapLimit. CallFloatMethod matches the "()F" return
				// type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxBearing);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxBearing", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxBearing' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMaxBearing", "(F)V", "GetSetMaxBearing_FHandler")]
			set {
				if (id_setMaxBearing_F == IntPtr.Zero)
					id_setMaxBearing_F = JNIEnv.GetMethodID (class_ref, "setMaxBearing", "(F)V");

				// One float argument on the stack. new JValue(value) picks the float overload from
				// the static type, which matches "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for a plain Viewport, non-virtual call to Java's implementation for
				// a subclass, so a C# override calling base does not re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxBearing_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxBearing", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxRoll callback.
		/// </summary>
		static Delegate cb_getMaxRoll;
#pragma warning disable 0169
		static Delegate GetGetMaxRollHandler ()
		{
			if (cb_getMaxRoll == null)
				cb_getMaxRoll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxRoll);
			return cb_getMaxRoll;
		}

		/// <summary>
		/// Returns the C# MaxRoll value, which may come from an override, to a Java caller.
		/// </summary>
		static float n_GetMaxRoll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRoll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxRoll(float) callback.
		/// </summary>
		static Delegate cb_setMaxRoll_F;
#pragma warning disable 0169
		static Delegate GetSetMaxRoll_FHandler ()
		{
			if (cb_setMaxRoll_F == null)
				cb_setMaxRoll_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxRoll_F);
			return cb_setMaxRoll_F;
		}

		/// <summary>
		/// Passes a maxRoll value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMaxRoll_F (IntPtr jnienv, IntPtr native__this, float maxRoll)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxRoll = maxRoll;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxRoll;
		static IntPtr id_setMaxRoll_F;
		/// <summary>
		/// Goes through Java's getMaxRoll and setMaxRoll methods rather than the mMaxRoll field.
		/// </summary>
		public virtual unsafe float MaxRoll {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxRoll' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxRoll", "()F", "GetGetMaxRollHandler")]
			get {
				if (id_getMaxRoll == IntPtr.Zero)
					id_getMaxRoll = JNIEnv.GetMethodID (class_ref, "getMaxRoll", "()F");

				// Float result read with CallFloatMethod or its non-virtual form, chosen by the
				// exact-type check.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxRoll);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxRoll", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxRoll' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMaxRoll", "(F)V", "GetSetMaxRoll_FHandler")]
			set {
				if (id_setMaxRoll_F == IntPtr.Zero)
					id_setMaxRoll_F = JNIEnv.GetMethodID (class_ref, "setMaxRoll", "(F)V");

				// The setter's single float argument; its order and type must match "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxRoll_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxRoll", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxScale callback.
		/// </summary>
		static Delegate cb_getMaxScale;
#pragma warning disable 0169
		static Delegate GetGetMaxScaleHandler ()
		{
			if (cb_getMaxScale == null)
				cb_getMaxScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxScale);
			return cb_getMaxScale;
		}

		/// <summary>
		/// Returns the double from MaxScale, which may come from an override, to Java.
		/// </summary>
		static double n_GetMaxScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxScale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxScale(double) callback.
		/// </summary>
		static Delegate cb_setMaxScale_D;
#pragma warning disable 0169
		static Delegate GetSetMaxScale_DHandler ()
		{
			if (cb_setMaxScale_D == null)
				cb_setMaxScale_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxScale_D);
			return cb_setMaxScale_D;
		}

		/// <summary>
		/// Passes a maxScale value set from Java into the virtual C# setter.
		/// </summary>
		static void n_SetMaxScale_D (IntPtr jnienv, IntPtr native__this, double maxScale)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxScale = maxScale;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxScale;
		static IntPtr id_setMaxScale_D;
		/// <summary>
		/// Goes through getMaxScale and setMaxScale on the Java side; the value is a double, as in
		/// the mMaxScale field.
		/// </summary>
		public virtual unsafe double MaxScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxScale", "()D", "GetGetMaxScaleHandler")]
			get {
				if (id_getMaxScale == IntPtr.Zero)
					id_getMaxScale = JNIEnv.GetMethodID (class_ref, "getMaxScale", "()D");

				// CallDoubleMethod matches the "()D" return type, and the non-virtual branch
				// returns a double as well.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMaxScale);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxScale", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxScale' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMaxScale", "(D)V", "GetSetMaxScale_DHandler")]
			set {
				if (id_setMaxScale_D == IntPtr.Zero)
					id_setMaxScale_D = JNIEnv.GetMethodID (class_ref, "setMaxScale", "(D)V");

				// new JValue(value) takes the double overload here, agreeing with "(D)V"; passing
				// a float-typed value would not match that signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxScale_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxScale", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxTilt callback.
		/// </summary>
		static Delegate cb_getMaxTilt;
#pragma warning disable 0169
		static Delegate GetGetMaxTiltHandler ()
		{
			if (cb_getMaxTilt == null)
				cb_getMaxTilt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxTilt);
			return cb_getMaxTilt;
		}

		/// <summary>
		/// Returns the C# MaxTilt value, which may come from an override, to Java.
		/// </summary>
		static float n_GetMaxTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTilt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxTilt(float) callback.
		/// </summary>
		static Delegate cb_setMaxTilt_F;
#pragma warning disable 0169
		static Delegate GetSetMaxTilt_FHandler ()
		{
			if (cb_setMaxTilt_F == null)
				cb_setMaxTilt_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxTilt_F);
			return cb_setMaxTilt_F;
		}

		/// <summary>
		/// Passes a maxTilt value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMaxTilt_F (IntPtr jnienv, IntPtr native__this, float maxTilt)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTilt = maxTilt;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxTilt;
		static IntPtr id_setMaxTilt_F;
		/// <summary>
		/// Goes through Java's getMaxTilt and setMaxTilt methods rather than the mMaxTilt field.
		/// </summary>
		public virtual unsafe float MaxTilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxTilt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxTilt", "()F", "GetGetMaxTiltHandler")]
			get {
				if (id_getMaxTilt == IntPtr.Zero)
					id_getMaxTilt = JNIEnv.GetMethodID (class_ref, "getMaxTilt", "()F");

				// Float result, dispatched virtually or non-virtually by the threshold check.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxTilt);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTilt", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxTilt' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMaxTilt", "(F)V", "GetSetMaxTilt_FHandler")]
			set {
				if (id_setMaxTilt_F == IntPtr.Zero)
					id_setMaxTilt_F = JNIEnv.GetMethodID (class_ref, "setMaxTilt", "(F)V");

				// One float argument matching "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxTilt_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTilt", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxX callback.
		/// </summary>
		static Delegate cb_getMaxX;
#pragma warning disable 0169
		static Delegate GetGetMaxXHandler ()
		{
			if (cb_getMaxX == null)
				cb_getMaxX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxX);
			return cb_getMaxX;
		}

		/// <summary>
		/// Returns the double from MaxX, which may come from an override, to a Java caller.
		/// </summary>
		static double n_GetMaxX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxX(double) callback.
		/// </summary>
		static Delegate cb_setMaxX_D;
#pragma warning disable 0169
		static Delegate GetSetMaxX_DHandler ()
		{
			if (cb_setMaxX_D == null)
				cb_setMaxX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxX_D);
			return cb_setMaxX_D;
		}

		/// <summary>
		/// Passes a maxX value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMaxX_D (IntPtr jnienv, IntPtr native__this, double maxX)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxX = maxX;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxX;
		static IntPtr id_setMaxX_D;
		/// <summary>
		/// Goes through getMaxX and setMaxX, whereas MMaxX touches the field directly.
		/// </summary>
		public virtual unsafe double MaxX {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxX", "()D", "GetGetMaxXHandler")]
			get {
				if (id_getMaxX == IntPtr.Zero)
					id_getMaxX = JNIEnv.GetMethodID (class_ref, "getMaxX", "()D");

				// Double result with the same dispatch choice as the other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMaxX);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxX", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxX' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMaxX", "(D)V", "GetSetMaxX_DHandler")]
			set {
				if (id_setMaxX_D == IntPtr.Zero)
					id_setMaxX_D = JNIEnv.GetMethodID (class_ref, "setMaxX", "(D)V");

				// One double argument matching "(D)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxX_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxX", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxY callback.
		/// </summary>
		static Delegate cb_getMaxY;
#pragma warning disable 0169
		static Delegate GetGetMaxYHandler ()
		{
			if (cb_getMaxY == null)
				cb_getMaxY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxY);
			return cb_getMaxY;
		}

		/// <summary>
		/// Returns the double from MaxY, which may come from an override, to Java.
		/// </summary>
		static double n_GetMaxY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxY(double) callback.
		/// </summary>
		static Delegate cb_setMaxY_D;
#pragma warning disable 0169
		static Delegate GetSetMaxY_DHandler ()
		{
			if (cb_setMaxY_D == null)
				cb_setMaxY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxY_D);
			return cb_setMaxY_D;
		}

		/// <summary>
		/// Passes a maxY value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMaxY_D (IntPtr jnienv, IntPtr native__this, double maxY)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxY = maxY;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxY;
		static IntPtr id_setMaxY_D;
		/// <summary>
		/// Goes through Java's getMaxY and setMaxY methods.
		/// </summary>
		public virtual unsafe double MaxY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxY", "()D", "GetGetMaxYHandler")]
			get {
				if (id_getMaxY == IntPtr.Zero)
					id_getMaxY = JNIEnv.GetMethodID (class_ref, "getMaxY", "()D");

				// Virtual call for a plain Viewport, non-virtual call to the Java base
				// implementation for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMaxY);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxY", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxY' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMaxY", "(D)V", "GetSetMaxY_DHandler")]
			set {
				if (id_setMaxY_D == IntPtr.Zero)
					id_setMaxY_D = JNIEnv.GetMethodID (class_ref, "setMaxY", "(D)V");

				// One double argument, in the position "(D)V" expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxY_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxY", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMaxZoomLevel callback.
		/// </summary>
		static Delegate cb_getMaxZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomLevelHandler ()
		{
			if (cb_getMaxZoomLevel == null)
				cb_getMaxZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxZoomLevel);
			return cb_getMaxZoomLevel;
		}

		/// <summary>
		/// Returns the int from MaxZoomLevel, which may come from an override, to Java.
		/// </summary>
		static int n_GetMaxZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxZoomLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMaxZoomLevel(int) callback.
		/// </summary>
		static Delegate cb_setMaxZoomLevel_I;
#pragma warning disable 0169
		static Delegate GetSetMaxZoomLevel_IHandler ()
		{
			if (cb_setMaxZoomLevel_I == null)
				cb_setMaxZoomLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxZoomLevel_I);
			return cb_setMaxZoomLevel_I;
		}

		/// <summary>
		/// Passes a maxZoomLevel value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMaxZoomLevel_I (IntPtr jnienv, IntPtr native__this, int maxZoomLevel)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxZoomLevel = maxZoomLevel;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxZoomLevel;
		static IntPtr id_setMaxZoomLevel_I;
		/// <summary>
		/// An int property. Unlike the scale and tilt limits, it has no matching protected field
		/// property in this class and is reached only through getMaxZoomLevel and setMaxZoomLevel.
		/// </summary>
		public virtual unsafe int MaxZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMaxZoomLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxZoomLevel", "()I", "GetGetMaxZoomLevelHandler")]
			get {
				if (id_getMaxZoomLevel == IntPtr.Zero)
					id_getMaxZoomLevel = JNIEnv.GetMethodID (class_ref, "getMaxZoomLevel", "()I");

				// CallIntMethod matches the "()I" return type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxZoomLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxZoomLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMaxZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMaxZoomLevel", "(I)V", "GetSetMaxZoomLevel_IHandler")]
			set {
				if (id_setMaxZoomLevel_I == IntPtr.Zero)
					id_setMaxZoomLevel_I = JNIEnv.GetMethodID (class_ref, "setMaxZoomLevel", "(I)V");

				// new JValue(value) takes the int overload, which agrees with "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxZoomLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxZoomLevel", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinBearing callback.
		/// </summary>
		static Delegate cb_getMinBearing;
#pragma warning disable 0169
		static Delegate GetGetMinBearingHandler ()
		{
			if (cb_getMinBearing == null)
				cb_getMinBearing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinBearing);
			return cb_getMinBearing;
		}

		/// <summary>
		/// Returns the float from MinBearing, which may come from an override, to Java.
		/// </summary>
		static float n_GetMinBearing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinBearing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinBearing(float) callback.
		/// </summary>
		static Delegate cb_setMinBearing_F;
#pragma warning disable 0169
		static Delegate GetSetMinBearing_FHandler ()
		{
			if (cb_setMinBearing_F == null)
				cb_setMinBearing_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinBearing_F);
			return cb_setMinBearing_F;
		}

		/// <summary>
		/// Passes a minBearing value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinBearing_F (IntPtr jnienv, IntPtr native__this, float minBearing)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinBearing = minBearing;
		}
#pragma warning restore 0169

		static IntPtr id_getMinBearing;
		static IntPtr id_setMinBearing_F;
		/// <summary>
		/// Goes through Java's getMinBearing and setMinBearing methods rather than the mMinBearing
		/// field.
		/// </summary>
		public virtual unsafe float MinBearing {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinBearing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinBearing", "()F", "GetGetMinBearingHandler")]
			get {
				if (id_getMinBearing == IntPtr.Zero)
					id_getMinBearing = JNIEnv.GetMethodID (class_ref, "getMinBearing", "()F");

				// Float result, with dispatch chosen by comparing GetType() to ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinBearing);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinBearing", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinBearing' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMinBearing", "(F)V", "GetSetMinBearing_FHandler")]
			set {
				if (id_setMinBearing_F == IntPtr.Zero)
					id_setMinBearing_F = JNIEnv.GetMethodID (class_ref, "setMinBearing", "(F)V");

				// One float argument matching "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinBearing_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinBearing", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinRoll callback.
		/// </summary>
		static Delegate cb_getMinRoll;
#pragma warning disable 0169
		static Delegate GetGetMinRollHandler ()
		{
			if (cb_getMinRoll == null)
				cb_getMinRoll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinRoll);
			return cb_getMinRoll;
		}

		/// <summary>
		/// Returns the float from MinRoll, which may come from an override, to Java.
		/// </summary>
		static float n_GetMinRoll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinRoll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinRoll(float) callback.
		/// </summary>
		static Delegate cb_setMinRoll_F;
#pragma warning disable 0169
		static Delegate GetSetMinRoll_FHandler ()
		{
			if (cb_setMinRoll_F == null)
				cb_setMinRoll_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinRoll_F);
			return cb_setMinRoll_F;
		}

		/// <summary>
		/// Passes a minRoll value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinRoll_F (IntPtr jnienv, IntPtr native__this, float minRoll)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinRoll = minRoll;
		}
#pragma warning restore 0169

		static IntPtr id_getMinRoll;
		static IntPtr id_setMinRoll_F;
		/// <summary>
		/// Goes through getMinRoll and setMinRoll on the Java side.
		/// </summary>
		public virtual unsafe float MinRoll {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinRoll' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinRoll", "()F", "GetGetMinRollHandler")]
			get {
				if (id_getMinRoll == IntPtr.Zero)
					id_getMinRoll = JNIEnv.GetMethodID (class_ref, "getMinRoll", "()F");

				// Same exact-type test as the other float accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinRoll);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinRoll", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinRoll' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMinRoll", "(F)V", "GetSetMinRoll_FHandler")]
			set {
				if (id_setMinRoll_F == IntPtr.Zero)
					id_setMinRoll_F = JNIEnv.GetMethodID (class_ref, "setMinRoll", "(F)V");

				// One float argument matching "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinRoll_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinRoll", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinScale callback.
		/// </summary>
		static Delegate cb_getMinScale;
#pragma warning disable 0169
		static Delegate GetGetMinScaleHandler ()
		{
			if (cb_getMinScale == null)
				cb_getMinScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinScale);
			return cb_getMinScale;
		}

		/// <summary>
		/// Returns the double from MinScale, which may come from an override, to Java.
		/// </summary>
		static double n_GetMinScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinScale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinScale(double) callback.
		/// </summary>
		static Delegate cb_setMinScale_D;
#pragma warning disable 0169
		static Delegate GetSetMinScale_DHandler ()
		{
			if (cb_setMinScale_D == null)
				cb_setMinScale_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinScale_D);
			return cb_setMinScale_D;
		}

		/// <summary>
		/// Passes a minScale value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinScale_D (IntPtr jnienv, IntPtr native__this, double minScale)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinScale = minScale;
		}
#pragma warning restore 0169

		static IntPtr id_getMinScale;
		static IntPtr id_setMinScale_D;
		/// <summary>
		/// Goes through Java's getMinScale and setMinScale methods rather than the mMinScale field.
		/// </summary>
		public virtual unsafe double MinScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinScale", "()D", "GetGetMinScaleHandler")]
			get {
				if (id_getMinScale == IntPtr.Zero)
					id_getMinScale = JNIEnv.GetMethodID (class_ref, "getMinScale", "()D");

				// CallDoubleMethod matches "()D"; the non-virtual branch runs Java's own
				// implementation for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMinScale);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinScale", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinScale' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMinScale", "(D)V", "GetSetMinScale_DHandler")]
			set {
				if (id_setMinScale_D == IntPtr.Zero)
					id_setMinScale_D = JNIEnv.GetMethodID (class_ref, "setMinScale", "(D)V");

				// One double argument matching "(D)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinScale_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinScale", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinTilt callback.
		/// </summary>
		static Delegate cb_getMinTilt;
#pragma warning disable 0169
		static Delegate GetGetMinTiltHandler ()
		{
			if (cb_getMinTilt == null)
				cb_getMinTilt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinTilt);
			return cb_getMinTilt;
		}

		/// <summary>
		/// Returns the float from MinTilt, which may come from an override, to Java.
		/// </summary>
		static float n_GetMinTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinTilt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinTilt(float) callback.
		/// </summary>
		static Delegate cb_setMinTilt_F;
#pragma warning disable 0169
		static Delegate GetSetMinTilt_FHandler ()
		{
			if (cb_setMinTilt_F == null)
				cb_setMinTilt_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinTilt_F);
			return cb_setMinTilt_F;
		}

		/// <summary>
		/// Passes a minTilt value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinTilt_F (IntPtr jnienv, IntPtr native__this, float minTilt)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinTilt = minTilt;
		}
#pragma warning restore 0169

		static IntPtr id_getMinTilt;
		static IntPtr id_setMinTilt_F;
		/// <summary>
		/// Goes through getMinTilt and setMinTilt rather than the mMinTilt field.
		/// </summary>
		public virtual unsafe float MinTilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinTilt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinTilt", "()F", "GetGetMinTiltHandler")]
			get {
				if (id_getMinTilt == IntPtr.Zero)
					id_getMinTilt = JNIEnv.GetMethodID (class_ref, "getMinTilt", "()F");

				// Float result, chosen by the threshold test.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinTilt);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinTilt", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinTilt' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMinTilt", "(F)V", "GetSetMinTilt_FHandler")]
			set {
				if (id_setMinTilt_F == IntPtr.Zero)
					id_setMinTilt_F = JNIEnv.GetMethodID (class_ref, "setMinTilt", "(F)V");

				// One float argument matching "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinTilt_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTilt", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinX callback.
		/// </summary>
		static Delegate cb_getMinX;
#pragma warning disable 0169
		static Delegate GetGetMinXHandler ()
		{
			if (cb_getMinX == null)
				cb_getMinX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinX);
			return cb_getMinX;
		}

		/// <summary>
		/// Returns the double from MinX, which may come from an override, to Java.
		/// </summary>
		static double n_GetMinX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinX(double) callback.
		/// </summary>
		static Delegate cb_setMinX_D;
#pragma warning disable 0169
		static Delegate GetSetMinX_DHandler ()
		{
			if (cb_setMinX_D == null)
				cb_setMinX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinX_D);
			return cb_setMinX_D;
		}

		/// <summary>
		/// Passes a minX value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinX_D (IntPtr jnienv, IntPtr native__this, double minX)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinX = minX;
		}
#pragma warning restore 0169

		static IntPtr id_getMinX;
		static IntPtr id_setMinX_D;
		/// <summary>
		/// Goes through Java's getMinX and setMinX methods.
		/// </summary>
		public virtual unsafe double MinX {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinX", "()D", "GetGetMinXHandler")]
			get {
				if (id_getMinX == IntPtr.Zero)
					id_getMinX = JNIEnv.GetMethodID (class_ref, "getMinX", "()D");

				// Double result with the usual dispatch choice.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMinX);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinX", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinX' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMinX", "(D)V", "GetSetMinX_DHandler")]
			set {
				if (id_setMinX_D == IntPtr.Zero)
					id_setMinX_D = JNIEnv.GetMethodID (class_ref, "setMinX", "(D)V");

				// One double argument matching "(D)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinX_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinX", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinY callback.
		/// </summary>
		static Delegate cb_getMinY;
#pragma warning disable 0169
		static Delegate GetGetMinYHandler ()
		{
			if (cb_getMinY == null)
				cb_getMinY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinY);
			return cb_getMinY;
		}

		/// <summary>
		/// Returns the double from MinY, which may come from an override, to Java.
		/// </summary>
		static double n_GetMinY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinY(double) callback.
		/// </summary>
		static Delegate cb_setMinY_D;
#pragma warning disable 0169
		static Delegate GetSetMinY_DHandler ()
		{
			if (cb_setMinY_D == null)
				cb_setMinY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinY_D);
			return cb_setMinY_D;
		}

		/// <summary>
		/// Passes a minY value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinY_D (IntPtr jnienv, IntPtr native__this, double minY)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinY = minY;
		}
#pragma warning restore 0169

		static IntPtr id_getMinY;
		static IntPtr id_setMinY_D;
		/// <summary>
		/// Goes through getMinY and setMinY on the Java side.
		/// </summary>
		public virtual unsafe double MinY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinY", "()D", "GetGetMinYHandler")]
			get {
				if (id_getMinY == IntPtr.Zero)
					id_getMinY = JNIEnv.GetMethodID (class_ref, "getMinY", "()D");

				// Double result, dispatched virtually or non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMinY);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinY", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinY' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setMinY", "(D)V", "GetSetMinY_DHandler")]
			set {
				if (id_setMinY_D == IntPtr.Zero)
					id_setMinY_D = JNIEnv.GetMethodID (class_ref, "setMinY", "(D)V");

				// One double argument matching "(D)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinY_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinY", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinZoomLevel callback.
		/// </summary>
		static Delegate cb_getMinZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetMinZoomLevelHandler ()
		{
			if (cb_getMinZoomLevel == null)
				cb_getMinZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinZoomLevel);
			return cb_getMinZoomLevel;
		}

		/// <summary>
		/// Returns the int from MinZoomLevel, which may come from an override, to Java.
		/// </summary>
		static int n_GetMinZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinZoomLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMinZoomLevel(int) callback.
		/// </summary>
		static Delegate cb_setMinZoomLevel_I;
#pragma warning disable 0169
		static Delegate GetSetMinZoomLevel_IHandler ()
		{
			if (cb_setMinZoomLevel_I == null)
				cb_setMinZoomLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinZoomLevel_I);
			return cb_setMinZoomLevel_I;
		}

		/// <summary>
		/// Passes a minZoomLevel value set from Java to the virtual C# setter.
		/// </summary>
		static void n_SetMinZoomLevel_I (IntPtr jnienv, IntPtr native__this, int minZoomLevel)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinZoomLevel = minZoomLevel;
		}
#pragma warning restore 0169

		static IntPtr id_getMinZoomLevel;
		static IntPtr id_setMinZoomLevel_I;
		/// <summary>
		/// An int property reached only through getMinZoomLevel and setMinZoomLevel.
		/// </summary>
		public virtual unsafe int MinZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMinZoomLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinZoomLevel", "()I", "GetGetMinZoomLevelHandler")]
			get {
				if (id_getMinZoomLevel == IntPtr.Zero)
					id_getMinZoomLevel = JNIEnv.GetMethodID (class_ref, "getMinZoomLevel", "()I");

				// CallIntMethod matches "()I".
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinZoomLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinZoomLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMinZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMinZoomLevel", "(I)V", "GetSetMinZoomLevel_IHandler")]
			set {
				if (id_setMinZoomLevel_I == IntPtr.Zero)
					id_setMinZoomLevel_I = JNIEnv.GetMethodID (class_ref, "setMinZoomLevel", "(I)V");

				// One int argument matching "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinZoomLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinZoomLevel", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the copy(Viewport) callback.
		/// </summary>
		static Delegate cb_copy_Lorg_jalmerel_map_Viewport_;
#pragma warning disable 0169
		static Delegate GetCopy_Lorg_jalmerel_map_Viewport_Handler ()
		{
			if (cb_copy_Lorg_jalmerel_map_Viewport_ == null)
				cb_copy_Lorg_jalmerel_map_Viewport_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Copy_Lorg_jalmerel_map_Viewport_);
			return cb_copy_Lorg_jalmerel_map_Viewport_;
		}

		/// <summary>
		/// Java calls this when copy is invoked on a C# subclass. The target and the source are
		/// both looked up without taking over their references, and the override's bool goes back
		/// to Java as the result.
		/// </summary>
		static bool n_Copy_Lorg_jalmerel_map_Viewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewport)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Map.Viewport p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (native_viewport, JniHandleOwnership.DoNotTransfer);
			return __this.Copy (p0);
		}
#pragma warning restore 0169

		static IntPtr id_copy_Lorg_jalmerel_map_Viewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Viewport']]"
		[global::Android.Runtime.Register ("copy", "(Lorg/jalmerel/map/Viewport;)Z", "GetCopy_Lorg_jalmerel_map_Viewport_Handler")]
		protected virtual unsafe bool Copy (global::Org.Jalmerel.Map.Viewport viewport)
		{
			// Cached ID for copy with signature "(Lorg/jalmerel/map/Viewport;)Z". It takes one
			// Viewport and returns a boolean.
			if (id_copy_Lorg_jalmerel_map_Viewport_ == IntPtr.Zero)
				id_copy_Lorg_jalmerel_map_Viewport_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lorg/jalmerel/map/Viewport;)Z");

			JValue* __args = stackalloc JValue [1];
			// The source viewport travels as its Java handle.
			__args [0] = new JValue (viewport);
			// The result is captured before GC.KeepAlive, so the source wrapper stays alive for
			// the whole JNI call.
			var __rm = GetType () == ThresholdType ?
				JNIEnv.CallBooleanMethod  (Handle, id_copy_Lorg_jalmerel_map_Viewport_, __args) :
				JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(Lorg/jalmerel/map/Viewport;)Z"), __args);
			// Keeps the viewport wrapper, and with it the handle Java was given, alive until after
			// the call.
			GC.KeepAlive (viewport);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the three-argument fromScreenPoint(double, double, Point) callback.
		/// Its name carries the JNI signature to tell it apart from the float overload.
		/// </summary>
		static Delegate cb_fromScreenPoint_DDLorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetFromScreenPoint_DDLorg_jalmerel_core_Point_Handler ()
		{
			if (cb_fromScreenPoint_DDLorg_jalmerel_core_Point_ == null)
				cb_fromScreenPoint_DDLorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, IntPtr>) n_FromScreenPoint_DDLorg_jalmerel_core_Point_);
			return cb_fromScreenPoint_DDLorg_jalmerel_core_Point_;
		}

		/// <summary>
		/// For a C# subclass, passes Java's call on to the virtual FromScreenPoint overload that
		/// takes an output Point. p2 wraps Java's Point without owning it, so whatever the override
		/// writes into it is what the Java caller sees.
		/// </summary>
		static void n_FromScreenPoint_DDLorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, double x, double y, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point p2 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.FromScreenPoint (x, y, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the two-float fromScreenPoint overload, which returns a GeoPoint.
		/// </summary>
		static Delegate cb_fromScreenPoint_FF;
#pragma warning disable 0169
		static Delegate GetFromScreenPoint_FFHandler ()
		{
			if (cb_fromScreenPoint_FF == null)
				cb_fromScreenPoint_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_FromScreenPoint_FF);
			return cb_fromScreenPoint_FF;
		}

		/// <summary>
		/// Calls the float overload, which may be overridden, and converts the returned GeoPoint
		/// into a local reference for Java.
		/// </summary>
		static IntPtr n_FromScreenPoint_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromScreenPoint (x, y));
		}
#pragma warning restore 0169

		static IntPtr id_fromScreenPoint_DDLorg_jalmerel_core_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='fromScreenPoint' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='org.jalmerel.core.Point']]"
		[global::Android.Runtime.Register ("fromScreenPoint", "(DDLorg/jalmerel/core/Point;)V", "GetFromScreenPoint_DDLorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void FromScreenPoint (double x, double y, global::Org.Jalmerel.Core.Point @out)
		{
			// Cached ID for fromScreenPoint "(DDLorg/jalmerel/core/Point;)V". The overload is told
			// apart from the float form only by this signature.
			if (id_fromScreenPoint_DDLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_fromScreenPoint_DDLorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "fromScreenPoint", "(DDLorg/jalmerel/core/Point;)V");

			// Three arguments in the Java order: x, y, then the Point that receives the result.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// The Point is passed by handle, so Java writes into the caller's own object, and @out
			// holds the result after the call.
			__args [2] = new JValue (@out);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fromScreenPoint_DDLorg_jalmerel_core_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromScreenPoint", "(DDLorg/jalmerel/core/Point;)V"), __args);
			// @out must stay reachable until Java has finished writing into it.
			GC.KeepAlive (@out);
		}

		static IntPtr id_fromScreenPoint_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='fromScreenPoint' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("fromScreenPoint", "(FF)Lorg/jalmerel/core/GeoPoint;", "GetFromScreenPoint_FFHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.GeoPoint FromScreenPoint (float x, float y)
		{
			// Cached ID for the float overload "(FF)Lorg/jalmerel/core/GeoPoint;", which returns a
			// result instead of filling an argument.
			if (id_fromScreenPoint_FF == IntPtr.Zero)
				id_fromScreenPoint_FF = JNIEnv.GetMethodID (class_ref, "fromScreenPoint", "(FF)Lorg/jalmerel/core/GeoPoint;");

			// Two float arguments. The float overload is chosen because the C# parameters are
			// float; a call with doubles binds to the Point-filling overload instead.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// The returned GeoPoint local reference is owned by the new wrapper through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_fromScreenPoint_FF, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromScreenPoint", "(FF)Lorg/jalmerel/core/GeoPoint;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getBBox(Box, int) callback.
		/// </summary>
		static Delegate cb_getBBox_Lorg_jalmerel_core_Box_I;
#pragma warning disable 0169
		static Delegate GetGetBBox_Lorg_jalmerel_core_Box_IHandler ()
		{
			if (cb_getBBox_Lorg_jalmerel_core_Box_I == null)
				cb_getBBox_Lorg_jalmerel_core_Box_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetBBox_Lorg_jalmerel_core_Box_I);
			return cb_getBBox_Lorg_jalmerel_core_Box_I;
		}

		/// <summary>
		/// For a C# subclass, passes getBBox from Java to the override. box and expand go through
		/// unchanged, and the returned Box becomes a local reference for Java.
		/// </summary>
		static IntPtr n_GetBBox_Lorg_jalmerel_core_Box_I (IntPtr jnienv, IntPtr native__this, IntPtr native_box, int expand)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Box p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Box> (native_box, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBBox (p0, expand));
		}
#pragma warning restore 0169

		static IntPtr id_getBBox_Lorg_jalmerel_core_Box_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getBBox' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.Box'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getBBox", "(Lorg/jalmerel/core/Box;I)Lorg/jalmerel/core/Box;", "GetGetBBox_Lorg_jalmerel_core_Box_IHandler")]
		public virtual unsafe global::Org.Jalmerel.Core.Box GetBBox (global::Org.Jalmerel.Core.Box box, int expand)
		{
			// Cached ID for getBBox "(Lorg/jalmerel/core/Box;I)Lorg/jalmerel/core/Box;".
			if (id_getBBox_Lorg_jalmerel_core_Box_I == IntPtr.Zero)
				id_getBBox_Lorg_jalmerel_core_Box_I = JNIEnv.GetMethodID (class_ref, "getBBox", "(Lorg/jalmerel/core/Box;I)Lorg/jalmerel/core/Box;");

			JValue* __args = stackalloc JValue [2];
			// box travels as its Java handle, so the Java method works on the caller's Box object.
			__args [0] = new JValue (box);
			// expand is a primitive int and matches the "I" in the signature.
			__args [1] = new JValue (expand);
			// Wraps the returned Box with TransferLocalRef. If Java returns the same object it was
			// given, the wrapper refers to the caller's Box.
			var __rm = GetType () == ThresholdType ?
				global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Box> (JNIEnv.CallObjectMethod  (Handle, id_getBBox_Lorg_jalmerel_core_Box_I, __args), JniHandleOwnership.TransferLocalRef) :
				global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Box> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBBox", "(Lorg/jalmerel/core/Box;I)Lorg/jalmerel/core/Box;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps box alive until after the call, since Java held only its handle.
			GC.KeepAlive (box);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the getMapExtents(float[], float) callback.
		/// </summary>
		static Delegate cb_getMapExtents_arrayFF;
#pragma warning disable 0169
		static Delegate GetGetMapExtents_arrayFFHandler ()
		{
			if (cb_getMapExtents_arrayFF == null)
				cb_getMapExtents_arrayFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_GetMapExtents_arrayFF);
			return cb_getMapExtents_arrayFF;
		}

		/// <summary>
		/// For a C# subclass, GetArray copies Java's float array into a new C# array. The override
		/// fills that copy, and the copy is then written back into the Java array so the Java
		/// caller sees the values.
		/// </summary>
		static void n_GetMapExtents_arrayFF (IntPtr jnienv, IntPtr native__this, IntPtr native_box, float add)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_box, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.GetMapExtents (p0, add);
			// A null Java array gives a null p0, and then there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_box);
		}
#pragma warning restore 0169

		static IntPtr id_getMapExtents_arrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMapExtents' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("getMapExtents", "([FF)V", "GetGetMapExtents_arrayFFHandler")]
		public virtual unsafe void GetMapExtents (float[] box, float add)
		{
			// Cached ID for getMapExtents "([FF)V". It returns nothing, so results come back only
			// through the array.
			if (id_getMapExtents_arrayFF == IntPtr.Zero)
				id_getMapExtents_arrayFF = JNIEnv.GetMethodID (class_ref, "getMapExtents", "([FF)V");

			// NewArray copies box into a new Java float array. For a box of length n, Java
			// receives n values and writes into its own copy, not into box.
			IntPtr native_box = JNIEnv.NewArray (box);
			try {
				JValue* __args = stackalloc JValue [2];
				// The Java array reference goes first, then add, matching "([FF)V".
				__args [0] = new JValue (native_box);
				__args [1] = new JValue (add);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMapExtents_arrayFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapExtents", "([FF)V"), __args);
			} finally {
				// Runs after the call, even if it threw. For a non-null box, the copy-back below
				// makes Java's writes visible.
				if (box != null) {
					// Copies every element of the Java array back into box. For example, box = {0,
					// 0, 0, 0} comes back holding whatever four values Java stored; values Java
					// left untouched stay as they were.
					JNIEnv.CopyArray (native_box, box);
					// Releases the local reference to the temporary Java array after the
					// copy-back.
					JNIEnv.DeleteLocalRef (native_box);
					// Keeps box reachable through the copy-back.
					GC.KeepAlive (box);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMapPosition(MapPosition) callback.
		/// </summary>
		static Delegate cb_getMapPosition_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetGetMapPosition_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_getMapPosition_Lorg_jalmerel_core_MapPosition_ == null)
				cb_getMapPosition_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetMapPosition_Lorg_jalmerel_core_MapPosition_);
			return cb_getMapPosition_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// For a C# subclass, passes getMapPosition from Java to the override and returns its bool.
		/// The override receives Java's own MapPosition object, so its writes reach the Java
		/// caller.
		/// </summary>
		static bool n_GetMapPosition_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
			return __this.GetMapPosition (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getMapPosition_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='getMapPosition' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapPosition']]"
		[global::Android.Runtime.Register ("getMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z", "GetGetMapPosition_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe bool GetMapPosition (global::Org.Jalmerel.Core.MapPosition pos)
		{
			// Cached ID for getMapPosition "(Lorg/jalmerel/core/MapPosition;)Z".
			if (id_getMapPosition_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_getMapPosition_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "getMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z");

			JValue* __args = stackalloc JValue [1];
			// pos goes by handle, so the Java method fills the caller's MapPosition and returns a
			// boolean alongside it.
			__args [0] = new JValue (pos);
			// Captures the boolean before GC.KeepAlive so pos stays reachable for the whole call.
			var __rm = GetType () == ThresholdType ?
				JNIEnv.CallBooleanMethod  (Handle, id_getMapPosition_Lorg_jalmerel_core_MapPosition_, __args) :
				JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapPosition", "(Lorg/jalmerel/core/MapPosition;)Z"), __args);
			// Keeps pos alive until Java has finished with its handle.
			GC.KeepAlive (pos);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the limitPosition(MapPosition) callback.
		/// </summary>
		static Delegate cb_limitPosition_Lorg_jalmerel_core_MapPosition_;
#pragma warning disable 0169
		static Delegate GetLimitPosition_Lorg_jalmerel_core_MapPosition_Handler ()
		{
			if (cb_limitPosition_Lorg_jalmerel_core_MapPosition_ == null)
				cb_limitPosition_Lorg_jalmerel_core_MapPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LimitPosition_Lorg_jalmerel_core_MapPosition_);
			return cb_limitPosition_Lorg_jalmerel_core_MapPosition_;
		}

		/// <summary>
		/// Passes limitPosition from Java to the C# override for subclasses. The same MapPosition
		/// object travels both ways, so changes made by the override are visible to Java.
		/// </summary>
		static bool n_LimitPosition_Lorg_jalmerel_core_MapPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pos)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapPosition p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
			return __this.LimitPosition (p0);
		}
#pragma warning restore 0169

		static IntPtr id_limitPosition_Lorg_jalmerel_core_MapPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='limitPosition' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapPosition']]"
		[global::Android.Runtime.Register ("limitPosition", "(Lorg/jalmerel/core/MapPosition;)Z", "GetLimitPosition_Lorg_jalmerel_core_MapPosition_Handler")]
		public virtual unsafe bool LimitPosition (global::Org.Jalmerel.Core.MapPosition pos)
		{
			// Cached ID for limitPosition "(Lorg/jalmerel/core/MapPosition;)Z".
			if (id_limitPosition_Lorg_jalmerel_core_MapPosition_ == IntPtr.Zero)
				id_limitPosition_Lorg_jalmerel_core_MapPosition_ = JNIEnv.GetMethodID (class_ref, "limitPosition", "(Lorg/jalmerel/core/MapPosition;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pos);
			// The caller's MapPosition is handed over by handle, and any change Java makes to it
			// is visible on pos afterwards. The boolean result is captured before GC.KeepAlive.
			var __rm = GetType () == ThresholdType ?
				JNIEnv.CallBooleanMethod  (Handle, id_limitPosition_Lorg_jalmerel_core_MapPosition_, __args) :
				JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "limitPosition", "(Lorg/jalmerel/core/MapPosition;)Z"), __args);
			// Keeps pos reachable through the JNI call.
			GC.KeepAlive (pos);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the limitScale(double) callback.
		/// </summary>
		static Delegate cb_limitScale_D;
#pragma warning disable 0169
		static Delegate GetLimitScale_DHandler ()
		{
			if (cb_limitScale_D == null)
				cb_limitScale_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double>) n_LimitScale_D);
			return cb_limitScale_D;
		}

		/// <summary>
		/// Returns the override's double for Java's limitScale call. Only primitives cross here, so
		/// no references are converted.
		/// </summary>
		static double n_LimitScale_D (IntPtr jnienv, IntPtr native__this, double scale)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LimitScale (scale);
		}
#pragma warning restore 0169

		static IntPtr id_limitScale_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='limitScale' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("limitScale", "(D)D", "GetLimitScale_DHandler")]
		public virtual unsafe double LimitScale (double scale)
		{
			// Cached ID for limitScale "(D)D"; it takes one double and returns a double.
			if (id_limitScale_D == IntPtr.Zero)
				id_limitScale_D = JNIEnv.GetMethodID (class_ref, "limitScale", "(D)D");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scale);
			// The result comes back as the Java method's return value; the scale argument is
			// passed by value and is never changed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_limitScale_D, __args);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "limitScale", "(D)D"), __args);
		}

		/// <summary>
		/// Delegate cache for the limitTilt(float) callback.
		/// </summary>
		static Delegate cb_limitTilt_F;
#pragma warning disable 0169
		static Delegate GetLimitTilt_FHandler ()
		{
			if (cb_limitTilt_F == null)
				cb_limitTilt_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_LimitTilt_F);
			return cb_limitTilt_F;
		}

		/// <summary>
		/// Returns the override's float for Java's limitTilt call.
		/// </summary>
		static float n_LimitTilt_F (IntPtr jnienv, IntPtr native__this, float tilt)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LimitTilt (tilt);
		}
#pragma warning restore 0169

		static IntPtr id_limitTilt_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='limitTilt' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("limitTilt", "(F)F", "GetLimitTilt_FHandler")]
		public virtual unsafe float LimitTilt (float tilt)
		{
			// Cached ID for limitTilt "(F)F".
			if (id_limitTilt_F == IntPtr.Zero)
				id_limitTilt_F = JNIEnv.GetMethodID (class_ref, "limitTilt", "(F)F");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tilt);
			// Float in, float out, dispatched virtually or non-virtually by the threshold check.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_limitTilt_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "limitTilt", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for the four-double setMapLimit callback. It is kept apart from the
		/// BoundingBox setter's callback by its name suffix.
		/// </summary>
		static Delegate cb_setMapLimit_DDDD;
#pragma warning disable 0169
		static Delegate GetSetMapLimit_DDDDHandler ()
		{
			if (cb_setMapLimit_DDDD == null)
				cb_setMapLimit_DDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, double>) n_SetMapLimit_DDDD);
			return cb_setMapLimit_DDDD;
		}

		/// <summary>
		/// For a C# subclass, passes Java's setMapLimit(double, double, double, double) call on to
		/// the virtual C# method, in the same argument order.
		/// </summary>
		static void n_SetMapLimit_DDDD (IntPtr jnienv, IntPtr native__this, double minX, double minY, double maxX, double maxY)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapLimit (minX, minY, maxX, maxY);
		}
#pragma warning restore 0169

		static IntPtr id_setMapLimit_DDDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='setMapLimit' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[global::Android.Runtime.Register ("setMapLimit", "(DDDD)V", "GetSetMapLimit_DDDDHandler")]
		public virtual unsafe void SetMapLimit (double minX, double minY, double maxX, double maxY)
		{
			// Cached ID for setMapLimit "(DDDD)V". It is a separate Java overload from the
			// MapLimit property setter.
			if (id_setMapLimit_DDDD == IntPtr.Zero)
				id_setMapLimit_DDDD = JNIEnv.GetMethodID (class_ref, "setMapLimit", "(DDDD)V");

			// Four doubles, written in the order minX, minY, maxX, maxY. Swapping two of these
			// arguments would still compile, but Java would then receive them in swapped
			// positions.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (minX);
			__args [1] = new JValue (minY);
			__args [2] = new JValue (maxX);
			__args [3] = new JValue (maxY);
			// Virtual call for a plain Viewport, non-virtual call to Java's implementation for a
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMapLimit_DDDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapLimit", "(DDDD)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the toScreenPoint(double, double, boolean, Point) callback.
		/// </summary>
		static Delegate cb_toScreenPoint_DDZLorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetToScreenPoint_DDZLorg_jalmerel_core_Point_Handler ()
		{
			if (cb_toScreenPoint_DDZLorg_jalmerel_core_Point_ == null)
				cb_toScreenPoint_DDZLorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, bool, IntPtr>) n_ToScreenPoint_DDZLorg_jalmerel_core_Point_);
			return cb_toScreenPoint_DDZLorg_jalmerel_core_Point_;
		}

		/// <summary>
		/// For a C# subclass, passes the four-argument toScreenPoint from Java to the override. p3
		/// wraps the Java output Point without owning it.
		/// </summary>
		static void n_ToScreenPoint_DDZLorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, double x, double y, bool relativeToCenter, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point p3 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.ToScreenPoint (x, y, relativeToCenter, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the three-argument toScreenPoint(double, double, Point) callback.
		/// </summary>
		static Delegate cb_toScreenPoint_DDLorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetToScreenPoint_DDLorg_jalmerel_core_Point_Handler ()
		{
			if (cb_toScreenPoint_DDLorg_jalmerel_core_Point_ == null)
				cb_toScreenPoint_DDLorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, IntPtr>) n_ToScreenPoint_DDLorg_jalmerel_core_Point_);
			return cb_toScreenPoint_DDLorg_jalmerel_core_Point_;
		}

		/// <summary>
		/// Calls the three-argument override, which writes into Java's own Point object.
		/// </summary>
		static void n_ToScreenPoint_DDLorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, double x, double y, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point p2 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.ToScreenPoint (x, y, p2);
		}
#pragma warning restore 0169

		static IntPtr id_toScreenPoint_DDZLorg_jalmerel_core_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='toScreenPoint' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='boolean'] and parameter[4][@type='org.jalmerel.core.Point']]"
		[global::Android.Runtime.Register ("toScreenPoint", "(DDZLorg/jalmerel/core/Point;)V", "GetToScreenPoint_DDZLorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void ToScreenPoint (double x, double y, bool relativeToCenter, global::Org.Jalmerel.Core.Point @out)
		{
			// Cached ID for toScreenPoint "(DDZLorg/jalmerel/core/Point;)V".
			if (id_toScreenPoint_DDZLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_toScreenPoint_DDZLorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "toScreenPoint", "(DDZLorg/jalmerel/core/Point;)V");

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// relativeToCenter travels as a JNI boolean, the "Z" in the signature, and sits
			// between the coordinates and the output Point.
			__args [2] = new JValue (relativeToCenter);
			// The output Point goes by handle; Java writes into the caller's object.
			__args [3] = new JValue (@out);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toScreenPoint_DDZLorg_jalmerel_core_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScreenPoint", "(DDZLorg/jalmerel/core/Point;)V"), __args);
			// @out is kept alive until Java has written its result.
			GC.KeepAlive (@out);
		}

		static IntPtr id_toScreenPoint_DDLorg_jalmerel_core_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='toScreenPoint' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='org.jalmerel.core.Point']]"
		[global::Android.Runtime.Register ("toScreenPoint", "(DDLorg/jalmerel/core/Point;)V", "GetToScreenPoint_DDLorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void ToScreenPoint (double x, double y, global::Org.Jalmerel.Core.Point @out)
		{
			// Cached ID for the three-argument form "(DDLorg/jalmerel/core/Point;)V", which has no
			// relativeToCenter flag.
			if (id_toScreenPoint_DDLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_toScreenPoint_DDLorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "toScreenPoint", "(DDLorg/jalmerel/core/Point;)V");

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// The output Point is the third argument here, not the fourth as in the flagged
			// overload.
			__args [2] = new JValue (@out);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toScreenPoint_DDLorg_jalmerel_core_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScreenPoint", "(DDLorg/jalmerel/core/Point;)V"), __args);
			GC.KeepAlive (@out);
		}

		/// <summary>
		/// Delegate cache for the toScreenPoint(GeoPoint, boolean, Point) callback.
		/// </summary>
		static Delegate cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetToScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_Handler ()
		{
			if (cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_ == null)
				cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ToScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_);
			return cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_;
		}

		/// <summary>
		/// Wraps both Java objects without taking over their references, then calls the C#
		/// override. The GeoPoint is the input and the Point is filled in place.
		/// </summary>
		static void n_ToScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoint, bool relativeToCenter, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point p2 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.ToScreenPoint (p0, relativeToCenter, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the toScreenPoint(GeoPoint, Point) callback.
		/// </summary>
		static Delegate cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_;
#pragma warning disable 0169
		static Delegate GetToScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_Handler ()
		{
			if (cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ == null)
				cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_);
			return cb_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_;
		}

		/// <summary>
		/// Passes the two-object toScreenPoint from Java to the override; the Point is written in
		/// place.
		/// </summary>
		static void n_ToScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoPoint, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeoPoint> (native_geoPoint, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.Point p1 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Point> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.ToScreenPoint (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='toScreenPoint' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='boolean'] and parameter[3][@type='org.jalmerel.core.Point']]"
		[global::Android.Runtime.Register ("toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;ZLorg/jalmerel/core/Point;)V", "GetToScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void ToScreenPoint (global::Org.Jalmerel.Core.GeoPoint geoPoint, bool relativeToCenter, global::Org.Jalmerel.Core.Point @out)
		{
			// Cached ID for "(Lorg/jalmerel/core/GeoPoint;ZLorg/jalmerel/core/Point;)V".
			if (id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;ZLorg/jalmerel/core/Point;)V");

			// Three arguments in the order GeoPoint, flag, output Point.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (relativeToCenter);
			__args [2] = new JValue (@out);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_ZLorg_jalmerel_core_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;ZLorg/jalmerel/core/Point;)V"), __args);
			// Both object arguments travelled only as handles, so both wrappers are kept alive
			// until the call has returned.
			GC.KeepAlive (geoPoint);
			GC.KeepAlive (@out);
		}

		static IntPtr id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='toScreenPoint' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeoPoint'] and parameter[2][@type='org.jalmerel.core.Point']]"
		[global::Android.Runtime.Register ("toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)V", "GetToScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_Handler")]
		public virtual unsafe void ToScreenPoint (global::Org.Jalmerel.Core.GeoPoint geoPoint, global::Org.Jalmerel.Core.Point @out)
		{
			// Cached ID for "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)V", the
			// unflagged GeoPoint overload.
			if (id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ == IntPtr.Zero)
				id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (geoPoint);
			__args [1] = new JValue (@out);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toScreenPoint_Lorg_jalmerel_core_GeoPoint_Lorg_jalmerel_core_Point_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScreenPoint", "(Lorg/jalmerel/core/GeoPoint;Lorg/jalmerel/core/Point;)V"), __args);
			// geoPoint and @out are kept reachable through the call, as in the flagged overload.
			GC.KeepAlive (geoPoint);
			GC.KeepAlive (@out);
		}

		/// <summary>
		/// Delegate cache for the unproject(float, float, float[], int) callback.
		/// </summary>
		static Delegate cb_unproject_FFarrayFI;
#pragma warning disable 0169
		static Delegate GetUnproject_FFarrayFIHandler ()
		{
			if (cb_unproject_FFarrayFI == null)
				cb_unproject_FFarrayFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr, int>) n_Unproject_FFarrayFI);
			return cb_unproject_FFarrayFI;
		}

		/// <summary>
		/// For a C# subclass, passes unproject from Java to the override with a C# copy of the
		/// coords array, then copies the array back so Java sees what the override wrote.
		/// </summary>
		static void n_Unproject_FFarrayFI (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_coords, int position)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a new C# array holding the Java array's contents; writes to p2 alone
			// do not reach Java.
			float[] p2 = (float[]) JNIEnv.GetArray (native_coords, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Unproject (x, y, p2, position);
			// Copies the override's writes back into Java's array. A null coords array is skipped.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_coords);
		}
#pragma warning restore 0169

		static IntPtr id_unproject_FFarrayFI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='unproject' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float[]'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("unproject", "(FF[FI)V", "GetUnproject_FFarrayFIHandler")]
		protected virtual unsafe void Unproject (float x, float y, float[] coords, int position)
		{
			// Cached ID for unproject "(FF[FI)V".
			if (id_unproject_FFarrayFI == IntPtr.Zero)
				id_unproject_FFarrayFI = JNIEnv.GetMethodID (class_ref, "unproject", "(FF[FI)V");

			// Copies coords into a new Java float array that Java writes into instead of the
			// caller's array.
			IntPtr native_coords = JNIEnv.NewArray (coords);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				// The array reference is the third argument.
				__args [2] = new JValue (native_coords);
				// position is passed through unchanged as the int argument "I".
				__args [3] = new JValue (position);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unproject_FFarrayFI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unproject", "(FF[FI)V"), __args);
			} finally {
				// For a non-null coords, Java's writes are copied back even if the call threw. For
				// example, if Java stores values at coords[position] and the next index, those
				// elements change and the rest keep their old values.
				if (coords != null) {
					JNIEnv.CopyArray (native_coords, coords);
					// Frees the temporary Java array's local reference after the copy-back.
					JNIEnv.DeleteLocalRef (native_coords);
					// Keeps coords reachable until the copy-back is done.
					GC.KeepAlive (coords);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the unprojectScreen(double, double, float[]) callback.
		/// </summary>
		static Delegate cb_unprojectScreen_DDarrayF;
#pragma warning disable 0169
		static Delegate GetUnprojectScreen_DDarrayFHandler ()
		{
			if (cb_unprojectScreen_DDarrayF == null)
				cb_unprojectScreen_DDarrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, IntPtr>) n_UnprojectScreen_DDarrayF);
			return cb_unprojectScreen_DDarrayF;
		}

		/// <summary>
		/// For a C# subclass, copies Java's output array into C#, calls the override, and writes
		/// the result back into the Java array.
		/// </summary>
		static void n_UnprojectScreen_DDarrayF (IntPtr jnienv, IntPtr native__this, double x, double y, IntPtr native__out)
		{
			global::Org.Jalmerel.Map.Viewport __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Viewport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new C# copy of the Java array; the Java array is updated only by the CopyArray
			// below.
			float[] p2 = (float[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.UnprojectScreen (x, y, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native__out);
		}
#pragma warning restore 0169

		static IntPtr id_unprojectScreen_DDarrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.map']/class[@name='Viewport']/method[@name='unprojectScreen' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float[]']]"
		[global::Android.Runtime.Register ("unprojectScreen", "(DD[F)V", "GetUnprojectScreen_DDarrayFHandler")]
		protected virtual unsafe void UnprojectScreen (double x, double y, float[] @out)
		{
			// Cached ID for unprojectScreen "(DD[F)V". Results come back through the array only.
			if (id_unprojectScreen_DDarrayF == IntPtr.Zero)
				id_unprojectScreen_DDarrayF = JNIEnv.GetMethodID (class_ref, "unprojectScreen", "(DD[F)V");

			// Copies @out into a new Java float array that Java fills during the call.
			IntPtr native__out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				// The output array is the third argument, after the two double coordinates.
				__args [2] = new JValue (native__out);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unprojectScreen_DDarrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unprojectScreen", "(DD[F)V"), __args);
			} finally {
				// For a non-null @out, the Java array's contents are copied back into it, and the
				// temporary array's local reference is then deleted. A null @out gets no
				// copy-back.
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
					GC.KeepAlive (@out);
				}
			}
		}
	}
}
