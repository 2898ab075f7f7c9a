/*
 * A reusable main-menu entry that shows a title label and an optional subtitle label above a
 * button. The title is a plain property written straight to its label. The subtext is a bindable
 * property whose change callback shows or hides the subtitle and resizes the layout. Taps on the
 * inner button are forwarded through the Clicked event.
 */
namespace BravaLin.Views.MainMenu
{
	using System;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainMenuItem : ContentView
	{
		public static readonly BindableProperty SubTextProperty = BindableProperty.Create(
			propertyName: "SubText",
			returnType: typeof(string),
			declaringType: typeof(MainMenuItem),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay,
			validateValue: null,
			propertyChanged: OnSubTextChanged);

		public static readonly BindableProperty ClickedProperty = BindableProperty.Create(
			propertyName: "Clicked",
			returnType: typeof(EventHandler),
			declaringType: typeof(MainMenuItem),
			defaultValue: null);

		public MainMenuItem()
		{
			this.InitializeComponent();
		}

		public string Title
		{
			get => this.LblTitle.Text;
			set => this.LblTitle.Text = value;
		}

		public string SubText
		{
			get => (string)this.GetValue(SubTextProperty);
			set => this.SetValue(SubTextProperty, value);
		}

		public event EventHandler Clicked;

		private static void OnSubTextChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is MainMenuItem menuItem)
			{
				var subText = (string)newValue;
				menuItem.LblSubText.Text = subText;
				// Null or empty text hides the subtitle, centers the title and requests a height
				// of 32. Any non-empty text top-aligns the title and raises the height to 40.
				menuItem.LblSubText.IsVisible = subText != null && subText.Length > 0;
				menuItem.LblTitle.VerticalOptions = subText != null && subText.Length > 0 ? LayoutOptions.Start : LayoutOptions.Center;
				menuItem.BtnHolder.HeightRequest = subText != null && subText.Length > 0 ? 40 : 32;
			}
		}

		private void BtnHolder_Clicked(object sender, EventArgs e)
		{
			// The button is passed on as the sender and the event args are null, so handlers must
			// not read e.
			this.Clicked?.Invoke(sender, null);
		}
	}
}
