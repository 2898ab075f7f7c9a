// Stands in for Xamarin.CommunityToolkit's SafeAreaEffect (the package is not served here): the attached
// SafeArea property the XAML sets (xct:SafeAreaEffect.SafeArea="True"), holding its value. The stand-in
// device has no notch or cut-outs, so there is no inset to apply.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Effects")]

namespace Xamarin.CommunityToolkit.Effects
{
    public static class SafeAreaEffect
    {
        public static readonly BindableProperty SafeAreaProperty =
            BindableProperty.CreateAttached("SafeArea", typeof(bool), typeof(SafeAreaEffect), false);

        public static bool GetSafeArea(BindableObject element)
        {
            return (bool)element.GetValue(SafeAreaProperty);
        }

        public static void SetSafeArea(BindableObject element, bool value)
        {
            element.SetValue(SafeAreaProperty, value);
        }
    }
}
