/*
 * Shows every checklist in a scrolling list, seeds the checklist database from a bundled XML
 * resource when no lists exist, and gives a UniqueId to stored lists that have none. The
 * constructor loads the lists and does the seeding or migration on a background task. Only then
 * does it hand itself to LstChecklists as the cell source on the main thread. The
 * ScrollList.ISource members read Checklist.All by row, so the screen shows whatever that
 * collection holds when the cells are reloaded. The new-list and sync buttons change Checklist.All
 * and reload the cells; a back press animates the view out and removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Models.Wiki.Updaters;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChecklistsListView : ContentView, ScrollList.ISource, Models.Core.IBackable
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static ChecklistsListView Current;

        // PUBLIC
        public ChecklistsListView()
        {
            Current = this;

            InitializeComponent();

            // Registering here lets a back press reach OnBackPressed; the entry is removed again
            // when the exit animation finishes.
            BackStack.Add(this);

            Database.Checklists.LoadLists(() =>
            {
                // Everything from here to the SourceDelegate assignment runs on a background task,
                // so seeding and migration stay off the UI thread.
                Task.Run(() =>
                {
                    // An empty Checklist.All is treated as a first run and the lists are seeded
                    // from XML; otherwise existing lists are checked for a missing UniqueId.
                    if (Checklist.All.Count == 0)
                    {
                        string xml = FileLoader.ReadResourceString("Raw/checklist.xml");

                        Database.Checklists.Open(true, () =>
                        {
                            // The reader only checks element names, not nesting depth, so each
                            // group attaches to the last list element read and each item to the
                            // last group read.
                            Models.Checklists.Checklist listToInsert = null;
                            ItemGroup groupToInsert = null;

                            XmlReader xmlReader = XmlReader.Create(new StringReader(xml));
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlReader.Name == "list")
                                    {
                                        listToInsert = new Models.Checklists.Checklist
                                        {
                                            Id = Database.Checklists.GetNewListId(),
                                            Name = xmlReader.GetAttribute("name"),
                                            UniqueId = Database.Checklists.GetUniqueStringId(),
                                            TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow)
                                        };

                                        // Groups are kept ordered by Name using string.CompareTo.
                                        listToInsert.Groups = new OrderedList<ItemGroup, string>(x => x.Name, (a, b) => a.CompareTo(b));
                                        Checklist.All.Add(listToInsert);
                                        // Each record is inserted as soon as it is read, so its
                                        // ids come straight from the database: the group id from
                                        // the list id, and the item id from the list and group
                                        // ids.
                                        Database.Checklists.Insert(listToInsert, typeof(Models.Checklists.Checklist));
                                    }
                                    else if (xmlReader.Name == "group" && listToInsert != null)
                                    {
                                        groupToInsert = new ItemGroup
                                        {
                                            ListId = listToInsert.Id,
                                            ListUniqueId = listToInsert.UniqueId,
                                            UniqueId = Database.Checklists.GetUniqueIntId().ToString(),
                                            Id = Database.Checklists.GetNewGroupId(listToInsert.Id),
                                            TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow),
                                            Name = xmlReader.GetAttribute("name"),
                                        };

                                        listToInsert.Groups.Add(groupToInsert);
                                        Database.Checklists.Insert(groupToInsert, typeof(ItemGroup));
                                    }
                                    else if (xmlReader.Name == "item" && groupToInsert != null)
                                    {
                                        ListItem itemToInsert = new ListItem
                                        {
                                            ListId = listToInsert.Id,
                                            GroupId = groupToInsert.Id,

                                            ListUniqueId = listToInsert.UniqueId,
                                            GroupUniqueId = groupToInsert.UniqueId,
                                            UniqueId = Database.Checklists.GetUniqueIntId().ToString(),
                                            TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow),
                                            Id = Database.Checklists.GetNewItemId(groupToInsert.ListId, groupToInsert.Id),
                                            Name = xmlReader.GetAttribute("name")
                                        };

                                        groupToInsert.Items.Add(itemToInsert);
                                        Database.Checklists.Insert(itemToInsert, typeof(ListItem));
                                    }
                                }
                            }

                            // Runs over a copy of Checklist.All so each seeded list gets
                            // UpdateChecklist once all its groups and items are inserted.
                            foreach (Checklist seededList in Checklist.All.ToList())
                            {
                                seededList.UpdateChecklist();
                            }
                        });
                    }
                    else // Migration uniqueId
                    {
                        // Only lists with a null or empty UniqueId are migrated; lists that
                        // already have one are left untouched.
                        for (int i = 0; i < Checklist.All.Count; i++)
                        {
                            Checklist list = Checklist.All[i];
                            if (String.IsNullOrEmpty(list.UniqueId))
                            {
                                list.UniqueId = Database.Checklists.GetUniqueStringId();
                                list.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

                                // The list is loaded first so its Groups and Items are present
                                // before they are given linking UniqueIds.
                                Database.Checklists.LoadList(list, () =>
                                {
                                    Database.Checklists.Open(true, () =>
                                    {
                                        // Each group and item gets a fresh UniqueId and is linked
                                        // to its parents' UniqueIds, so the three record kinds
                                        // stay connected through the new ids.
                                        for (int j = 0; j < list.Groups.Count; j++)
                                        {
                                            ItemGroup group = list.Groups[j];
                                            group.ListUniqueId = list.UniqueId;
                                            group.UniqueId = Database.Checklists.GetUniqueIntId().ToString();

                                            for (int k = 0; k < group.Items.Count; k++)
                                            {
                                                ListItem item = group.Items[k];
                                                item.ListUniqueId = list.UniqueId;
                                                item.GroupUniqueId = group.UniqueId;
                                                item.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);
                                                item.UniqueId = Database.Checklists.GetUniqueIntId().ToString();
                                                Database.Checklists.Update(item, typeof(ListItem));
                                            }
                                            Database.Checklists.Update(group, typeof(ItemGroup));
                                        }
                                        // The list row is updated last, after all its groups and
                                        // items.
                                        Database.Checklists.Update(list, typeof(Models.Checklists.Checklist));
                                    });
                                });
                            }
                        }
                    }

                    // Assigning SourceDelegate is what makes LstChecklists start calling the
                    // ISource methods, so cells appear only after seeding or migration has been
                    // started.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        LstChecklists.SourceDelegate = this;
                    });
                });
            });

            // Slides the view in from 300 units to the right to 0, over 250 ms with SinOut easing.
            new ViewMotion.MyAnimation(x => TranslationX = x, 300, 0).Commit(this, "Slide", ViewMotion.FrameRate, 250, Easing.SinOut);
        }

        /// <summary>
        /// Lets other views refresh the cells after they change Checklist.All or a checklist.
        /// </summary>
        public void ReloadList()
        {
            LstChecklists.ReloadCells();
        }

        #region IBackable implementation

        public void OnBackPressed()
        {
            // Opacity falls as x rises and TranslationX follows Easing.SinIn scaled by 300; for x
            // = 0.5 that is opacity 0.5 and about 88 units.
            ViewMotion.Animate(this, "Slide", x =>
            {
                Opacity = 1 - x;
                TranslationX = Easing.SinIn.Ease(x) * 300;
            }, 200, () =>
            {
                // Removal waits for the completion callback so the view stays on screen while it
                // fades out.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this);
            });
        }

        #endregion

        private void BtnNewChecklist_Clicked(object sender, EventArgs e)
        {
            // The retry callback calls this handler again with the same arguments; while the check
            // fails, nothing else happens.
            if (!User.EnsureNotGuestUser(() => BtnNewChecklist_Clicked(sender, e)))
            {
                return;
            }

            PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_NewChecklist, AppResources.PopupBox_Message_NewChecklist, null, String.Empty, "", 50, PopupBoxInputType.Text, "Cancel", "Ok", null, null, PopupBoxTransition.Fade, (box, which, text) =>
            {
                // A list is created only for Ok and text with at least one character left
                // after ToSafeText. The stored name is text.Trim(), not the ToSafeText result.
                if (which == PopupBox.Ok && text.ToSafeText(false, false).Length > 0)
                {
                    // The insert runs on a background task; adding to Checklist.All and reloading
                    // the cells happen afterwards on the main thread, where the ISource methods
                    // read the collection.
                    Task.Run(() =>
                    {
                        Checklist list = null;
                        Database.Checklists.Open(true, () =>
                        {
                            // IsSyncable is set to 1 here, unlike the lists seeded from XML, which
                            // leave it unset.
                            list = new Models.Checklists.Checklist
                            {
                                Id = Database.Checklists.GetNewListId(),
                                Name = text.Trim(),
                                UniqueId = Database.Checklists.GetUniqueStringId(),
                                TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow),
                                IsSyncable = 1
                            };
                            Database.Checklists.Insert(list, typeof(Checklist));
                        });

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Checklist.All.Add(list);
                            LstChecklists.ReloadCells();
                        });
                    });
                }
            });
        }


#region ChecklistsList

        /// <summary>
        /// A tapped Checklist opens a ChecklistView after a 100 ms delay and the handler returns
        /// true; any other binding returns false.
        /// </summary>
        private bool LstChecklists_OnCellTapped(ScrollList list, int row, object binding, object viewModel)
        {
            if (binding is Checklist checklist)
            {
                TaskEx.DelayRun(100, () =>
                {
                    MainPageView.Current.AddPopupView(new ChecklistView(checklist));
                });

                return true;
            }

            return false;
        }

        /// <summary>
        /// Rows 0 to Count - 1 map directly onto indexes of Checklist.All in GetCellBinding.
        /// </summary>
        int ScrollList.ISource.GetCellCount(ScrollList view)
        {
            return Checklist.All.Count;
        }

        double ScrollList.ISource.GetCellHeight(ScrollList view, int row)
        {
            return ChecklistCell.CellHeight;
        }

        int ScrollList.ISource.GetCellType(ScrollList view, int row)
        {
            // There is a single cell type, so GetCellView ignores t and always builds a
            // ChecklistCell of fixed height.
            return 0;
        }

        object ScrollList.ISource.GetCellBinding(ScrollList view, int row)
        {
            return Checklist.All[row];
        }

        object ScrollList.ISource.GetCellViewModel(ScrollList view, int row, object binding)
        {
            // The Checklist itself serves as the cell's view model.
            return binding;
        }

        ContentView ScrollList.ISource.GetCellView(ScrollList view, int t)
        {
            return new ChecklistCell();
        }

#endregion

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Widths are capped at 600: a 900-wide view gives 600-wide controls, while a 400-wide
            // view gives 400.
            LstChecklists.WidthRequest = Math.Min(600, Width);
            BtnNewChecklist.WidthRequest = Math.Min(600, Width);
            BtnSyncChecklist.WidthRequest = Math.Min(600, Width);

            Thickness safeZone = Display.GetSafeZone();
            // The grid is inset by the safe zone, while the negative margin stretches BoxBack back
            // out to the full edges behind it.
            GrdMain.Margin = safeZone;
            BoxBack.Margin = new Thickness(-safeZone.Left, -safeZone.Top, -safeZone.Right, -safeZone.Bottom);
        }

        private void ButtonImage_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
        private void BtnSyncChecklist_Clicked(object sender, EventArgs e)
        {
            if (!User.EnsureNotGuestUser(() => BtnSyncChecklist_Clicked(sender, e)))
            {
                return;
            }

            // The loader is hidden on the main thread once FetchData fails or Update reports back.
            BtnSyncChecklist.ShowLoader = true;
            // Update runs only after FetchData succeeds; either failure shows the same "unable to
            // sync" popup.
            ChecklistUpdater.FetchData(fetchDataResult =>
            {
                if (fetchDataResult)
                {
                    ChecklistUpdater.Update(result =>
                    {
                        // The Update result is handled on the main thread because it touches
                        // controls and Checklist.All.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            BtnSyncChecklist.ShowLoader = false;
                            if (!result)
                            {
                                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToSyncChecklist, AppResources.PopupBox_Message_TryAgainLater, null, false);
                                return;
                            }

                            // On success, the whole collection is reloaded from the database with
                            // groups and items, replacing the lists held in memory.
                            Database.Checklists.LoadListsWithGroupsAndItems(lists =>
                            {
                                // The new collection is ordered by Name, like the one built at
                                // seeding.
                                Checklist.All = new OrderedList<Checklist, string>(x => x.Name, (a, b) => a.CompareTo(b), lists.ToList().ToList());

                                // Each reloaded list gets UpdateChecklist before the cells are
                                // reloaded and the success toast is shown.
                                foreach (Checklist list in Checklist.All.ToList())
                                {
                                    list.UpdateChecklist();
                                }

                                LstChecklists.ReloadCells();
                                Toast.Show(MainPageView.Current, AppResources.Toast_ChecklistSuccessfulSynced);
                            });
                        });
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        BtnSyncChecklist.ShowLoader = false;
                        PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToSyncChecklist, AppResources.PopupBox_Message_TryAgainLater, null, false);
                    });
                }
            });
        }
    }
}
