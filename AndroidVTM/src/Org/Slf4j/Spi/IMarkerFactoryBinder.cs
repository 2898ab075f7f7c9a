/*
 * Binds the Java interface org/slf4j/spi/MarkerFactoryBinder to .NET in the same way, with
 * JNI-registered getters for the marker factory and a string.
 */
using System;
using Android.Runtime;

namespace Org.Slf4j.Spi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']"
	[global::Android.Runtime.Register ("org/slf4j/spi/MarkerFactoryBinder", "", "Org.Slf4j.Spi.IMarkerFactoryBinderInvoker")]
	public interface IMarkerFactoryBinder : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactory' and count(parameter)=0]"
		Org.Slf4j.IMarkerFactory MarkerFactory {
			// ()Lorg/slf4j/IMarkerFactory; takes no arguments and returns the Java IMarkerFactory,
			// exposed here as Org.Slf4j.IMarkerFactory.
			[global::Android.Runtime.Register ("getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;", "GetGetMarkerFactoryHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactoryClassStr' and count(parameter)=0]"
		string MarkerFactoryClassStr {
			// ()Ljava/lang/String; maps the Java string result to a .NET string. The handler named
			// after the colon lives on IMarkerFactoryBinderInvoker in AndroidVTM.
			[global::Android.Runtime.Register ("getMarkerFactoryClassStr", "()Ljava/lang/String;", "GetGetMarkerFactoryClassStrHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, AndroidVTM")]
			get;
		}

	}
}
