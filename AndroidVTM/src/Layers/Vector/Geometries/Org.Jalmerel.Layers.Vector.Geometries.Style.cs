/*
 * Lets C# code read and set the style of a map feature, which is held in a Java object reached
 * through JNI. Each Style property reads or writes one Java field. It looks up that field's ID
 * once against the class from class_ref and keeps it in a static, so the values live only on the
 * Java side. InvokeBuilder returns a Java Builder, and a managed subclass can create its own
 * through the protected constructor. Each fluent call forwards to the Java method of the same name
 * and wraps the Builder it returns, and Build yields a Style. The n_ callbacks let Java reach
 * managed overrides, and comparing GetType with ThresholdType chooses virtual or non-virtual
 * dispatch so those overrides can still reach the Java code.
 */
using System;

using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector.Geometries
{
	/// <summary>
	/// <para>Feature display attributes
	/// </para>
	/// </summary>
	/// <java-name>
	/// org/jalmerel/layers/vector/geometries/Style
	/// </java-name>
	[global::Android.Runtime.Register("org/jalmerel/layers/vector/geometries/Style", DoNotGenerateAcw = true)]
	public class Style : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java float field blur. IntPtr.Zero means it has not been
		/// looked up yet, and whichever accessor runs first fills it in for both.
		/// </summary>
		static IntPtr blur_jfieldId;
		/// <summary>
		/// <para>Blur filter radius
		/// </para>
		/// </summary>
		/// <java-name>
		/// blur
		/// </java-name>
		[global::Android.Runtime.Register("blur")]
		public float Blur {
			// The getter resolves the ID through class_ref only while the cache is zero and reuses
			// it afterwards. GetFloatField then reads the live value from the Java object behind
			// Handle, so nothing is copied into managed state.
			get {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
				return JNIEnv.GetFloatField (Handle, blur_jfieldId);
			}
			// The write goes straight into the Java field, so Java code reading blur afterwards
			// sees this value. The managed side performs no clamping or validation.
			set {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
				JNIEnv.SetField (Handle, blur_jfieldId, value);
			}
		}

		/// <summary>
		/// The field ID for buffer uses the descriptor D, meaning double. The descriptor must match
		/// the Java field's type and also the GetDoubleField and SetField overloads below;
		/// otherwise the lookup or the read does not line up with the field.
		/// </summary>
		static IntPtr buffer_jfieldId;
		/// <summary>
		/// <para>Nr. of pixel that covering polygon edges when clipping
		/// </para>
		/// </summary>
		/// <java-name>
		/// buffer
		/// </java-name>
		[global::Android.Runtime.Register("buffer")]
		public double Buffer {
			// Same pattern as Blur: resolve the ID lazily against class_ref, then read the double
			// from the Java instance.
			get {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "D");
				return JNIEnv.GetDoubleField (Handle, buffer_jfieldId);
			}
			// Stores the double as given. The summary speaks of a pixel count, but the value
			// reaches Java as a double with no rounding here.
			set {
				if (buffer_jfieldId == IntPtr.Zero)
					buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "D");
				JNIEnv.SetField (Handle, buffer_jfieldId, value);
			}
		}

		/// <java-name>
		/// GENERALIZATION_HIGH
		/// </java-name>
		[global::Android.Runtime.Register("GENERALIZATION_HIGH")]
		public const int GeneralizationHigh = 8;

		/// <java-name>
		/// GENERALIZATION_MEDIUM
		/// </java-name>
		[global::Android.Runtime.Register("GENERALIZATION_MEDIUM")]
		public const int GeneralizationMedium = 4;

		/// <java-name>
		/// GENERALIZATION_NONE
		/// </java-name>
		[global::Android.Runtime.Register("GENERALIZATION_NONE")]
		public const int GeneralizationNone = 0;

		/// <java-name>
		/// GENERALIZATION_SMALL
		/// </java-name>
		[global::Android.Runtime.Register("GENERALIZATION_SMALL")]
		public const int GeneralizationSmall = 1;

		/// <summary>
		/// Field ID for an object-typed field. In the descriptor, L...; marks a class type, and the
		/// $ in Paint$Cap marks a nested Java class, as JNI naming requires.
		/// </summary>
		static IntPtr cap_jfieldId;
		/// <java-name>
		/// cap
		/// </java-name>
		[global::Android.Runtime.Register("cap")]
		public unsafe global::Org.Jalmerel.Backend.Canvas.PaintCap Cap {
			// GetObjectField hands back a new local reference. Passing TransferLocalRef gives that
			// reference to the wrapper that GetObject returns, so this getter does not delete it
			// itself.
			get {
				if (cap_jfieldId == IntPtr.Zero)
					cap_jfieldId = JNIEnv.GetFieldID (class_ref, "cap", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (JNIEnv.GetObjectField (Handle, cap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Object fields need a JNI handle rather than a managed object, so the setter converts
			// value first and releases its temporary handle afterwards.
			set {
				if (cap_jfieldId == IntPtr.Zero)
					cap_jfieldId = JNIEnv.GetFieldID (class_ref, "cap", "Lorg/jalmerel/backend/canvas/Paint$Cap;");
				// ToLocalJniHandle creates a local reference to the Java object behind value. Once
				// SetField has stored it, the field holds its own reference, so this local one is
				// needed only for the duration of the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, cap_jfieldId, native_value);
				} finally {
					// The finally block releases the temporary local reference even if SetField
					// throws. Without it, each call would leave one more local reference in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the float field fillAlpha, filled on first use by either accessor below.
		/// </summary>
		static IntPtr fillAlpha_jfieldId;
		/// <java-name>
		/// fillAlpha
		/// </java-name>
		[global::Android.Runtime.Register("fillAlpha")]
		public float FillAlpha {
			// The value is read from the Java object each time the property is accessed.
			get {
				if (fillAlpha_jfieldId == IntPtr.Zero)
					fillAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "fillAlpha", "F");
				return JNIEnv.GetFloatField (Handle, fillAlpha_jfieldId);
			}
			// No range is enforced here; any float, including negative values or values above one,
			// reaches the Java field unchanged.
			set {
				if (fillAlpha_jfieldId == IntPtr.Zero)
					fillAlpha_jfieldId = JNIEnv.GetFieldID (class_ref, "fillAlpha", "F");
				JNIEnv.SetField (Handle, fillAlpha_jfieldId, value);
			}
		}

		static IntPtr fillColor_jfieldId;
		/// <java-name>
		/// fillColor
		/// </java-name>
		[global::Android.Runtime.Register("fillColor")]
		public int FillColor {
			// The color comes back as a raw int. Any channel packing is whatever the Java side put
			// in the field.
			get {
				if (fillColor_jfieldId == IntPtr.Zero)
					fillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "fillColor", "I");
				return JNIEnv.GetIntField (Handle, fillColor_jfieldId);
			}
			// Writes the int as-is. Builder offers both int and string forms for colors, but this
			// property accepts only the int form.
			set {
				if (fillColor_jfieldId == IntPtr.Zero)
					fillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "fillColor", "I");
				JNIEnv.SetField (Handle, fillColor_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for fixed. The descriptor Z is JNI's boolean, which the accessors map to a C#
		/// bool.
		/// </summary>
		static IntPtr fixed_jfieldId;
		/// <java-name>
		/// fixed
		/// </java-name>
		[global::Android.Runtime.Register("fixed")]
		public bool Fixed {
			// Reads the Java boolean field through the lazily resolved ID.
			get {
				if (fixed_jfieldId == IntPtr.Zero)
					fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
				return JNIEnv.GetBooleanField (Handle, fixed_jfieldId);
			}
			// Stores the bool into the Java boolean field through the same cached ID.
			set {
				if (fixed_jfieldId == IntPtr.Zero)
					fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
				JNIEnv.SetField (Handle, fixed_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Level of detail for geometry simplification/smoothing [0..GENERALIZATION_HIGH]
		/// </para>
		/// </summary>
		/// <java-name>
		/// generalization
		/// </java-name>
		[global::Android.Runtime.Register("generalization")]
		public int Generalization
		{
			// The getter uses generalization_jfieldId, which is declared after this property.
			// Static fields exist regardless of where they are declared, so this order changes
			// nothing. Going by the constants and the summary above, meaningful values run from 0
			// (GeneralizationNone) through 1 and 4 up to 8 (GeneralizationHigh).
			get {
				if (generalization_jfieldId == IntPtr.Zero)
					generalization_jfieldId = JNIEnv.GetFieldID (class_ref, "generalization", "I");
				return JNIEnv.GetIntField (Handle, generalization_jfieldId);
			}
			// The setter passes any int to Java, including values outside 0 to 8 and values
			// between the named levels such as 2. No check happens on this side.
			set {
				if (generalization_jfieldId == IntPtr.Zero)
					generalization_jfieldId = JNIEnv.GetFieldID (class_ref, "generalization", "I");
				JNIEnv.SetField (Handle, generalization_jfieldId, value);
			}
		}

		/// <summary>
		/// Field-ID cache used by the Generalization property directly above. The same lazy
		/// zero-check applies.
		/// </summary>
		static IntPtr generalization_jfieldId;
		/// <java-name>
		/// heightOffset
		/// </java-name>
		[global::Android.Runtime.Register("heightOffset")]
		public float HeightOffset {
			// The cache heightOffset_jfieldId is declared just after this property and holds the
			// ID for the float field heightOffset.
			get {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				return JNIEnv.GetFloatField (Handle, heightOffset_jfieldId);
			}
			// Writes the float offset into the Java object. No unit conversion happens here.
			set {
				if (heightOffset_jfieldId == IntPtr.Zero)
					heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
				JNIEnv.SetField (Handle, heightOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for HeightOffset above, declared after the property that uses it.
		/// </summary>
		static IntPtr heightOffset_jfieldId;
		/// <java-name>
		/// randomOffset
		/// </java-name>
		[global::Android.Runtime.Register("randomOffset")]
		public bool RandomOffset {
			// randomOffset is a boolean field, descriptor Z, read through the
			// randomOffset_jfieldId cache declared below.
			get {
				if (randomOffset_jfieldId == IntPtr.Zero)
					randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
				return JNIEnv.GetBooleanField (Handle, randomOffset_jfieldId);
			}
			set {
				if (randomOffset_jfieldId == IntPtr.Zero)
					randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
				JNIEnv.SetField (Handle, randomOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for RandomOffset, declared after the property that uses it.
		/// </summary>
		static IntPtr randomOffset_jfieldId;
		/// <summary>
		/// <para>Scale till zoomlevel
		/// </para>
		/// </summary>
		/// <java-name>
		/// scalingZoomLevel
		/// </java-name>
		[global::Android.Runtime.Register("scalingZoomLevel")]
		public int ScalingZoomLevel
		{
			// Reads the int field scalingZoomLevel. The Builder method that relates to it is named
			// scaleZoomLevel on the Java side, so the two strings differ.
			get {
				if (scalingZoomLevel_jfieldId == IntPtr.Zero)
					scalingZoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "scalingZoomLevel", "I");
				return JNIEnv.GetIntField (Handle, scalingZoomLevel_jfieldId);
			}
			// Any int is stored as given; the managed side does not check it against a valid zoom
			// range.
			set {
				if (scalingZoomLevel_jfieldId == IntPtr.Zero)
					scalingZoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "scalingZoomLevel", "I");
				JNIEnv.SetField (Handle, scalingZoomLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for ScalingZoomLevel, declared after the property it serves.
		/// </summary>
		static IntPtr scalingZoomLevel_jfieldId;
		/// <java-name>
		/// stipple
		/// </java-name>
		[global::Android.Runtime.Register("stipple")]
		public int Stipple {
			// Reads the int field stipple. Builder's Stipple method names its parameter width, but
			// here the field is just an int.
			get {
				if (stipple_jfieldId == IntPtr.Zero)
					stipple_jfieldId = JNIEnv.GetFieldID (class_ref, "stipple", "I");
				return JNIEnv.GetIntField (Handle, stipple_jfieldId);
			}
			set {
				if (stipple_jfieldId == IntPtr.Zero)
					stipple_jfieldId = JNIEnv.GetFieldID (class_ref, "stipple", "I");
				JNIEnv.SetField (Handle, stipple_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for Stipple, declared after the property.
		/// </summary>
		static IntPtr stipple_jfieldId;
		/// <summary>
		/// <para>Stipple color
		/// </para>
		/// </summary>
		/// <java-name>
		/// stippleColor
		/// </java-name>
		[global::Android.Runtime.Register("stippleColor")]
		public int StippleColor {
			// stippleColor is an int field. Only the Builder offers a string form of this color;
			// this property takes the int.
			get {
				if (stippleColor_jfieldId == IntPtr.Zero)
					stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
				return JNIEnv.GetIntField (Handle, stippleColor_jfieldId);
			}
			set {
				if (stippleColor_jfieldId == IntPtr.Zero)
					stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
				JNIEnv.SetField (Handle, stippleColor_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for StippleColor.
		/// </summary>
		static IntPtr stippleColor_jfieldId;
		/// <summary>
		/// <para>Stipple Width
		/// </para>
		/// </summary>
		/// <java-name>
		/// stippleWidth
		/// </java-name>
		[global::Android.Runtime.Register("stippleWidth")]
		public float StippleWidth {
			// Reads the float field stippleWidth through its cached ID.
			get {
				if (stippleWidth_jfieldId == IntPtr.Zero)
					stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
				return JNIEnv.GetFloatField (Handle, stippleWidth_jfieldId);
			}
			set {
				if (stippleWidth_jfieldId == IntPtr.Zero)
					stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
				JNIEnv.SetField (Handle, stippleWidth_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for StippleWidth.
		/// </summary>
		static IntPtr stippleWidth_jfieldId;
		/// <java-name>
		/// strokeColor
		/// </java-name>
		[global::Android.Runtime.Register("strokeColor")]
		public int StrokeColor {
			// strokeColor is read as a raw int, the same form as FillColor.
			get {
				if (strokeColor_jfieldId == IntPtr.Zero)
					strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
				return JNIEnv.GetIntField (Handle, strokeColor_jfieldId);
			}
			set {
				if (strokeColor_jfieldId == IntPtr.Zero)
					strokeColor_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeColor", "I");
				JNIEnv.SetField (Handle, strokeColor_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for StrokeColor.
		/// </summary>
		static IntPtr strokeColor_jfieldId;
		/// <java-name>
		/// strokeIncrease
		/// </java-name>
		[global::Android.Runtime.Register("strokeIncrease")]
		public double StrokeIncrease {
			// strokeIncrease is a double field, descriptor D, so the getter must use
			// GetDoubleField to match.
			get {
				if (strokeIncrease_jfieldId == IntPtr.Zero)
					strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
				return JNIEnv.GetDoubleField (Handle, strokeIncrease_jfieldId);
			}
			set {
				if (strokeIncrease_jfieldId == IntPtr.Zero)
					strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
				JNIEnv.SetField (Handle, strokeIncrease_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for StrokeIncrease.
		/// </summary>
		static IntPtr strokeIncrease_jfieldId;
		/// <java-name>
		/// strokeWidth
		/// </java-name>
		[global::Android.Runtime.Register("strokeWidth")]
		public float StrokeWidth {
			// Reads the float field strokeWidth. Builder's StrokeWidth method sets it under the
			// parameter name lineWidth.
			get {
				if (strokeWidth_jfieldId == IntPtr.Zero)
					strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
				return JNIEnv.GetFloatField (Handle, strokeWidth_jfieldId);
			}
			set {
				if (strokeWidth_jfieldId == IntPtr.Zero)
					strokeWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeWidth", "F");
				JNIEnv.SetField (Handle, strokeWidth_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for StrokeWidth.
		/// </summary>
		static IntPtr strokeWidth_jfieldId;
		/// <java-name>
		/// texture
		/// </java-name>
		[global::Android.Runtime.Register("texture")]
		public unsafe global::Org.Jalmerel.Renderer.Bucket.TextureItem Texture {
			// Same reference handover as Cap: the local reference from GetObjectField becomes
			// owned by the returned TextureItem wrapper through TransferLocalRef.
			get {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.GetObjectField (Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Object setter. The value is turned into a temporary local handle, stored into the
			// Java field, and then released.
			set {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				// A temporary local reference to the texture's Java object; the finally block
				// below deletes it once SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texture_jfieldId, native_value);
				} finally {
					// Runs whether or not SetField throws, so each call to the setter leaves no
					// extra local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID cache for Texture, declared after the property.
		/// </summary>
		static IntPtr texture_jfieldId;

		/// <summary>
		/// Backing store for class_ref. The new modifier hides the base class's member of the same
		/// name, so Style keeps its own Java class handle separate from other bound classes.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class from its slash-separated name, with java_class_handle
		/// passed by ref so the resolved handle can be kept and reused. Every field ID and method
		/// ID in Style is looked up against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/Style", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base wrapper which Java class and managed
		/// type this binding stands for. Style has no instance methods that use it for dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type matched by this binding. A subclass would report its own type from
		/// GetType, which differs from this.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Style); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
		/// of it. Style has no public constructor, so instances come from DefaultStyle,
		/// Builder.Build, or Java code handing one over.
		/// </summary>
		protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method ID for the static Java method builder, which takes no arguments and
		/// returns a Style$Builder.
		/// </summary>
		static IntPtr id_builder;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "")]
		public unsafe static global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder InvokeBuilder ()
		{
			// This is a static call: it needs only class_ref and the method ID, with no instance
			// handle. The returned local reference becomes owned by the Builder wrapper.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for the static Java method defaultStyle.
		/// </summary>
		static IntPtr id_defaultStyle;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style']/method[@name='defaultStyle' and count(parameter)=0]"
		[Register ("defaultStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;", "")]
		public unsafe static global::Org.Jalmerel.Layers.Vector.Geometries.Style DefaultStyle ()
		{
			// Each call wraps whatever Style the Java method returns. Whether repeated calls share
			// one Java object is decided by the Java implementation, not here.
			if (id_defaultStyle == IntPtr.Zero)
				id_defaultStyle = JNIEnv.GetStaticMethodID (class_ref, "defaultStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultStyle), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/vector/geometries/Style$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Builder's own field-ID caches resolve against Builder's class_ref, not Style's. That
			/// is why they are separate statics even though the field names repeat.
			/// </summary>
			static IntPtr blur_jfieldId;
			/// <java-name>
			/// blur
			/// </java-name>
			[global::Android.Runtime.Register ("blur")]
			public float Blur {
				// Reads the Java Builder's blur field, which is separate from the blur field of
				// any Style it builds.
				get {
					if (blur_jfieldId == IntPtr.Zero)
						blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
					return JNIEnv.GetFloatField (Handle, blur_jfieldId);
				}
				set {
					if (blur_jfieldId == IntPtr.Zero)
						blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "F");
					JNIEnv.SetField (Handle, blur_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's boolean fixed field. SetFixed below is the fluent way to
			/// change it through Java.
			/// </summary>
			static IntPtr fixed_jfieldId;
			/// <java-name>
			/// fixed
			/// </java-name>
			[global::Android.Runtime.Register ("fixed")]
			public bool Fixed {
				// Reads the builder's boolean directly, bypassing the Java SetFixed method.
				get {
					if (fixed_jfieldId == IntPtr.Zero)
						fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
					return JNIEnv.GetBooleanField (Handle, fixed_jfieldId);
				}
				set {
					if (fixed_jfieldId == IntPtr.Zero)
						fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
					JNIEnv.SetField (Handle, fixed_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's float heightOffset field.
			/// </summary>
			static IntPtr heightOffset_jfieldId;
			/// <java-name>
			/// heightOffset
			/// </java-name>
			[global::Android.Runtime.Register ("heightOffset")]
			public float HeightOffset {
				// The property reads the field directly, while the fluent SetHeightOffset goes
				// through the Java method. Any logic in that method does not run when the property
				// is used instead.
				get {
					if (heightOffset_jfieldId == IntPtr.Zero)
						heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
					return JNIEnv.GetFloatField (Handle, heightOffset_jfieldId);
				}
				set {
					if (heightOffset_jfieldId == IntPtr.Zero)
						heightOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "heightOffset", "F");
					JNIEnv.SetField (Handle, heightOffset_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's randomOffset boolean field.
			/// </summary>
			static IntPtr randomOffset_jfieldId;
			/// <java-name>
			/// randomOffset
			/// </java-name>
			[global::Android.Runtime.Register ("randomOffset")]
			public bool RandomOffset {
				get {
					if (randomOffset_jfieldId == IntPtr.Zero)
						randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
					return JNIEnv.GetBooleanField (Handle, randomOffset_jfieldId);
				}
				set {
					if (randomOffset_jfieldId == IntPtr.Zero)
						randomOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "randomOffset", "Z");
					JNIEnv.SetField (Handle, randomOffset_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's int stippleColor field.
			/// </summary>
			static IntPtr stippleColor_jfieldId;
			/// <java-name>
			/// stippleColor
			/// </java-name>
			[global::Android.Runtime.Register ("stippleColor")]
			public int StippleColor {
				// Returns the int field even if the color was supplied through the string overload
				// of SetStippleColor; whatever int Java stored is what comes back.
				get {
					if (stippleColor_jfieldId == IntPtr.Zero)
						stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
					return JNIEnv.GetIntField (Handle, stippleColor_jfieldId);
				}
				set {
					if (stippleColor_jfieldId == IntPtr.Zero)
						stippleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleColor", "I");
					JNIEnv.SetField (Handle, stippleColor_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's float stippleWidth field.
			/// </summary>
			static IntPtr stippleWidth_jfieldId;
			/// <java-name>
			/// stippleWidth
			/// </java-name>
			[global::Android.Runtime.Register ("stippleWidth")]
			public float StippleWidth {
				get {
					if (stippleWidth_jfieldId == IntPtr.Zero)
						stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
					return JNIEnv.GetFloatField (Handle, stippleWidth_jfieldId);
				}
				set {
					if (stippleWidth_jfieldId == IntPtr.Zero)
						stippleWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "stippleWidth", "F");
					JNIEnv.SetField (Handle, stippleWidth_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the Builder's double strokeIncrease field.
			/// </summary>
			static IntPtr strokeIncrease_jfieldId;
			/// <java-name>
			/// strokeIncrease
			/// </java-name>
			[global::Android.Runtime.Register ("strokeIncrease")]
			public double StrokeIncrease {
				// Reads the double with GetDoubleField, which matches the D descriptor used in the
				// lookup.
				get {
					if (strokeIncrease_jfieldId == IntPtr.Zero)
						strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
					return JNIEnv.GetDoubleField (Handle, strokeIncrease_jfieldId);
				}
				set {
					if (strokeIncrease_jfieldId == IntPtr.Zero)
						strokeIncrease_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeIncrease", "D");
					JNIEnv.SetField (Handle, strokeIncrease_jfieldId, value);
				}
			}

			/// <summary>
			/// Builder's own class cache, hiding the outer member of the same name so that Builder
			/// and Style each keep their own class handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The nested Java class is named with $, as in Style$Builder, and every
					// Builder method ID is resolved against it.
					return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/Style$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class whose implementation runs when a managed subclass calls through to
			/// the base behavior in the non-virtual branches below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType in each fluent method. Equality means the object is exactly
			/// Builder, so ordinary virtual JNI dispatch is used.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, for example the one InvokeBuilder or a
			/// fluent call returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of Builder's no-argument Java constructor, &lt;init&gt; with signature
			/// ()V.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/constructor[@name='Style.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already attached to this instance, for
				// example when Java created it first. In that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java counterpart. So creation goes by runtime type with the no-argument
				// signature, not by Builder's constructor ID.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance produces the handle that SetHandle attaches, and
					// FinishCreateInstance then completes construction on that handle. The calls
					// must stay in this order, and the return keeps the exact-Builder path below
					// from creating a second object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Builder path: the <init> ID is looked up once, then used to create and
				// construct the Java object in the same two steps as above.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached delegate through which Java reaches n_SetBlur_F. It is built on first request
			/// and reused afterwards.
			/// </summary>
			static Delegate cb_SetBlur_F;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in SetBlur's Register attribute. Its delegate type is the JNI
			/// environment, the receiver reference and the float argument, returning an object
			/// reference.
			/// </summary>
			static Delegate GetSetBlur_FHandler ()
			{
				if (cb_SetBlur_F == null)
					cb_SetBlur_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetBlur_F);
				return cb_SetBlur_F;
			}

			/// <summary>
			/// Entry point from Java. It finds the managed peer for native__this without taking
			/// ownership of that reference, then calls the virtual SetBlur so a managed override
			/// runs.
			/// </summary>
			static IntPtr n_SetBlur_F (IntPtr jnienv, IntPtr native__this, float blur)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java receives a new local reference to the Builder that SetBlur returned.
				return JNIEnv.ToLocalJniHandle (__this.SetBlur (blur));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID. JNI matches the name exactly, so the capital S in SetBlur must
			/// match the Java method.
			/// </summary>
			static IntPtr id_SetBlur_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetBlur' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("SetBlur", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetBlur_FHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetBlur (float blur)
			{
				// Resolved against Builder's class_ref on the first call only. The signature (F)
				// followed by the Builder type fixes both the argument and the return type.
				if (id_SetBlur_F == IntPtr.Zero)
					id_SetBlur_F = JNIEnv.GetMethodID (class_ref, "SetBlur", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				// A single stack-allocated JValue holds the float argument. stackalloc is why the
				// method is declared unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (blur);
				// If the runtime type is exactly Builder, a virtual JNI call runs the Java method.
				// For a managed subclass, a virtual call could be routed back into the managed
				// override through n_SetBlur_F, so the Java implementation on ThresholdClass is
				// called non-virtually instead. That branch looks up its method ID on every call
				// rather than caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetBlur_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetBlur", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls to buffer that reach a managed override.
			/// </summary>
			static Delegate cb_buffer_D;
#pragma warning disable 0169
			static Delegate GetBuffer_DHandler ()
			{
				if (cb_buffer_D == null)
					cb_buffer_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_Buffer_D);
				return cb_buffer_D;
			}

			/// <summary>
			/// Callback for the Java buffer method. The double passes through unchanged to the
			/// virtual Buffer on the managed peer.
			/// </summary>
			static IntPtr n_Buffer_D (IntPtr jnienv, IntPtr native__this, double buffer)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Buffer (buffer));
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java method is lowercase buffer, taking a double; on the C# side it appears as
			/// the Buffer method.
			/// </summary>
			static IntPtr id_buffer_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='buffer' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("buffer", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetBuffer_DHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder Buffer (double buffer)
			{
				// The string passed to GetMethodID must stay lowercase buffer with descriptor D; a
				// different spelling would not match the Java method.
				if (id_buffer_D == IntPtr.Zero)
					id_buffer_D = JNIEnv.GetMethodID (class_ref, "buffer", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (buffer);
				// Same dispatch split as SetBlur: a virtual call for exact Builder, a non-virtual
				// call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_buffer_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buffer", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls to build that reach a managed override.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Unlike the setters, this callback returns a reference to a Style rather than a
			/// Builder.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Style returned by Build is converted to a new local reference that Java can
				// use.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build, which takes no arguments and returns Style, not Builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/jalmerel/layers/vector/geometries/Style;", "GetBuildHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style Build ()
			{
				// No arguments, so no JValue buffer is needed. The result is a Style wrapper that
				// owns the returned local reference.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/layers/vector/geometries/Style;");
				// Subclasses again reach the Java implementation non-virtually, so an override of
				// Build can call base.Build without recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/layers/vector/geometries/Style;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the cap callback. The long suffix encodes the Paint$Cap parameter
			/// type, to set it apart from other overloads.
			/// </summary>
			static Delegate cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
#pragma warning disable 0169
			static Delegate GetCap_Lorg_jalmerel_backend_canvas_Paint_Cap_Handler ()
			{
				if (cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ == null)
					cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cap_Lorg_jalmerel_backend_canvas_Paint_Cap_);
				return cb_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
			}

			/// <summary>
			/// Both the receiver and the cap argument are wrapped with DoNotTransfer, because Java
			/// still owns those references for the duration of the callback.
			/// </summary>
			static IntPtr n_Cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cap)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Backend.Canvas.PaintCap cap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.PaintCap> (native_cap, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Cap (cap));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for cap, which takes a Paint$Cap and returns the Builder.
			/// </summary>
			static IntPtr id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='cap' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Paint.Cap']]"
			[Register ("cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetCap_Lorg_jalmerel_backend_canvas_Paint_Cap_Handler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder Cap (global::Org.Jalmerel.Backend.Canvas.PaintCap cap)
			{
				// The signature string must name both the nested Paint$Cap parameter type and the
				// Builder return type.
				if (id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ == IntPtr.Zero)
					id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_ = JNIEnv.GetMethodID (class_ref, "cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the handle of the cap wrapper, not a new reference, so the
				// wrapper has to stay alive until the call returns.
				__args [0] = new JValue (cap);
				// The result is stored in a local so that GC.KeepAlive can run after the JNI call
				// and before the return.
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __result;
				if (GetType () == ThresholdType)
					__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_cap_Lorg_jalmerel_backend_canvas_Paint_Cap_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps cap reachable until the JNI call has finished. Otherwise the collector
				// could finalize the wrapper and release its Java reference while the handle in
				// __args is still in use.
				GC.KeepAlive (cap);
				return __result;
			}

			/// <summary>
			/// Delegate cache for the fillAlpha callback.
			/// </summary>
			static Delegate cb_fillAlpha_F;
#pragma warning disable 0169
			static Delegate GetFillAlpha_FHandler ()
			{
				if (cb_fillAlpha_F == null)
					cb_fillAlpha_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_FillAlpha_F);
				return cb_fillAlpha_F;
			}

			/// <summary>
			/// Forwards the float from Java to the virtual FillAlpha on the managed peer.
			/// </summary>
			static IntPtr n_FillAlpha_F (IntPtr jnienv, IntPtr native__this, float fillAlpha)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FillAlpha (fillAlpha));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for fillAlpha with a float argument.
			/// </summary>
			static IntPtr id_fillAlpha_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='fillAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("fillAlpha", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetFillAlpha_FHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder FillAlpha (float fillAlpha)
			{
				// Looked up once against class_ref; the non-virtual branch below looks up its ID
				// on ThresholdClass on every call.
				if (id_fillAlpha_F == IntPtr.Zero)
					id_fillAlpha_F = JNIEnv.GetMethodID (class_ref, "fillAlpha", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (fillAlpha);
				// The float is passed through unchanged; any clamping of alpha would happen in
				// Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fillAlpha_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillAlpha", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the int overload of fillColor. The string overload below has its own
			/// delegate, and JNI tells them apart by signature: (I) versus (Ljava/lang/String;).
			/// </summary>
			static Delegate cb_fillColor_I;
#pragma warning disable 0169
			static Delegate GetFillColor_IHandler ()
			{
				if (cb_fillColor_I == null)
					cb_fillColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FillColor_I);
				return cb_fillColor_I;
			}

			/// <summary>
			/// Callback for the int overload. Because the managed overloads differ in parameter
			/// type, this call resolves to FillColor(int).
			/// </summary>
			static IntPtr n_FillColor_I (IntPtr jnienv, IntPtr native__this, int fillColor)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FillColor (fillColor));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for fillColor(int). It must stay separate from the string overload's ID
			/// because the two methods have different JNI signatures.
			/// </summary>
			static IntPtr id_fillColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='fillColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fillColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetFillColor_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder FillColor (int fillColor)
			{
				// The descriptor (I) selects the int overload among the Java fillColor methods.
				if (id_fillColor_I == IntPtr.Zero)
					id_fillColor_I = JNIEnv.GetMethodID (class_ref, "fillColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (fillColor);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fillColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the string overload of fillColor.
			/// </summary>
			static Delegate cb_fillColor_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetFillColor_Ljava_lang_String_Handler ()
			{
				if (cb_fillColor_Ljava_lang_String_ == null)
					cb_fillColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FillColor_Ljava_lang_String_);
				return cb_fillColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes a java.lang.String reference. GetString copies it into a managed string
			/// without taking ownership of the argument reference, and the string overload of
			/// FillColor is then called.
			/// </summary>
			static IntPtr n_FillColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fillColor)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string fillColor = JNIEnv.GetString (native_fillColor, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FillColor (fillColor));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for fillColor(String).
			/// </summary>
			static IntPtr id_fillColor_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='fillColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fillColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetFillColor_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder FillColor (string fillColor)
			{
				// The descriptor Ljava/lang/String; selects the string overload. How the text is
				// parsed into a color is up to the Java method.
				if (id_fillColor_Ljava_lang_String_ == IntPtr.Zero)
					id_fillColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fillColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				// NewString creates a Java string as a local reference that this method owns. The
				// finally block deletes it after the call.
				IntPtr native_fillColor = JNIEnv.NewString (fillColor);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_fillColor);
					// The result is held in a local so the finally block can release the string
					// after the Builder has been wrapped.
					global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __result;
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fillColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The return runs before the finally block, so the string reference is still
					// valid throughout the JNI call.
					return __result;
				} finally {
					// Runs on normal return and on exception alike, so each call leaves no extra
					// local string reference.
					JNIEnv.DeleteLocalRef (native_fillColor);
				}
			}

			/// <summary>
			/// Delegate cache for the SetFixed callback.
			/// </summary>
			static Delegate cb_SetFixed_Z;
#pragma warning disable 0169
			static Delegate GetSetFixed_ZHandler ()
			{
				if (cb_SetFixed_Z == null)
					cb_SetFixed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFixed_Z);
				return cb_SetFixed_Z;
			}

			/// <summary>
			/// The boolean argument is named b here; it is forwarded unchanged to SetFixed on the
			/// managed peer.
			/// </summary>
			static IntPtr n_SetFixed_Z (IntPtr jnienv, IntPtr native__this, bool b)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFixed (b));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetFixed. As with SetBlur, the capitalised Java name must be matched
			/// exactly.
			/// </summary>
			static IntPtr id_SetFixed_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetFixed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("SetFixed", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetFixed_ZHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetFixed (bool b)
			{
				if (id_SetFixed_Z == IntPtr.Zero)
					id_SetFixed_Z = JNIEnv.GetMethodID (class_ref, "SetFixed", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The C# bool becomes a JNI boolean in the single JValue slot.
				__args [0] = new JValue (b);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetFixed_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetFixed", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the generalization callback.
			/// </summary>
			static Delegate cb_generalization_I;
#pragma warning disable 0169
			static Delegate GetGeneralization_IHandler ()
			{
				if (cb_generalization_I == null)
					cb_generalization_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Generalization_I);
				return cb_generalization_I;
			}

			/// <summary>
			/// Forwards the int level from Java to the managed Generalization method.
			/// </summary>
			static IntPtr n_Generalization_I (IntPtr jnienv, IntPtr native__this, int generalization)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Generalization (generalization));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for generalization(int).
			/// </summary>
			static IntPtr id_generalization_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='generalization' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("generalization", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetGeneralization_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder Generalization (int generalization)
			{
				if (id_generalization_I == IntPtr.Zero)
					id_generalization_I = JNIEnv.GetMethodID (class_ref, "generalization", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// There is no range check here; any int reaches the Java builder, while the Style
				// property summary gives 0 to GeneralizationHigh (8) as the meaningful range.
				__args [0] = new JValue (generalization);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_generalization_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generalization", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the SetHeightOffset callback.
			/// </summary>
			static Delegate cb_SetHeightOffset_F;
#pragma warning disable 0169
			static Delegate GetSetHeightOffset_FHandler ()
			{
				if (cb_SetHeightOffset_F == null)
					cb_SetHeightOffset_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetHeightOffset_F);
				return cb_SetHeightOffset_F;
			}

			/// <summary>
			/// Forwards the float offset from Java to the virtual SetHeightOffset.
			/// </summary>
			static IntPtr n_SetHeightOffset_F (IntPtr jnienv, IntPtr native__this, float heightOffset)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHeightOffset (heightOffset));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetHeightOffset, capitalised like SetBlur and SetFixed, unlike the
			/// lowercase methods such as buffer.
			/// </summary>
			static IntPtr id_SetHeightOffset_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetHeightOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("SetHeightOffset", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetHeightOffset_FHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetHeightOffset (float heightOffset)
			{
				if (id_SetHeightOffset_F == IntPtr.Zero)
					id_SetHeightOffset_F = JNIEnv.GetMethodID (class_ref, "SetHeightOffset", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The float is placed into the JValue slot unchanged.
				__args [0] = new JValue (heightOffset);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetHeightOffset_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetHeightOffset", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the SetRandomOffset callback.
			/// </summary>
			static Delegate cb_SetRandomOffset_Z;
#pragma warning disable 0169
			static Delegate GetSetRandomOffset_ZHandler ()
			{
				if (cb_SetRandomOffset_Z == null)
					cb_SetRandomOffset_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRandomOffset_Z);
				return cb_SetRandomOffset_Z;
			}

			/// <summary>
			/// Forwards the bool from Java to the virtual SetRandomOffset on the managed peer.
			/// </summary>
			static IntPtr n_SetRandomOffset_Z (IntPtr jnienv, IntPtr native__this, bool randomOffset)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRandomOffset (randomOffset));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetRandomOffset with a boolean argument.
			/// </summary>
			static IntPtr id_SetRandomOffset_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetRandomOffset' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("SetRandomOffset", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetRandomOffset_ZHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetRandomOffset (bool randomOffset)
			{
				if (id_SetRandomOffset_Z == IntPtr.Zero)
					id_SetRandomOffset_Z = JNIEnv.GetMethodID (class_ref, "SetRandomOffset", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (randomOffset);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetRandomOffset_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetRandomOffset", "(Z)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for scaleZoomLevel. The method name differs from the Style field
			/// scalingZoomLevel, and the JNI strings in this group use the method name.
			/// </summary>
			static Delegate cb_scaleZoomLevel_I;
#pragma warning disable 0169
			static Delegate GetScaleZoomLevel_IHandler ()
			{
				if (cb_scaleZoomLevel_I == null)
					cb_scaleZoomLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ScaleZoomLevel_I);
				return cb_scaleZoomLevel_I;
			}

			/// <summary>
			/// The zoom level arrives as an int named zoomlvl and is forwarded as-is.
			/// </summary>
			static IntPtr n_ScaleZoomLevel_I (IntPtr jnienv, IntPtr native__this, int zoomlvl)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScaleZoomLevel (zoomlvl));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for scaleZoomLevel(int).
			/// </summary>
			static IntPtr id_scaleZoomLevel_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='scaleZoomLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("scaleZoomLevel", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetScaleZoomLevel_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder ScaleZoomLevel (int zoomlvl)
			{
				// The lookup string is scaleZoomLevel, not scalingZoomLevel; using the field name
				// here would find no Java method.
				if (id_scaleZoomLevel_I == IntPtr.Zero)
					id_scaleZoomLevel_I = JNIEnv.GetMethodID (class_ref, "scaleZoomLevel", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (zoomlvl);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_scaleZoomLevel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleZoomLevel", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the stipple callback.
			/// </summary>
			static Delegate cb_stipple_I;
#pragma warning disable 0169
			static Delegate GetStipple_IHandler ()
			{
				if (cb_stipple_I == null)
					cb_stipple_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Stipple_I);
				return cb_stipple_I;
			}

			/// <summary>
			/// The int argument is named width, and the callback passes it to the virtual Stipple
			/// unchanged.
			/// </summary>
			static IntPtr n_Stipple_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Stipple (width));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for stipple(int).
			/// </summary>
			static IntPtr id_stipple_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='stipple' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("stipple", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetStipple_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder Stipple (int width)
			{
				if (id_stipple_I == IntPtr.Zero)
					id_stipple_I = JNIEnv.GetMethodID (class_ref, "stipple", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int value goes into the JValue slot unchanged.
				__args [0] = new JValue (width);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_stipple_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stipple", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the int overload of SetStippleColor; the string overload has its own
			/// delegate below.
			/// </summary>
			static Delegate cb_SetStippleColor_I;
#pragma warning disable 0169
			static Delegate GetSetStippleColor_IHandler ()
			{
				if (cb_SetStippleColor_I == null)
					cb_SetStippleColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStippleColor_I);
				return cb_SetStippleColor_I;
			}

			/// <summary>
			/// Callback for the int overload. The value goes to SetStippleColor(int) on the managed
			/// peer.
			/// </summary>
			static IntPtr n_SetStippleColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStippleColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetStippleColor(int).
			/// </summary>
			static IntPtr id_SetStippleColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetStippleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("SetStippleColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetStippleColor_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetStippleColor (int color)
			{
				if (id_SetStippleColor_I == IntPtr.Zero)
					id_SetStippleColor_I = JNIEnv.GetMethodID (class_ref, "SetStippleColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetStippleColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStippleColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the string overload of SetStippleColor.
			/// </summary>
			static Delegate cb_SetStippleColor_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetStippleColor_Ljava_lang_String_Handler ()
			{
				if (cb_SetStippleColor_Ljava_lang_String_ == null)
					cb_SetStippleColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetStippleColor_Ljava_lang_String_);
				return cb_SetStippleColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string argument into a managed string without owning the reference,
			/// then calls the string overload.
			/// </summary>
			static IntPtr n_SetStippleColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStippleColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetStippleColor(String); the two overloads need separate IDs because
			/// their signatures differ.
			/// </summary>
			static IntPtr id_SetStippleColor_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetStippleColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("SetStippleColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetStippleColor_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetStippleColor (string color)
			{
				if (id_SetStippleColor_Ljava_lang_String_ == IntPtr.Zero)
					id_SetStippleColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetStippleColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				// A local Java string owned by this method; it is released in the finally block
				// after the call.
				IntPtr native_color = JNIEnv.NewString (color);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_color);
					global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __result;
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetStippleColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStippleColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The Builder is wrapped before the finally block releases the string
					// reference.
					return __result;
				} finally {
					// Releases the temporary string reference whether the JNI call returned or
					// threw.
					JNIEnv.DeleteLocalRef (native_color);
				}
			}

			/// <summary>
			/// Delegate cache for the SetStippleWidth callback.
			/// </summary>
			static Delegate cb_SetStippleWidth_F;
#pragma warning disable 0169
			static Delegate GetSetStippleWidth_FHandler ()
			{
				if (cb_SetStippleWidth_F == null)
					cb_SetStippleWidth_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetStippleWidth_F);
				return cb_SetStippleWidth_F;
			}

			/// <summary>
			/// Forwards the float width from Java to the virtual SetStippleWidth.
			/// </summary>
			static IntPtr n_SetStippleWidth_F (IntPtr jnienv, IntPtr native__this, float width)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStippleWidth (width));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetStippleWidth(float).
			/// </summary>
			static IntPtr id_SetStippleWidth_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetStippleWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("SetStippleWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetStippleWidth_FHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetStippleWidth (float width)
			{
				if (id_SetStippleWidth_F == IntPtr.Zero)
					id_SetStippleWidth_F = JNIEnv.GetMethodID (class_ref, "SetStippleWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (width);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetStippleWidth_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStippleWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the int overload of strokeColor.
			/// </summary>
			static Delegate cb_strokeColor_I;
#pragma warning disable 0169
			static Delegate GetStrokeColor_IHandler ()
			{
				if (cb_strokeColor_I == null)
					cb_strokeColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StrokeColor_I);
				return cb_strokeColor_I;
			}

			/// <summary>
			/// Callback for strokeColor(int); it resolves to the int overload of the managed
			/// StrokeColor.
			/// </summary>
			static IntPtr n_StrokeColor_I (IntPtr jnienv, IntPtr native__this, int strokeColor)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StrokeColor (strokeColor));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for strokeColor(int).
			/// </summary>
			static IntPtr id_strokeColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='strokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("strokeColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetStrokeColor_IHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder StrokeColor (int strokeColor)
			{
				if (id_strokeColor_I == IntPtr.Zero)
					id_strokeColor_I = JNIEnv.GetMethodID (class_ref, "strokeColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (strokeColor);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_strokeColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "strokeColor", "(I)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for the string overload of strokeColor.
			/// </summary>
			static Delegate cb_strokeColor_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetStrokeColor_Ljava_lang_String_Handler ()
			{
				if (cb_strokeColor_Ljava_lang_String_ == null)
					cb_strokeColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StrokeColor_Ljava_lang_String_);
				return cb_strokeColor_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string into a managed string and calls the string overload of
			/// StrokeColor on the peer.
			/// </summary>
			static IntPtr n_StrokeColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strokeColor)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string strokeColor = JNIEnv.GetString (native_strokeColor, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StrokeColor (strokeColor));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for strokeColor(String).
			/// </summary>
			static IntPtr id_strokeColor_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='strokeColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("strokeColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetStrokeColor_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder StrokeColor (string strokeColor)
			{
				if (id_strokeColor_Ljava_lang_String_ == IntPtr.Zero)
					id_strokeColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "strokeColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				// Creates a local Java string for the argument; this method owns it until the
				// finally block deletes it.
				IntPtr native_strokeColor = JNIEnv.NewString (strokeColor);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_strokeColor);
					global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __result;
					if (GetType () == ThresholdType)
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_strokeColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "strokeColor", "(Ljava/lang/String;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// Deletes the string reference on every exit path from the try block.
					JNIEnv.DeleteLocalRef (native_strokeColor);
				}
			}

			/// <summary>
			/// Delegate cache for the SetStrokeIncrease callback.
			/// </summary>
			static Delegate cb_SetStrokeIncrease_D;
#pragma warning disable 0169
			static Delegate GetSetStrokeIncrease_DHandler ()
			{
				if (cb_SetStrokeIncrease_D == null)
					cb_SetStrokeIncrease_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetStrokeIncrease_D);
				return cb_SetStrokeIncrease_D;
			}

			/// <summary>
			/// Forwards the double from Java to the virtual SetStrokeIncrease.
			/// </summary>
			static IntPtr n_SetStrokeIncrease_D (IntPtr jnienv, IntPtr native__this, double strokeIncrease)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStrokeIncrease (strokeIncrease));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for SetStrokeIncrease with a double argument, descriptor D.
			/// </summary>
			static IntPtr id_SetStrokeIncrease_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='SetStrokeIncrease' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("SetStrokeIncrease", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetSetStrokeIncrease_DHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder SetStrokeIncrease (double strokeIncrease)
			{
				if (id_SetStrokeIncrease_D == IntPtr.Zero)
					id_SetStrokeIncrease_D = JNIEnv.GetMethodID (class_ref, "SetStrokeIncrease", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (strokeIncrease);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_SetStrokeIncrease_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetStrokeIncrease", "(D)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the strokeWidth callback.
			/// </summary>
			static Delegate cb_strokeWidth_F;
#pragma warning disable 0169
			static Delegate GetStrokeWidth_FHandler ()
			{
				if (cb_strokeWidth_F == null)
					cb_strokeWidth_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_StrokeWidth_F);
				return cb_strokeWidth_F;
			}

			/// <summary>
			/// The float is named lineWidth here; it ends up as the strokeWidth value that Style
			/// exposes.
			/// </summary>
			static IntPtr n_StrokeWidth_F (IntPtr jnienv, IntPtr native__this, float lineWidth)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StrokeWidth (lineWidth));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for strokeWidth(float).
			/// </summary>
			static IntPtr id_strokeWidth_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='strokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("strokeWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetStrokeWidth_FHandler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder StrokeWidth (float lineWidth)
			{
				if (id_strokeWidth_F == IntPtr.Zero)
					id_strokeWidth_F = JNIEnv.GetMethodID (class_ref, "strokeWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (lineWidth);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_strokeWidth_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "strokeWidth", "(F)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the texture callback. The suffix encodes the TextureItem
			/// parameter type.
			/// </summary>
			static Delegate cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
#pragma warning disable 0169
			static Delegate GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler ()
			{
				if (cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == null)
					cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_);
				return cb_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
			}

			/// <summary>
			/// Both the receiver and the texture argument are wrapped without taking their
			/// references, since Java keeps ownership during the callback.
			/// </summary>
			static IntPtr n_Texture_Lorg_jalmerel_renderer_bucket_TextureItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture)
			{
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Renderer.Bucket.TextureItem texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (native_texture, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Texture (texture));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for texture(TextureItem).
			/// </summary>
			static IntPtr id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='Style.Builder']/method[@name='texture' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextureItem']]"
			[Register ("texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;", "GetTexture_Lorg_jalmerel_renderer_bucket_TextureItem_Handler")]
			public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder Texture (global::Org.Jalmerel.Renderer.Bucket.TextureItem texture)
			{
				if (id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ == IntPtr.Zero)
					id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNIEnv.GetMethodID (class_ref, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;");
				JValue* __args = stackalloc JValue [1];
				// As with Cap, the JValue carries the wrapper's handle, so the wrapper has to stay
				// alive until after the call.
				__args [0] = new JValue (texture);
				global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder __result;
				if (GetType () == ThresholdType)
					__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallObjectMethod  (Handle, id_texture_Lorg_jalmerel_renderer_bucket_TextureItem_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__result = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "texture", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/layers/vector/geometries/Style$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps texture reachable until the JNI call has finished, so its Java reference
				// cannot be released by finalization while the call is still using it.
				GC.KeepAlive (texture);
				return __result;
			}

		}
	}
}
