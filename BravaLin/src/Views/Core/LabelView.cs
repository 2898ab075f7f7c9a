/*
 * Label subclass that adds one bindable flag, JustifyText; this class only stores the flag and has
 * no code that reads it.
 */
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class LabelView : Label
    {
        public static readonly BindableProperty JustifyTextProperty =
            BindableProperty.Create(
                propertyName: nameof(JustifyText),
                returnType: typeof(bool),
                declaringType: typeof(LabelView),
                defaultValue: false,
                defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Unlike InputView's properties, this reads and writes the bindable store itself, so bound
        /// and directly set values always agree.
        /// </summary>
        public bool JustifyText
        {
            get => (bool)GetValue(JustifyTextProperty);
            set => SetValue(JustifyTextProperty, value);
        }
    }
}
