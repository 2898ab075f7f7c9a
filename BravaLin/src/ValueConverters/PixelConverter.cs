/*
 * Binding converter that turns a string into a double rounded by Display.Round, and passes values
 * back unchanged.
 */
using ValueConverters;
using System;
using System.Globalization;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization.Helpers;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services;
using BravaLin.Services.Interfaces;
using BravaLin.Views.Maps;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using BravaLin.Views.SiteDetails;
using BravaLin.WebServices;
using BravaLin.WebServices.Interfaces;
using Xamarin.Forms;
using DryIoc;
using Xamarin.Essentials.Implementation;
using Xamarin.Essentials.Interfaces;

namespace ValueConverters
{
    public class PixelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return BravaLin.Models.Core.Display.Round(((string)value).ToDouble());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // No reverse conversion: the target value is returned to the source as it is.
            return value;
        }
    }
}
