/*
 * Offers a deprecated alias of GL that binds to the same Java class and cannot be instantiated.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Backend {
	/// <summary>
	/// DoNotGenerateAcw reuses the existing Java class rather than generating a wrapper for this
	/// type.
	/// </summary>
	[Register ("org/jalmerel/backend/GL", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'GL' type. This type will be removed in a future release.", error: false)]
	public abstract class GLConsts : GL {
		// This class is not instantiatable.
		GLConsts() {}
	}
}
