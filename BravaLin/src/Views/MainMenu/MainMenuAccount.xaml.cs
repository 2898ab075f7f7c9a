/*
 * Account view for the main menu: the constructor chooses which unverified grid shows for the
 * current platform, the edit button's click is passed on to subscribers, and the user button's
 * height follows a label's height.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuAccount : ContentView
    {
        #region Fields
        public static readonly BindableProperty ClickedProperty = BindableProperty.Create(
            propertyName: "OnBtnEditClicked",
            returnType: typeof(EventHandler),
            declaringType: typeof(MainMenuAccount),
            defaultValue: null);
        #endregion


        #region Constructors
        public MainMenuAccount()
        {
            InitializeComponent();

            // Exactly one of the two unverified grids is visible: the UWP grid on UWP, the other
            // grid everywhere else.
            if (Device.RuntimePlatform == Device.UWP)
            {
                GridUWPUnverified.IsVisible = true;
                GridUnverified.IsVisible = false;
            }
            else
            {
                GridUWPUnverified.IsVisible = false;
                GridUnverified.IsVisible = true;
            }
        }
        #endregion


        #region Events
        public event EventHandler OnBtnEditClicked;

        private void BtnEdit_Clicked(object sender, EventArgs e)
        {
            // Raises the event with the button's own sender and args; with no subscribers nothing
            // happens.
            OnBtnEditClicked?.Invoke(sender, e);
        }

        private void Label_SizeChanged(object sender, EventArgs e)
        {
            // Keeps a 30-unit floor with 10 units of padding; a 12-high label gives max(30, 22) =
            // 30 and a 40-high label gives 50.
            BtnUser.HeightRequest = Math.Max(30, (sender as Label).Height + 10);
        }
        #endregion
    }
}
