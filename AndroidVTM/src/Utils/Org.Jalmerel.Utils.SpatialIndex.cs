/*
 * Binds a generic Java spatial index to C#. Items are inserted and removed under a Box, and
 * searches either fill a list or go through an ISpatialIndexSearchCb plus a further object. The
 * Java type parameter T survives only in the JavaTypeParameters attribute, so every item crosses
 * as Java.Lang.Object or as an untyped list element. SearchCb is declared in two partial pieces:
 * one holds its call method and the other its registration attributes.
 */
namespace Org.Jalmerel.Utils {
	/// <java-name>
	/// org/jalmerel/utils/SpatialIndex
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/utils/SpatialIndex", "", "Org.Jalmerel.Utils.ISpatialIndexInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ISpatialIndex : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		void Clear ();

		[global::Android.Runtime.Register ("insert", "(Lorg/jalmerel/core/Box;Ljava/lang/Object;)V", "GetInsert_Lorg_jalmerel_core_Box_Ljava_lang_Object_Handler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		void Insert (global::Org.Jalmerel.Core.Box p0, global::Java.Lang.Object p1);

		// Unlike insert, whose JNI signature ends in V, remove ends in Z and so reports a boolean.
		[global::Android.Runtime.Register ("remove", "(Lorg/jalmerel/core/Box;Ljava/lang/Object;)Z", "GetRemove_Lorg_jalmerel_core_Box_Ljava_lang_Object_Handler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		bool Remove (global::Org.Jalmerel.Core.Box p0, global::Java.Lang.Object p1);

		// Both the java.util.List parameter and the result map to the non-generic IList, so
		// results are untyped and callers must cast them.
		[global::Android.Runtime.Register ("search", "(Lorg/jalmerel/core/Box;Ljava/util/List;)Ljava/util/List;", "GetSearch_Lorg_jalmerel_core_Box_Ljava_util_List_Handler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		global::System.Collections.IList Search (global::Org.Jalmerel.Core.Box p0, global::System.Collections.IList p1);

		// This overload takes the callback and one more Java object, and returns a boolean because
		// its JNI signature ends in Z.
		[global::Android.Runtime.Register ("search", "(Lorg/jalmerel/core/Box;Lorg/jalmerel/utils/SpatialIndex$SearchCb;Ljava/lang/Object;)Z", "GetSearch_Lorg_jalmerel_core_Box_Lorg_jalmerel_utils_SpatialIndex_SearchCb_Ljava_lang_Object_Handler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		bool Search (global::Org.Jalmerel.Core.Box p0, global::Org.Jalmerel.Utils.ISpatialIndexSearchCb p1, global::Java.Lang.Object p2);

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:Org.Jalmerel.Utils.ISpatialIndexInvoker, AndroidVTM")]
		int Size ();
	}

	public partial interface ISpatialIndexSearchCb : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// call receives two Java objects and returns a boolean. Its connector names
		/// ISpatialIndexSearchCbInvoker, the type the runtime uses to wrap a Java implementation of
		/// this interface.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetCall_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.Jalmerel.Utils.ISpatialIndexSearchCbInvoker, AndroidVTM")]
		bool Call (global::Java.Lang.Object p0, global::Java.Lang.Object p1);
	}

	/// <java-name>
	/// org/jalmerel/utils/SpatialIndex$SearchCb
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/utils/SpatialIndex$SearchCb", "", "Org.Jalmerel.Utils.ISpatialIndexSearchCbInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	partial interface ISpatialIndexSearchCb {
	}
}
