using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Spinning wait indicator. The platform renderer draws it and hears of every change through
    /// IActivityRing.
    /// </summary>
    public class ActivityRing : View
    {
        public interface IActivityRing
        {
            void SetIsActive(bool _isActive);
            void SetSize(double _size);
            void SetDark(bool _dark);
        }

        public static readonly BindableProperty IsActiveProperty = BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(ActivityRing), false,
            propertyChanged: (b, o, n) => (b as ActivityRing).renderer?.SetIsActive((bool)n));

        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(double), typeof(ActivityRing), 32d,
            propertyChanged: (b, o, n) => (b as ActivityRing).renderer?.SetSize((double)n));

        public static readonly BindableProperty DarkProperty = BindableProperty.Create(nameof(Dark), typeof(bool), typeof(ActivityRing), false,
            propertyChanged: (b, o, n) => (b as ActivityRing).renderer?.SetDark((bool)n));

        private IActivityRing renderer;

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public double Size
        {
            get { return (double)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }

        public bool Dark
        {
            get { return (bool)GetValue(DarkProperty); }
            set { SetValue(DarkProperty, value); }
        }

        public void SetRenderer(IActivityRing _renderer)
        {
            renderer = _renderer;
        }
    }
}
