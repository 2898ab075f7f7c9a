/*
 * Exposes three SLF4J Java interfaces to C#: a logger factory, a named marker that can hold other
 * markers, and a marker factory keyed by name. Each member's Register attribute gives the Java
 * method name, its JNI signature and a handler name on the listed invoker type in the AndroidVTM
 * assembly. The Android runtime uses that triple to route calls between C# and Java. Every
 * interface extends IJavaObject and IDisposable, so each instance wraps a Java reference that is
 * released on disposal.
 */
namespace Org.Slf4j {

	/// <java-name>
	/// org/slf4j/ILoggerFactory
	/// </java-name>
	[global::Android.Runtime.Register ("org/slf4j/ILoggerFactory", "", "Org.Slf4j.ILoggerFactoryInvoker")]
	public partial interface ILoggerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The JNI signature takes one java.lang.String and returns an org.slf4j.Logger, which
		/// surfaces here as ILogger.
		/// </summary>
		[global::Android.Runtime.Register ("getLogger", "(Ljava/lang/String;)Lorg/slf4j/Logger;", "GetGetLogger_Ljava_lang_String_Handler:Org.Slf4j.ILoggerFactoryInvoker, AndroidVTM")]
		global::Org.Slf4j.ILogger GetLogger (string p0);
	}

	/// <summary>
	/// <para>The org.slf4j.Marker interface is used in conjunction with Logger instances to provide a richer, more essential logging context.</para>
	/// </summary>
	/// <java-name>
	/// org/slf4j/Marker
	/// </java-name>
	[global::Android.Runtime.Register ("org/slf4j/Marker", "", "Org.Slf4j.IMarkerInvoker")]
	public partial interface IMarker : global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The Java getters hasChildren, hasReferences and getName become read-only properties, so
		/// each Register attribute sits on the get accessor rather than on the property.
		/// </summary>
		bool HasChildren {
			[global::Android.Runtime.Register ("hasChildren", "()Z", "GetHasChildrenHandler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
			get;
		}

		bool HasReferences {
			[global::Android.Runtime.Register ("hasReferences", "()Z", "GetHasReferencesHandler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
			get;
		}

		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
			get;
		}

		[global::Android.Runtime.Register ("add", "(Lorg/slf4j/Marker;)V", "GetAdd_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		void Add (global::Org.Slf4j.IMarker p0);

		/// <summary>
		/// The two contains overloads differ only in JNI signature, String versus Marker. A bare
		/// null argument makes the C# call ambiguous, so it must be cast to string or IMarker.
		/// </summary>
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		bool Contains (string p0);

		[global::Android.Runtime.Register ("contains", "(Lorg/slf4j/Marker;)Z", "GetContains_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		bool Contains (global::Org.Slf4j.IMarker p0);

		/// <summary>
		/// This overload takes Java.Lang.Object, not System.Object, so it binds only when the
		/// argument's static type derives from Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		bool Equals (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		int GetHashCode ();

		/// <summary>
		/// The JNI return type is a raw java.util.Iterator, so its elements come back as untyped
		/// Java objects that callers must cast.
		/// </summary>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		global::Java.Util.IIterator Iterator ();

		[global::Android.Runtime.Register ("remove", "(Lorg/slf4j/Marker;)Z", "GetRemove_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, AndroidVTM")]
		bool Remove (global::Org.Slf4j.IMarker p0);
	}

	/// <java-name>
	/// org/slf4j/IMarkerFactory
	/// </java-name>
	[global::Android.Runtime.Register ("org/slf4j/IMarkerFactory", "", "Org.Slf4j.IMarkerFactoryInvoker")]
	public partial interface IMarkerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Each marker-factory method takes the marker name as one java.lang.String. detachMarker
		/// and exists return a boolean (Z), and the two getters return a Marker.
		/// </summary>
		[global::Android.Runtime.Register ("detachMarker", "(Ljava/lang/String;)Z", "GetDetachMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, AndroidVTM")]
		bool DetachMarker (string p0);

		[global::Android.Runtime.Register ("exists", "(Ljava/lang/String;)Z", "GetExists_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, AndroidVTM")]
		bool Exists (string p0);

		[global::Android.Runtime.Register ("getDetachedMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", "GetGetDetachedMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, AndroidVTM")]
		global::Org.Slf4j.IMarker GetDetachedMarker (string p0);

		[global::Android.Runtime.Register ("getMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", "GetGetMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, AndroidVTM")]
		global::Org.Slf4j.IMarker GetMarker (string p0);
	}
}
