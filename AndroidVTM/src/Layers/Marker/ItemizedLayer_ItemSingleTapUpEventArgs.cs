/*
 * Holds the two values of a single-tap-up callback for managed event handlers, plus a Handled flag
 * that handlers may change and that IOnItemGestureListenerImplementor returns to Java as the
 * callback's result.
 */
using System;

using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker {
	public partial class ItemizedLayer {
		public partial class ItemSingleTapUpEventArgs : global::System.EventArgs {
			public ItemSingleTapUpEventArgs (bool handled, int p0, global::Java.Lang.Object p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}
			bool handled;
			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}
			int p0;

			public int P0 {
				get { return p0; }
			}

			global::Java.Lang.Object p1;

			public global::Java.Lang.Object P1 {
				get { return p1; }
			}
		}
	}
}
