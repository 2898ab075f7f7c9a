/*
 * Acts as the header cell for one group of checklist items: it adds a new item to the group, opens
 * an options popover for the group, and adapts its label layout to its own width. A new item is
 * written to the database on a background task, and the group and parent ChecklistView are then
 * refreshed on the main thread. Rename and delete are handed to the parent ChecklistView. Copying
 * puts a copy in the shared ChecklistView clipboard, while unchecking and sharing run here.
 */
using System;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Common.Enums;
using BravaLin.Models.Checklists;
using System.Collections.Generic;
using BravaLin.Models.Databases;

namespace BravaLin.Views.Checklists
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemGroupCell : ContentView
	{
        // ==========================================================================================
        // CONSTRUCTOR
        // ==========================================================================================
        public ItemGroupCell ()
		{
			// InitializeComponent creates BtnNew and BtnOptions, so it must run before their
			// margins are changed below.
			InitializeComponent ();

            // On UWP the two buttons get their own margins; other platforms keep the ones set in
            // XAML.
            if (Device.RuntimePlatform == Device.UWP)
            {
                BtnNew.Margin = new Thickness(0, 2, 40, 0);
                BtnOptions.Margin = new Thickness(0, 4, 10, 0);
            }
        }

        // ==========================================================================================
        // CELL HEIGHT
        // ==========================================================================================
        public static double CellHeight = Display.Round (55);

        // ==========================================================================================
        // ADD A NEW ITEM TO THE CHECKLIST
        // ==========================================================================================
        void BtnNewItem_Clicked (object sender, EventArgs e)
        {
            // The check receives a lambda that calls this handler again with the same sender and
            // arguments; when it returns false, nothing else here runs.
            if (!User.EnsureNotGuestUser(() => BtnNewItem_Clicked(sender, e))) { return; }

            // The parent ChecklistView is found by walking up from this cell and is used later in
            // the main-thread refresh.
            var view = ViewFunctions.GetParentView<ChecklistView>(this);
            var item = BindingContext;

            // Only an ItemGroup binding context leads to the input popup; any other context makes
            // the click do nothing.
            if (item is ItemGroup) 
            {
                var group = item as ItemGroup;
                PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_NewItem, AppResources.PopupBox_Message_NewItem, null, string.Empty, "", 30, PopupBoxInputType.Text, "Cancel", "Ok", default(Color?), null, PopupBoxTransition.Scale, (box, which, text) => {
                    // Only Ok creates an item. Any other answer closes the popup
                    // without a change.
                    if (which != PopupBox.Ok) { return; }
                    // The typed text is cleaned by ToSafeText, and if nothing is left, no item is
                    // created and no background task starts.
                    var name = StringEx.ToSafeText(text, false, false);
                    if (name.Length > 0) { Task.Run(() => {
                        // The item is declared outside the database callback so that the
                        // main-thread block below can add the same instance to the group.
                        var newItem = default(ListItem);
                        Database.Checklists.Open(true, () => {
                            // The new item copies both the numeric and unique ids of its list and
                            // group from the group. Its own Id comes from GetNewItemId for that
                            // list and group pair, its UniqueId is a generated integer stored as
                            // text, and its timestamp is taken from the current UTC time.
                            newItem = new ListItem()
                            {
                                ListId         = group.ListId,
                                GroupId        = group.Id,
                                ListUniqueId   = group.ListUniqueId,
                                GroupUniqueId  = group.UniqueId,
                                UniqueId       = Database.Checklists.GetUniqueIntId().ToString(),
                                TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow),
                                Id             = Database.Checklists.GetNewItemId(group.ListId, group.Id),
                                Name           = name,
                            };
                            Database.Checklists.Insert(newItem, typeof(ListItem));
                            // The owning checklist is found by matching unique ids. Its sync flag
                            // is written back only when it was 0, so a list already marked
                            // syncable is not saved again.
                            var list = Checklist.All.ToList().FirstOrDefault(x => x.UniqueId == newItem.ListUniqueId);
                            if (list.IsSyncable == 0) {
                                list.IsSyncable = 1;
                                Database.Checklists.InsertOrReplace(list, typeof(Checklist));
                            }
                        });
                        // The UI changes run after the database callback has finished, in order:
                        // add the item, update the group title, update the checklist, then rebuild
                        // the list.
                        Device.BeginInvokeOnMainThread(() => { 
                            group.Items.Add(newItem);
                            group.UpdateTitle();
                            view.checklist.UpdateChecklist();
                            view.RebuildList();
                        });
                    }); }
                });
            }
        }

        // ==========================================================================================
        // SHOW OPTIONS FOR A LIST
        // ==========================================================================================
        void BtnMore_Clicked (object sender, EventArgs e) 
        {
            var view = ViewFunctions.GetParentView<ChecklistView>(this);
            var item = BindingContext;
            // Unlike the new-item handler, missing view or context is checked before the
            // guest-user check, so such clicks end silently.
            if (view == null || item == null || !(item is ItemGroup)) { return; }
            if (!User.EnsureNotGuestUser(() => BtnMore_Clicked(sender, e))) { return; }

            var group   = item as ItemGroup;
            var popover = new OptionsView();

            // The popover is placed next to the button that raised the click.
            popover.SetArrowPreference(ArrowDirection.Right, sender as View, 230);
            popover.SetPosition(sender as View);

            var options = new List<string>
            {
                AppResources.Button_RenameGroup, 
                AppResources.Button_CopyGroup, 
                AppResources.Button_ShareGroup, 
                AppResources.Button_DeleteGroup
            };

            // The uncheck option is appended as the fifth entry only when the group has checked
            // items, so case 4 below can occur only then.
            if (group.HasCheckedItems) {
                options.Add (AppResources.Button_UncheckAllItems); 
            }

            // The callback receives the index of the chosen option, or -1 when the popover is
            // dismissed.
            popover.Show (AppResources.PopupBox_Title_GroupOptions, options, (o, which) => {
                switch (which) {
                    case -1:
                        // Cancel
                        break;
                    case 0:
                        // Rename group
                        RenameObject (view, group);
                        break;
                    case 1:
                        // Copy group
                        ChecklistView.Clipboard = group.Copy ();
                        break;
                    case 2:
                        // Share group
                        ShareChecklistGroup (group);
                        break;
                    case 3:
                        // Delete group
                        DeleteObject (view, group);
                        break;
                    case 4:
                        // Uncheck all items
                        UncheckAllItems (view, group);
                        break;
                }
            });    
        }

        //  ==========================================================================================
        // RENAME THE GROUP
        // ==========================================================================================
        void RenameObject (ChecklistView view, ItemGroup group) 
        {
            // The group, its current name and the group label are passed to the view, which
            // handles the rename.
            view.RenameObject (group, group.Name, AppResources.Lbl_Group);
        }

        // ==========================================================================================
        // DELETE THE GROUP
        // ==========================================================================================
        void DeleteObject (ChecklistView view, ItemGroup group) 
        {           
            // As with rename, the group, its name and the group label go to the view, which
            // performs the delete.
            view.DeleteObject (group, group.Name, AppResources.Lbl_Group);
        }

        // ==========================================================================================
        // UNCHECK ALL ITEMS IN A GROUP
        // ==========================================================================================
        void UncheckAllItems (ChecklistView view, ItemGroup group) 
        {
            // Clearing the checks, setting the checklist syncable and updating its row all run
            // inside one Open call on a background task; this method does no UI refresh of its
            // own.
            Task.Run (() => {
                Database.Checklists.Open (true, () => {
                    group.ClearChecks (view.checklist);
                    view.checklist.IsSyncable = 1;
                    Database.Checklists.Update (view.checklist, typeof(Checklist));
                });
            });
        }

        // ==========================================================================================
        // SHARE GROUP
        // ==========================================================================================
        void ShareChecklistGroup (ItemGroup group) 
        {
            Task.Run (() => {
                // The background task only hands the work to the main thread, so the text is built
                // and the share sheet requested on the UI thread.
                Device.BeginInvokeOnMainThread (async () => {
                    var sb = new StringBuilder ();
                    sb.AppendLine ($"{AppResources.Lbl_Group}: {group.Name}");
                    sb.AppendLine ();
                    // The items are copied with ToList before looping, and a null item name
                    // becomes an empty line.
                    foreach (var item in group.Items.ToList ()) { sb.AppendLine (item.Name ?? ""); }
                    await Share.RequestAsync (new ShareTextRequest {
                        Text = sb.ToString (),
                        Title = group.Name ?? ""
                    });
                });
            });
        }

        // ==========================================================================================
        // ADJUST LABEL MARGIN AND ALIGNMENT IF THE CELL SIZE CHANGES
        // ==========================================================================================
        void ContentView_SizeChanged (object sender, EventArgs e)
        {
            // With a width of 360 the name is left-aligned with a right margin of 70; with 500 it
            // is centered with no side margins and a top margin of 7.
            if (Width < 400) {
                LblName.HorizontalOptions = LayoutOptions.Start;
                LblName.Margin = new Thickness (15, 5, 70, 0);
            } else {
                LblName.HorizontalOptions = LayoutOptions.Center;
                LblName.Margin = new Thickness (0, 7, 0, 0);
            }
        }
    }
}
