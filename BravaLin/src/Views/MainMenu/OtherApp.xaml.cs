/*
 * A tile showing another app's name and icon. When its button grid is clicked, it picks the store
 * id for the running platform. It then hands Launcher a store-scheme address and an https web
 * address, both built from that id.
 */
using System;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

namespace BravaLin.Views.MainMenu
{		
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OtherApp : ContentView
    {
	    /// <summary>
	    /// Each id is appended unchanged to the URLs below and is read only on its matching
	    /// platform.
	    /// </summary>
	    public string Ios { get; set; }
	    public string Android { get; set; }
        public string UWP { get; set; }

        /// <summary>
        /// Forwards straight to LblName, which exists only after InitializeComponent has run.
        /// </summary>
        public string AppName
        {
            get { return LblName.Text; }
            set { LblName.Text = value; }
        }

        public string Image
        {
            get { return ImgIcon.Source; }
            set { ImgIcon.Source = value; }
        }

        public OtherApp ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// On any platform other than iOS, Android or UWP, no branch matches and the click does
        /// nothing.
        /// </summary>
        private void ButtonGrid_Clicked(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.iOS)
                Launcher.OpenUrl("itms-apps://itunes.apple.com/app/" + Ios, "https://itunes.apple.com/au/app/id" + Ios);

            else if (Device.RuntimePlatform == Device.Android)
                Launcher.OpenUrl("market://details?id=" + Android, "https://play.google.com/store/apps/details?id=" + Android);

            else if (Device.RuntimePlatform == "UWP")
                Launcher.OpenUrl("ms-windows-store://pdp/?ProductId=" + UWP, "https://www.microsoft.com/store/apps/" + UWP);
        }

	}
}
