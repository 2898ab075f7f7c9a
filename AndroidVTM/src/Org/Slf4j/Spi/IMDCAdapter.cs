using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Slf4j.Spi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']"
	[global::Android.Runtime.Register ("org/slf4j/spi/MDCAdapter", "", "Org.Slf4j.Spi.IMDCAdapterInvoker")]
	public interface IMDCAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
		string Get (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='getCopyOfContextMap' and count(parameter)=0]"
		IDictionary<string, string> CopyOfContextMap {
			// Each read crosses into Java and yields a snapshot of the map, so changes to the
			// returned dictionary are not expected to reach the adapter's context.
			[global::Android.Runtime.Register ("getCopyOfContextMap", "()Ljava/util/Map;", "GetGetCopyOfContextMapHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
		void Put (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
		void Remove (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='setContextMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setContextMap", "(Ljava/util/Map;)V", "GetSetContextMap_Ljava_util_Map_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, AndroidVTM")]
		void SetContextMap (IDictionary<string, string>? p0);
	}
}
