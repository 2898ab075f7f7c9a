/*
 * Code-behind for a checklist item cell. Its more button finds the enclosing ChecklistView, blocks
 * guest users, and shows an options popup. The chosen option is passed to that view's rename or
 * delete method. The cell also keeps a strike-through box sized to its label and exposes a fixed
 * row height.
 */
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.Checklists
{
    public partial class ListItemCell : ContentView
    {
        public ListItemCell()
        {
            InitializeComponent();

            // On UWP the options button gets a 10-unit right margin, and other platforms keep the
            // XAML margin.
            if(Device.RuntimePlatform == "UWP")
                BtnOptions.Margin = new Thickness(0, 0, 10, 0);
        }

        private void BtnMore_Clicked(object sender, System.EventArgs e)
        {
            ChecklistView view = ViewFunctions.GetParentView<ChecklistView>(this);

            if(view != null && BindingContext != null && BindingContext is Models.Checklists.ListItem item)
            {
                // If EnsureNotGuestUser returns false, the handler exits, and the lambda it
                // receives re-runs this handler with the original sender and arguments.
                if(!User.EnsureNotGuestUser(() => BtnMore_Clicked(sender, e)))
                    return;

                OptionsView OView = new OptionsView();
                OView.SetArrowPreference(ArrowDirection.Right, sender as View, 230);
                OView.SetPosition(sender as View);

                System.Collections.Generic.List<string> options = new System.Collections.Generic.List<string>();
                options.Add(AppResources.Button_RenameItem);
                options.Add(AppResources.Button_DeleteItem);

                // The index the callback receives follows the options list order: 0 renames, 1
                // deletes, and -1 means nothing was chosen.
                OView.Show(AppResources.PopupBox_Title_ItemOptions, options, (o, which) =>
                {
                    if(which == -1)
                        return;

                    if(which == 0)
                        RenameObject(view, item);

                    else if(which == 1)
                        DeleteObject(view, item);
                });
            }
        }

        private void RenameObject(ChecklistView view, Models.Checklists.ListItem item)
        {
            view.RenameObject(item, item.Name, AppResources.Lbl_Item);
        }

        private void DeleteObject(ChecklistView view, Models.Checklists.ListItem item)
        {
            view.DeleteObject(item, item.Name, AppResources.Lbl_Item);
        }

        public static double CellHeight = Display.Round(30);

        private void Label_SizeChanged(object sender, System.EventArgs e)
        {
            // The box is 10 units wider than the label, so a 120-wide label gives a 130-wide
            // strike.
            BoxStrike.WidthRequest = (sender as Label).Width + 10;
        }
    }
}
