/*
 * A selectable distance button with a text label, which raises a Clicked event carrying itself
 * when pressed and recolours itself when its Selected flag changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;

namespace BravaLin.Views.MainPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DistanceButtonView : ContentView
	{
		/// <summary>
		/// These colours are static and shared by every instance, and they are read only when
		/// Selected is set, so changing them affects buttons only on their next Selected
		/// assignment.
		/// </summary>
		public static Color ColorSelectedBack = Color.Gray;
		public static Color ColorSelectedText = Color.White;
		public static Color ColorNotSelectedBack = Color.Transparent;
		public static Color ColorNotSelectedText = WikiColor.Black;

		public static readonly BindableProperty ClickedProperty =
				BindableProperty.Create(
				propertyName: "Clicked",
				returnType: typeof(Action<DistanceButtonView>),
				declaringType: typeof(DistanceButtonView),
				defaultValue: (Action<DistanceButtonView>)null);

		/// <summary>
		/// Reads and writes the label text directly, with no backing field.
		/// </summary>
		public string Title
		{
			get { return LblTitle.Text; }
			set { LblTitle.Text = value; }
		}

		private bool selected;

		public event Action<DistanceButtonView> Clicked;

		public DistanceButtonView()
		{
			InitializeComponent();
		}

		void BtnDistance_Clicked(object sender, EventArgs e)
		{
			// Passes this button so one handler can tell several buttons apart; does nothing when
			// no handler is attached.
			Clicked?.Invoke(this);
		}

		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				// Setting the flag recolours the button immediately; true gives a gray background
				// with white text, false a transparent background with WikiColor.Black text.
				selected = value;
				BtnDistance.BackgroundColor = selected ? ColorSelectedBack : ColorNotSelectedBack;
				LblTitle.TextColor = selected ? ColorSelectedText : ColorNotSelectedText;
			}
		}
	}
}
