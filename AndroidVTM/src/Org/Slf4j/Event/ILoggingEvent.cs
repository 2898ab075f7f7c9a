using System;
using Android.Runtime;

namespace Org.Slf4j.Event
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']"
	[global::Android.Runtime.Register ("org/slf4j/event/LoggingEvent", "", "Org.Slf4j.Event.ILoggingEventInvoker")]
	public interface ILoggingEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getLevel' and count(parameter)=0]"
		Org.Slf4j.Event.Level Level {
			// The JNI signature must stay exactly as written, since the runtime resolves the Java
			// getter by this name and descriptor, and a mismatch fails only when it is first
			// called.
			[global::Android.Runtime.Register ("getLevel", "()Lorg/slf4j/event/Level;", "GetGetLevelHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getLoggerName' and count(parameter)=0]"
		string LoggerName {
			[global::Android.Runtime.Register ("getLoggerName", "()Ljava/lang/String;", "GetGetLoggerNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getMarker' and count(parameter)=0]"
		Org.Slf4j.IMarker? Marker {
			// Declared nullable because an event may carry no marker, so callers must check before
			// use.
			[global::Android.Runtime.Register ("getMarker", "()Lorg/slf4j/Marker;", "GetGetMarkerHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getMessage' and count(parameter)=0]"
		string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getThreadName' and count(parameter)=0]"
		string ThreadName {
			[global::Android.Runtime.Register ("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getThrowable' and count(parameter)=0]"
		Java.Lang.Throwable? Throwable {
			// Null when the event was logged without an exception; the value wraps a Java
			// throwable, not a .NET exception.
			[global::Android.Runtime.Register ("getThrowable", "()Ljava/lang/Throwable;", "GetGetThrowableHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getTimeStamp' and count(parameter)=0]"
		long TimeStamp {
			// Returned as a Java long, the "J" in the descriptor, so it maps to a 64-bit C# long
			// without narrowing.
			[global::Android.Runtime.Register ("getTimeStamp", "()J", "GetGetTimeStampHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']/method[@name='getArgumentArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getArgumentArray", "()[Ljava/lang/Object;", "GetGetArgumentArrayHandler:Org.Slf4j.Event.ILoggingEventInvoker, AndroidVTM")]
		global::Java.Lang.Object[]? GetArgumentArray ();
	}
}
