/*
 * Gives managed code the two static Java routines of the way decorator, one for symbols and one
 * for text. Each takes a LineClipper, a float coordinate array, a style, two ints pos and len, and
 * a LabelTileData. The text variant also takes the label string. Apart from the cached method IDs,
 * neither keeps state between calls. The class is sealed and its constructor internal, so code
 * outside this assembly cannot create or subclass it.
 */
using Android.Runtime;
using System;

namespace Org.Jalmerel.Layers.Tile.Vector.Labeling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='WayDecorator']"
	[global::Android.Runtime.Register("org/jalmerel/layers/tile/vector/labeling/WayDecorator", DoNotGenerateAcw=true)]
	public sealed partial class WayDecorator : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/labeling/WayDecorator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WayDecorator); }
		}

		internal WayDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_renderSymbol_Lorg_jalmerel_utils_geom_LineClipper_arrayFLorg_jalmerel_theme_styles_SymbolStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_;
		[global::Android.Runtime.Register ("renderSymbol", "(Lorg/jalmerel/utils/geom/LineClipper;[FLorg/jalmerel/theme/styles/SymbolStyle;IILorg/jalmerel/layers/tile/vector/labeling/LabelTileData;)V", "")]
		public static unsafe void RenderSymbol (global::Org.Jalmerel.Utils.Geom.LineClipper clipper, float[] coordinates, global::Org.Jalmerel.Theme.Styles.SymbolStyle symbol, int pos, int len, global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelTileData ld)
		{
			// renderSymbol is static, so its ID comes from GetStaticMethodID. It is looked up once
			// and then reused.
			if (id_renderSymbol_Lorg_jalmerel_utils_geom_LineClipper_arrayFLorg_jalmerel_theme_styles_SymbolStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_ == IntPtr.Zero)
				id_renderSymbol_Lorg_jalmerel_utils_geom_LineClipper_arrayFLorg_jalmerel_theme_styles_SymbolStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_ = JNIEnv.GetStaticMethodID (class_ref, "renderSymbol", "(Lorg/jalmerel/utils/geom/LineClipper;[FLorg/jalmerel/theme/styles/SymbolStyle;IILorg/jalmerel/layers/tile/vector/labeling/LabelTileData;)V");
			// coordinates is copied into a new Java float array, and Java works on that copy, not
			// on the managed array.
			IntPtr native_coordinates = JNIEnv.NewArray (coordinates);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (clipper);
				__args [1] = new JValue (native_coordinates);
				__args [2] = new JValue (symbol);
				// pos and len go to Java unchanged.
				__args [3] = new JValue (pos);
				__args [4] = new JValue (len);
				__args [5] = new JValue (ld);
				// A static call goes straight to the class, so no ThresholdType dispatch is
				// needed.
				JNIEnv.CallStaticVoidMethod (class_ref, id_renderSymbol_Lorg_jalmerel_utils_geom_LineClipper_arrayFLorg_jalmerel_theme_styles_SymbolStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_, __args);
			} finally {
				// Whatever Java wrote into its copy is copied back into coordinates, and then the
				// local reference is deleted. This runs even if the call throws. For a null array,
				// both steps are skipped.
				if (coordinates != null) {
					JNIEnv.CopyArray (native_coordinates, coordinates);
					JNIEnv.DeleteLocalRef (native_coordinates);
				}
				// Keeps every object argument reachable until the static call has finished.
				GC.KeepAlive (clipper);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (symbol);
				GC.KeepAlive (ld);
			}
		}

		static IntPtr id_renderText_Lorg_jalmerel_utils_geom_LineClipper_arrayFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_;
		[global::Android.Runtime.Register ("renderText", "(Lorg/jalmerel/utils/geom/LineClipper;[FLjava/lang/String;Lorg/jalmerel/theme/styles/TextStyle;IILorg/jalmerel/layers/tile/vector/labeling/LabelTileData;)V", "")]
		public static unsafe void RenderText (global::Org.Jalmerel.Utils.Geom.LineClipper clipper, float[] coordinates, string label, global::Org.Jalmerel.Theme.Styles.TextStyle text, int pos, int len, global::Org.Jalmerel.Layers.Tile.Vector.Labeling.LabelTileData ld)
		{
			if (id_renderText_Lorg_jalmerel_utils_geom_LineClipper_arrayFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_ == IntPtr.Zero)
				id_renderText_Lorg_jalmerel_utils_geom_LineClipper_arrayFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_ = JNIEnv.GetStaticMethodID (class_ref, "renderText", "(Lorg/jalmerel/utils/geom/LineClipper;[FLjava/lang/String;Lorg/jalmerel/theme/styles/TextStyle;IILorg/jalmerel/layers/tile/vector/labeling/LabelTileData;)V");
			// Same array handling as RenderSymbol: Java gets a copy of coordinates, and the copy
			// is written back afterwards.
			IntPtr native_coordinates = JNIEnv.NewArray (coordinates);
			// The label becomes a new Java string whose local reference the finally block always
			// deletes.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (clipper);
				__args [1] = new JValue (native_coordinates);
				__args [2] = new JValue (native_label);
				__args [3] = new JValue (text);
				__args [4] = new JValue (pos);
				__args [5] = new JValue (len);
				__args [6] = new JValue (ld);
				JNIEnv.CallStaticVoidMethod (class_ref, id_renderText_Lorg_jalmerel_utils_geom_LineClipper_arrayFLjava_lang_String_Lorg_jalmerel_theme_styles_TextStyle_IILorg_jalmerel_layers_tile_vector_labeling_LabelTileData_, __args);
			} finally {
				// Changes Java made to the coordinates come back into the managed array. The
				// string is only released, because Java strings cannot change.
				if (coordinates != null) {
					JNIEnv.CopyArray (native_coordinates, coordinates);
					JNIEnv.DeleteLocalRef (native_coordinates);
				}
				JNIEnv.DeleteLocalRef (native_label);
				GC.KeepAlive (clipper);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (text);
				GC.KeepAlive (ld);
			}
		}

	}
}
