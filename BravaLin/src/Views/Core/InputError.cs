using Xamarin.Forms;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Red caption shown at the right end of an input that holds a wrong value.
    /// </summary>
    public class InputError : ContentView
    {
        public InputError(string caption)
        {
            HorizontalOptions = LayoutOptions.End;
            VerticalOptions = LayoutOptions.Center;
            InputTransparent = true;

            Content = new Label
            {
                Text = caption,
                TextColor = Color.White,
                BackgroundColor = WikiColor.Red,
                FontSize = WikiFont.Smallest,
                FontAttributes = FontAttributes.Bold,
                Padding = new Thickness(6, 2)
            };
        }
    }
}
