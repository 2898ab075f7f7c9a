using Xamarin.Forms;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Short message shown near the bottom of a page for a while. The page's content must be a
    /// Grid (as for PopupBox); a new toast replaces the one showing.
    /// </summary>
    public static class Toast
    {
        /// <summary>
        /// One toast is tracked for the whole app, not per page.
        /// </summary>
        private static View current;

        public static void Show(ContentPage page, string text, int time = 2000)
        {
            if (current?.Parent is Grid oldGrid)
                oldGrid.Children.Remove(current);
            current = null;

            if (page?.Content is Grid grid)
            {
                var toast = new Frame
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.End,
                    Margin = new Thickness(30, 0, 30, 80),
                    Padding = new Thickness(16, 10),
                    CornerRadius = 18,
                    HasShadow = false,
                    BackgroundColor = Color.FromRgba(0, 0, 0, 0.8),
                    InputTransparent = true,
                    Content = new Label
                    {
                        Text = text,
                        TextColor = Color.White,
                        FontSize = WikiFont.Small,
                        HorizontalTextAlignment = TextAlignment.Center
                    }
                };
                grid.Children.Add(toast);
                // Spanning every row and column makes the Center/End options act on the whole
                // page. A grid with no definitions reports 0, hence the minimum of 1.
                Grid.SetRowSpan(toast, System.Math.Max(1, grid.RowDefinitions.Count));
                Grid.SetColumnSpan(toast, System.Math.Max(1, grid.ColumnDefinitions.Count));
                current = toast;

                // The timer always removes its own toast. Current is cleared only if no newer
                // toast has replaced it.
                TaskEx.DelayRun(time, () =>
                {
                    grid.Children.Remove(toast);
                    if (current == toast)
                        current = null;
                });
            }
        }
    }
}
