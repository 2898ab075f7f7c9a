/*
 * Binds the Java interface org/slf4j/spi/LoggerFactoryBinder to .NET. Each getter is registered
 * against a Java method by name and JNI signature, so calls can cross between .NET and Java in
 * either direction.
 */
using System;
using Android.Runtime;

namespace Org.Slf4j.Spi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='LoggerFactoryBinder']"
	[global::Android.Runtime.Register ("org/slf4j/spi/LoggerFactoryBinder", "", "Org.Slf4j.Spi.ILoggerFactoryBinderInvoker")]
	public interface ILoggerFactoryBinder : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='LoggerFactoryBinder']/method[@name='getLoggerFactory' and count(parameter)=0]"
		Org.Slf4j.ILoggerFactory LoggerFactory {
			// ()Lorg/slf4j/ILoggerFactory; means no arguments and a Java ILoggerFactory result,
			// surfaced here as Org.Slf4j.ILoggerFactory.
			[global::Android.Runtime.Register ("getLoggerFactory", "()Lorg/slf4j/ILoggerFactory;", "GetGetLoggerFactoryHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='LoggerFactoryBinder']/method[@name='getLoggerFactoryClassStr' and count(parameter)=0]"
		string LoggerFactoryClassStr {
			// The text after the colon names the invoker type and the AndroidVTM assembly that
			// supply the Java-to-.NET callback handler.
			[global::Android.Runtime.Register ("getLoggerFactoryClassStr", "()Ljava/lang/String;", "GetGetLoggerFactoryClassStrHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, AndroidVTM")]
			get;
		}

	}
}
