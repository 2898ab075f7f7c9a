// Stands in for the attribute Xamarin.Forms.Platform.Android declares for apps to name their renderers with:
// [assembly: ExportRenderer(typeof(Element), typeof(Renderer))].
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}
