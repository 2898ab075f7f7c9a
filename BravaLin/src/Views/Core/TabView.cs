using System.Collections.Generic;

using Xamarin.Forms;

using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Row of tab buttons, one per comma-separated name in ButtonNames. Tapping a tab shows the
    /// view given for it in SetViews and hides the others.
    /// </summary>
    public class TabView : Grid
    {
        private readonly List<ButtonView2> buttons = new List<ButtonView2>();
        private List<View> views = new List<View>();
        private int selectedTab;
        private string buttonNames;

        public TabView()
        {
            ColumnSpacing = 0;
        }

        public string ButtonNames
        {
            get { return buttonNames; }
            set
            {
                buttonNames = value;
                Children.Clear();
                ColumnDefinitions.Clear();
                buttons.Clear();

                // Null or empty names still give one tab with an empty caption, since splitting ""
                // yields one element.
                var names = (value ?? "").Split(',');
                for (int i = 0; i < names.Length; i++)
                {
                    // A copy per iteration, so each button selects its own tab rather than the
                    // loop's final index.
                    var tab = i;
                    var button = new ButtonView2
                    {
                        Text = names[i].Trim(),
                        BackgroundColor = Color.Transparent,
                        FontSize = WikiFont.Small,
                        FontAttributes = FontAttributes.Bold
                    };
                    button.Clicked += (sender, e) => SelectTab(tab);

                    ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                    Children.Add(button, i, 0);
                    buttons.Add(button);
                }

                // The selected index survives renaming. If it is past the new count, no tab is
                // highlighted.
                SelectTab(selectedTab);
            }
        }

        public void SetViews(List<View> views)
        {
            // The list is kept, not copied. Views are matched to tabs by index, and views without
            // a matching tab stay hidden.
            this.views = views;
            SelectTab(selectedTab);
        }

        private void SelectTab(int tab)
        {
            selectedTab = tab;

            for (int i = 0; i < buttons.Count; i++)
                buttons[i].TextColor = i == tab ? WikiColor.Blue : WikiColor.Gray;

            for (int i = 0; i < views.Count; i++)
                views[i].IsVisible = i == tab;
        }
    }
}
