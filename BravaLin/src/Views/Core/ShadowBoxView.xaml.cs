/*
 * XAML-compiled content view whose code-behind loads its markup and exposes RoundedBoxView's
 * default corner radius.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace BravaLin.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShadowBoxView : ContentView
    {
        public static readonly double CornerRadius = RoundedBoxView.DefaultRadius;

        public ShadowBoxView ()
        {
            // Builds the XAML-declared children, which don't exist before this call.
            InitializeComponent();
        }
    }
}
