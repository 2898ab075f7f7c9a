/*
 * Lets C# code use a Java TileSet object through JNI: it reads and writes the Java fields cnt and
 * tiles, constructs instances, and calls contains, getTile, lockTiles, releaseTiles and setTiles.
 * Each member looks up its JNI field or method ID on first use and caches it in a static IntPtr,
 * so later calls skip the lookup. The class reference comes from class_ref, which caches the found
 * class in java_class_handle. Arguments travel in a stack-allocated JValue array, and local
 * references that Java returns are handed to the wrappers with TransferLocalRef. The nested
 * CoordComparator works both ways: C# calls Java compare, and Java can call back into a C#
 * override through a registered native callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Layers.Tile {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileSet", DoNotGenerateAcw=true)]
	public sealed class TileSet : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/field[@name='cnt']"
		[global::Android.Runtime.Register ("cnt")]
		public int Cnt {
			// Looks up the field ID with signature "I" (a Java int) only while the cached ID is
			// still zero. Every read goes to the Java object itself, so changes made on the Java
			// side show up here.
			get {
				if (cnt_jfieldId == IntPtr.Zero)
					cnt_jfieldId = JNIEnv.GetFieldID (class_ref, "cnt", "I");
				return JNIEnv.GetIntField (Handle, cnt_jfieldId);
			}
			// Writes go straight to the Java field, because this wrapper keeps no C# copy of the
			// count.
			set {
				if (cnt_jfieldId == IntPtr.Zero)
					cnt_jfieldId = JNIEnv.GetFieldID (class_ref, "cnt", "I");
				JNIEnv.SetField (Handle, cnt_jfieldId, value);
			}
		}

		/// <summary>
		/// Static, so all instances share it; zero means the field has not been looked up yet.
		/// </summary>
		static IntPtr cnt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/field[@name='tiles']"
		[global::Android.Runtime.Register ("tiles")]
		public global::System.Collections.Generic.IList<global::Org.Jalmerel.Layers.Tile.MapTile> Tiles {
			get {
				if (tiles_jfieldId == IntPtr.Zero)
					tiles_jfieldId = JNIEnv.GetFieldID (class_ref, "tiles", "[Lorg/jalmerel/layers/tile/MapTile;");
				// Each read builds a new list wrapper around the Java array. TransferLocalRef
				// gives that wrapper the local reference returned by GetObjectField.
				return global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.MapTile>.FromJniHandle (JNIEnv.GetObjectField (Handle, tiles_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tiles_jfieldId == IntPtr.Zero)
					tiles_jfieldId = JNIEnv.GetFieldID (class_ref, "tiles", "[Lorg/jalmerel/layers/tile/MapTile;");
				// ToLocalJniHandle makes a Java array from the list and returns a local reference
				// that this setter owns.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Jalmerel.Layers.Tile.MapTile>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tiles_jfieldId, native_value);
				} finally {
					// Deletes the local reference even if SetField throws. Once the Java field is
					// assigned, it holds its own reference to the array, so the array stays alive
					// after this.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tiles_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through ref the first time and returns the
				// cached handle on later calls.
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileSet", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and which C# type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TileSet); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		internal TileSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/constructor[@name='TileSet' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TileSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				if (GetType () != typeof (TileSet)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the no-argument Java constructor once. StartCreateInstance allocates
				// the object, SetHandle takes its local reference, and FinishCreateInstance then
				// runs the constructor on it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/constructor[@name='TileSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe TileSet (int numTiles) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// numTiles is passed as one JNI int, in the single slot that the "(I)V" signature
				// expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (numTiles);

				if (GetType () != typeof (TileSet)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// Uses the same allocate, attach and construct sequence as the parameterless
				// constructor, with its own cached constructor ID.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.MapTile']]"
		[global::Android.Runtime.Register ("contains", "(Lorg/jalmerel/layers/tile/MapTile;)Z", "")]
		public unsafe bool Contains (global::Org.Jalmerel.Layers.Tile.MapTile t)
		{
			if (id_contains_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
				id_contains_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lorg/jalmerel/layers/tile/MapTile;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			// Java performs the check, and its boolean result comes back unchanged.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_contains_Lorg_jalmerel_layers_tile_MapTile_, __args);
			// Keeps the wrapper for t alive until the call returns. Without it, the wrapper could
			// be collected during the call and the Java reference held in __args released.
			GC.KeepAlive (t);
			return __rm;
		}

		static IntPtr id_contains_Lorg_jalmerel_layers_tile_MapTile_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/method[@name='getTile' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTile", "(II)Lorg/jalmerel/layers/tile/MapTile;", "")]
		public unsafe global::Org.Jalmerel.Layers.Tile.MapTile GetTile (int x, int y)
		{
			if (id_getTile_II == IntPtr.Zero)
				id_getTile_II = JNIEnv.GetMethodID (class_ref, "getTile", "(II)Lorg/jalmerel/layers/tile/MapTile;");
			JValue* __args = stackalloc JValue [2];
			// x and y are passed in that order as JNI ints, matching "(II)". For example,
			// GetTile(3, 5) calls Java getTile(3, 5).
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// GetObject takes ownership of the returned local reference and gives back a MapTile
			// wrapper. Only primitives were passed, so no GC.KeepAlive is needed.
			global::Org.Jalmerel.Layers.Tile.MapTile __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile>(JNIEnv.CallObjectMethod  (Handle, id_getTile_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_getTile_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/method[@name='lockTiles' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockTiles", "()V", "")]
		public unsafe void LockTiles ()
		{
			if (id_lockTiles == IntPtr.Zero)
				id_lockTiles = JNIEnv.GetMethodID (class_ref, "lockTiles", "()V");
			// Takes no arguments and returns nothing. It only calls the Java method of the same
			// name on this object.
			JNIEnv.CallVoidMethod (Handle, id_lockTiles);
		}

		static IntPtr id_lockTiles;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/method[@name='releaseTiles' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseTiles", "()V", "")]
		public unsafe void ReleaseTiles ()
		{
			if (id_releaseTiles == IntPtr.Zero)
				id_releaseTiles = JNIEnv.GetMethodID (class_ref, "releaseTiles", "()V");
			// Calls Java releaseTiles on this object in the same way that LockTiles calls
			// lockTiles.
			JNIEnv.CallVoidMethod (Handle, id_releaseTiles);
		}

		static IntPtr id_releaseTiles;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet']/method[@name='setTiles' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.tile.TileSet']]"
		[global::Android.Runtime.Register ("setTiles", "(Lorg/jalmerel/layers/tile/TileSet;)V", "")]
		public unsafe void SetTiles (global::Org.Jalmerel.Layers.Tile.TileSet source)
		{
			if (id_setTiles_Lorg_jalmerel_layers_tile_TileSet_ == IntPtr.Zero)
				id_setTiles_Lorg_jalmerel_layers_tile_TileSet_ = JNIEnv.GetMethodID (class_ref, "setTiles", "(Lorg/jalmerel/layers/tile/TileSet;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			// Passes the other TileSet's Java reference. Java decides how its tiles are taken
			// over.
			JNIEnv.CallVoidMethod (Handle, id_setTiles_Lorg_jalmerel_layers_tile_TileSet_, __args);
			// Keeps source, and so its Java reference, alive until the Java call has returned.
			GC.KeepAlive (source);
		}

		static IntPtr id_setTiles_Lorg_jalmerel_layers_tile_TileSet_;

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet.CoordComparator']"
		[global::Android.Runtime.Register ("org/jalmerel/layers/tile/TileSet$CoordComparator", DoNotGenerateAcw=true)]
		public class CoordComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Caches the nested Java class TileSet$CoordComparator separately from
					// TileSet's own class_ref.
					return JNIEnv.FindClass ("org/jalmerel/layers/tile/TileSet$CoordComparator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CoordComparator); }
			}

			/// <summary>
			/// Protected, so C# subclasses can also wrap existing Java references.
			/// </summary>
			protected CoordComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet.CoordComparator']/constructor[@name='TileSet.CoordComparator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CoordComparator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// For a C# subclass, the Java instance is created from the subclass's own type
					// by signature, so Java calls to compare can reach the C# override.
					if (GetType () != typeof (CoordComparator)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_ctor;

			/// <summary>
			/// Holds the callback delegate, which is built once on the first request and then
			/// reused.
			/// </summary>
			static Delegate cb_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in Compare's Register attribute, so the runtime calls it when
			/// binding the Java native compare. It returns a delegate that wraps n_Compare.
			/// </summary>
			static Delegate GetCompare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_Handler ()
			{
				if (cb_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_ == null)
					cb_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_);
				return cb_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_;
			}

			static int n_Compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
			{
				// Java keeps ownership of all three references, so they are looked up with
				// DoNotTransfer and the wrappers do not free them.
				global::Org.Jalmerel.Layers.Tile.TileSet.CoordComparator __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.TileSet.CoordComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Layers.Tile.MapTile lhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_lhs, JniHandleOwnership.DoNotTransfer);
				global::Org.Jalmerel.Layers.Tile.MapTile rhs = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_rhs, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual Compare, so a C# subclass's override decides the
				// result that goes back to Java.
				int __ret = __this.Compare (lhs, rhs);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='TileSet.CoordComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.layers.tile.MapTile']]"
			[global::Android.Runtime.Register ("compare", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/layers/tile/MapTile;)I", "GetCompare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object lhs, global::Java.Lang.Object rhs)
			{
				if (id_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_ == IntPtr.Zero)
					id_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/layers/tile/MapTile;)I");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (lhs);
				__args [1] = new JValue (rhs);
				int __rm;
				// On a plain CoordComparator, a normal virtual Java call is made. On a C#
				// subclass, that call would route back through n_Compare into the override, so the
				// Java base method is called nonvirtually instead. This keeps base.Compare from
				// looping back into C#.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/layers/tile/MapTile;)I"), __args);
				// Keeps both argument wrappers alive until the Java call has finished with their
				// references.
				GC.KeepAlive (lhs);
				GC.KeepAlive (rhs);
				return __rm;
			}

			static IntPtr id_compare_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_layers_tile_MapTile_;
		}
	}
}
#pragma warning restore 1591
