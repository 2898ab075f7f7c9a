#pragma warning disable 1591

namespace BravaLin.Droid {
	
	
	/// <summary>
	///  Helper class that wraps up generated resources.
	/// </summary>
	public partial class Resource {

		public partial class Styleable {
			
			private Styleable() {
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f140000
			public const int image_share_filepaths = 2132017152;

			// aapt resource value: 0x7f140001
			public const int provider_paths = 2132017153;

			// aapt resource value: 0x7f140002
			public const int xamarin_essentials_fileprovider_file_paths = 2132017154;

			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
