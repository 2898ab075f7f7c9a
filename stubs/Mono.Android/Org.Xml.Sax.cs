// Stand-in for Mono.Android's Org.Xml.Sax namespaces: the SAX handler base classes and exception the theme and
// SVG parsers derive from.
using System;
using Android.Runtime;

namespace Org.Xml.Sax
{
    [Register ("org/xml/sax/SAXException", DoNotGenerateAcw = true)]
    public class SAXException : Java.Lang.Exception
    {
        public SAXException () { }
        public SAXException (string message) : base (message) { }
        public SAXException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }
}

namespace Org.Xml.Sax.Helpers
{
    [Register ("org/xml/sax/helpers/DefaultHandler", DoNotGenerateAcw = true)]
    public class DefaultHandler : Java.Lang.Object
    {
        public DefaultHandler () { }
        protected DefaultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Org.Xml.Sax.Ext
{
    [Register ("org/xml/sax/ext/DefaultHandler2", DoNotGenerateAcw = true)]
    public class DefaultHandler2 : Org.Xml.Sax.Helpers.DefaultHandler
    {
        public DefaultHandler2 () { }
        protected DefaultHandler2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
