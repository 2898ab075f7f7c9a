/*
 * Shows one checklist as a sliding popup whose scroll list is a flat row list of groups, items and
 * spacers, and lets the user add, paste, rename, delete and check items and collapse groups.
 * RebuildList turns checklist.Groups into the items list, filtered by search text and HideChecked,
 * and the ScrollList.ISource members read that list to count, size and create cells. Each edit
 * changes the in-memory models, writes to Database.Checklists on a background task inside
 * Open(true, ...), and sets the checklist's IsSyncable to 1. The view joins BackStack on creation
 * and leaves it when the closing animation ends.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

namespace BravaLin.Views.Checklists
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChecklistView : ContentView, ScrollList.ISource, IBackable
	{
		/// <summary>
		/// Static, so the setting is shared by every ChecklistView; both RebuildList and
		/// UpdateGroupTitle read it.
		/// </summary>
		public static bool HideChecked { get; set; }
		public Checklist checklist;

		/// <summary>
		/// Holds a group waiting to be pasted. PasteGroup takes it and sets it back to null, so
		/// each copied group can be pasted once.
		/// </summary>
		public static ItemGroup Clipboard { get; set; }
		/// <summary>
		/// Flattened rows. Each entry is an ItemGroup header, a ListItem, or a plain object that
		/// acts as a spacer after each group. For example, group A expanded with items a1 and a2,
		/// then group B collapsed, gives [A, a1, a2, spacer, B, spacer].
		/// </summary>
		readonly List<object> items = new List<object>();

		public ChecklistView(Checklist checklist)
		{
			this.checklist = checklist;

			InitializeComponent();

			BackStack.Add(this);

			BindingContext = checklist;

			// The list source is attached only in the load callback, so the list asks for cells
			// only after the groups have loaded.
			Database.Checklists.LoadList(checklist, () =>
			{
				LstChecklist.SourceDelegate = this;
				RebuildList();
			});

			new ViewMotion.MyAnimation(x =>
			{
				TranslationY = x;
			},300,0).Commit(this, "Slide", ViewMotion.FrameRate, 250, Easing.SinOut);
		}

		public void OnBackPressed()
		{
			// Fades out and eases the view downward. It leaves BackStack and is removed as a popup
			// only in the completion callback, after the animation has run.
			ViewMotion.Animate(this, "Slide", x =>
			{
				Opacity = 1 - x;
				TranslationY = Easing.SinIn.Ease(x) * 300;
			}, 200, () =>
			{
				BackStack.Remove(this);
				MainPage.MainPageView.Current.RemovePopupView(this, true);
			});
		}

		public void RebuildList()
		{
			items.Clear();

			// In search mode a group is shown only if at least one of its items matches the search
			// text without case and is not hidden by HideChecked. A collapsed group that matches
			// still shows its header and spacer, but none of its items.
			if (!string.IsNullOrWhiteSpace(TxtSearch.Text))
			{
				foreach (var g in checklist.Groups)
				{
					if (g.Items.ToList().Any(x => (!HideChecked || !x.IsChecked) && x.Name.ToLower().Contains(TxtSearch.Text.ToLower())))
					{
						items.Add(g);
						if (!g.IsCollapsed)
						{
							foreach (var i in g.Items)
							{
								if (HideChecked && i.IsChecked) continue;
								if (i.Name.ToLower().Contains(TxtSearch.Text.ToLower())) items.Add(i);
							}
						}
						items.Add(new object());
					}
				}
			}
			else
			{
				foreach (var g in checklist.Groups)
				{
					items.Add(g);
					if (!g.IsCollapsed)
					{
						foreach (var i in g.Items)
						{
							if (HideChecked && i.IsChecked) continue;
							items.Add(i);
						}
					}
					items.Add(new object());
				}
			}
			LstChecklist.ReloadCells();
			// The label shows only while searching and no group matched. Without a search, every
			// group adds at least a header and a spacer row.
			LblNoMatchFound.IsVisible = items.Count <= 0 && !string.IsNullOrWhiteSpace(TxtSearch.Text);
		}

		void BtnNewGroup_Clicked(object sender, EventArgs e)
		{
			// A guest user is stopped here. The handler itself is passed as the callback, so the
			// action can run again afterwards.
			if (!User.EnsureNotGuestUser(() => BtnNewGroup_Clicked(sender, e))) return;

			// The neutral Paste button is offered only while Clipboard holds a group.
			PopupBox.Input(MainPage.MainPageView.Current, AppResources.PopupBox_Title_NewGroup, AppResources.PopupBox_Message_NewGroup, null, string.Empty, AppResources.Lbl_GroupName, 50, 
				PopupBoxInputType.Normal, AppResources.Button_Cancel, AppResources.Button_Ok, null, Clipboard == null ? null : AppResources.Button_Paste, PopupBoxTransition.Fade, (box, which, text) =>
			{
				if (which == PopupBox.Ok)
				{
					// The name is passed through ToSafeText and trimmed. A name that is empty
					// after this is ignored without any message.
					var name = text.ToSafeText(false).Trim();
					if (name.Length > 0)
					{
						Task.Run(() =>
						{
							ItemGroup group = null;
							// The new group gets its unique id, timestamp and per-list Id from
							// Database.Checklists inside the Open callback.
							Database.Checklists.Open(true, () =>
							{
								group = new ItemGroup
								{
									ListId = checklist.Id,
									ListUniqueId = checklist.UniqueId,
									UniqueId = Database.Checklists.GetUniqueIntId().ToString(),
									TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow),
									Id = Database.Checklists.GetNewGroupId(checklist.Id),
									Name = name
								};
								Database.Checklists.Insert(group, typeof(ItemGroup));

								checklist.IsSyncable = 1;
								Database.Checklists.Update(checklist, typeof(Checklist));
							});

							// Model and list changes go back to the main thread. The new header's
							// row index is looked up after RebuildList, so the list scrolls to the
							// rebuilt position.
							Device.BeginInvokeOnMainThread(() =>
							{
								checklist.Groups.Add(group);
								RebuildList();
								LstChecklist.ScrollToCell(items.IndexOf(group), true);
							});
						});
					}
				}
				else if (which == PopupBox.Neutral)
				{
					PasteGroup();
				}
			});
		}

		public void PasteGroup()
		{
			if (Clipboard == null) return;

			// The group is copied to a local and the Clipboard is cleared before the background
			// work, so a second paste does nothing.
			var group = Clipboard;
			Clipboard = null;

			Task.Run(() =>
			{
				Database.Checklists.Open(true, () =>
				{
					// The pasted group gets a fresh identity inside this checklist. Its Id must be
					// set before the item loop, because each item's GroupId is copied from
					// group.Id.
					group.ListId = checklist.Id;
					group.ListUniqueId = checklist.UniqueId;
					group.UniqueId = Database.Checklists.GetUniqueIntId().ToString();
					group.Id = Database.Checklists.GetNewGroupId(checklist.Id);
					group.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

					Database.Checklists.Insert(group, typeof(ItemGroup));

					foreach (var item in group.Items)
					{
						item.ListId = checklist.Id;
						item.GroupId = group.Id;
						item.ListUniqueId = checklist.UniqueId;
						item.GroupUniqueId = group.UniqueId;
						item.UniqueId = Database.Checklists.GetUniqueIntId().ToString();
						item.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);
						// Every item gets new ids and a timestamp, and is inserted as a separate
						// row under the new group.
						item.Id = Database.Checklists.GetNewItemId(checklist.Id, group.Id);
						Database.Checklists.Insert(item, typeof(ListItem));
					}

					checklist.IsSyncable = 1;
					Database.Checklists.Update(checklist, typeof(Checklist));
				});

				Device.BeginInvokeOnMainThread(() =>
				{
					checklist.Groups.Add(group);
					checklist.UpdateChecklist();
					RebuildList();
					LstChecklist.ScrollToCell(items.IndexOf(group), true);
				});
			});
		}

		/// <summary>
		/// Returns true when the tap was handled, for a group header or an item, and false for
		/// spacer rows.
		/// </summary>
		bool LstChecklist_OnCellTapped(ScrollList list, int row, object binding, object viewModel)
		{
			if (binding is ItemGroup group)
			{
				// The collapse state changes in memory and the rows rebuild at once, while the
				// group is saved in the background. Both IsCollapsed and IsExpanded are raised so
				// bindings to either one refresh.
				group.IsCollapsed = !group.IsCollapsed;
				group.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

				group.OnPropertyChanged(nameof(group.IsCollapsed));
				group.OnPropertyChanged(nameof(group.IsExpanded));

				RebuildList();

				Task.Run(() =>
				{
					Database.Checklists.Open(true, () =>
					{
						Database.Checklists.InsertOrReplace(group, typeof(ItemGroup));
					});
				});
				return true;
			}

			if (binding is ListItem item)
			{
				// No rebuild happens here. UpdateGroupTitle rebuilds only when HideChecked is on
				// and the group is expanded, because then the toggled item must appear or
				// disappear.
				item.IsChecked = !item.IsChecked;
				item.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

				item.OnPropertyChanged(nameof(item.IsChecked));

				UpdateGroupTitle(item.GroupId);

				checklist.UpdateChecklist();
				checklist.IsSyncable = 1;

				Task.Run(() =>
				{
					Database.Checklists.Open(true, () =>
					{
						Database.Checklists.Update(checklist, typeof(Checklist));
						Database.Checklists.InsertOrReplace(item, typeof(ListItem));
					});
				});
				return true;
			}

			return false;
		}

		/// <summary>
		/// Refreshes the title of the first group whose Id matches, then stops searching.
		/// </summary>
		void UpdateGroupTitle(int groupId)
		{
			foreach (var g in checklist.Groups)
			{
				if (g.Id != groupId) continue;
				g.UpdateTitle();
				if (HideChecked && !g.IsCollapsed) RebuildList();
				break;
			}
		}

		public void RenameObject(object binding, string current, string type)
		{
			// The input box is filled with the current name. The type text is added to the rename
			// title.
			PopupBox.Input(MainPage.MainPageView.Current, AppResources.PopupTitle_Title_Rename + " " + type, null, null, current, "", 50, PopupBoxInputType.Normal, "Cancel", "Ok", null, null, 
				PopupBoxTransition.Fade, (box, which, text) =>
			{
				if (which == PopupBox.Ok)
				{
					var name = text.ToSafeText(false).Trim();
					if (name.Length > 0)
					{
						Task.Run(() => 
						{
							Database.Checklists.Open(true, () =>
							{
								// The model is changed and saved on the background task. The
								// property-change event is sent back to the main thread so the
								// bound cells refresh there.
								switch (binding)
								{
									case ItemGroup group:
										group.Name = name;
										group.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

										Database.Checklists.InsertOrReplace(group, typeof(ItemGroup));
										Device.BeginInvokeOnMainThread(() => group.OnPropertyChanged(nameof(group.Name)));
										break;

									case ListItem item:
										item.Name = name;
										item.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

										Database.Checklists.InsertOrReplace(item, typeof(ListItem));
										Device.BeginInvokeOnMainThread(() => item.OnPropertyChanged(nameof(item.Name)));
										break;
								}

								checklist.IsSyncable = 1;
								Database.Checklists.Update(checklist, typeof(Checklist));
							});
						});
					}
				}
			});
		}

		public void DeleteObject(object binding, string current, string type)
		{
			PopupBox.Question(MainPage.MainPageView.Current, AppResources.PopupTitle_Title_Delete + " " + type + "?", string.Format(AppResources.PopupBox_Message_DeleteChecklistPermanentlyQuestion, current),
				null, null, AppResources.Button_Cancel, AppResources.Button_Delete, null, null, false, PopupBoxTransition.Fade, (box, which, text) =>
				{
					if (which == PopupBox.Ok) 
					{
						Task.Run(() =>
						{
							Database.Checklists.Open(true, () =>
							{
								// The row is soft-deleted in the database. The in-memory removal
								// follows on the main thread once Open has returned.
								switch (binding)
								{
									case ItemGroup group:
										Database.Checklists.SoftDeleteGroup(group);
										break;

									case ListItem item:
										Database.Checklists.SoftDeleteItem(item);
										break;
								}

								checklist.IsSyncable = 1;
								Database.Checklists.Update(checklist, typeof(Checklist));
							});

							Device.BeginInvokeOnMainThread(() =>
							{
								switch (binding)
								{
									case ItemGroup group:
										checklist.Groups.Remove(group);
										break;

									case ListItem item:
										{
											// The item is removed from the group whose Id equals
											// its GroupId, and that group's title is refreshed.
											foreach (var g in checklist.Groups)
											{
												if (g.Id != item.GroupId) continue;
												g.Items.Remove(item);
												g.UpdateTitle();
												break;
											}
										}
										break;
								}

								checklist.UpdateChecklist();
								RebuildList();
							});
						});
					}
				});
		}

		#region Touch List implementation

		int ScrollList.ISource.GetCellCount(ScrollList view)
		{
			return items.Count;
		}

		object ScrollList.ISource.GetCellBinding(ScrollList view, int row)
		{
			return items[row];
		}

		object ScrollList.ISource.GetCellViewModel(ScrollList view, int row, object binding)
		{
			return binding;
		}

		/// <summary>
		/// The row height depends on the type of the binding. Any row that is not an item or a
		/// group is a spacer.
		/// </summary>
		double ScrollList.ISource.GetCellHeight(ScrollList view, int row)
		{
			if (items[row] is ListItem) return ListItemCell.CellHeight;
			if (items[row] is ItemGroup) return ItemGroupCell.CellHeight;
			return SpacerCell.CellHeight;
		}

		/// <summary>
		/// These type codes, 1 for an item, 2 for a group and 0 otherwise, must match the cases in
		/// GetCellView.
		/// </summary>
		int ScrollList.ISource.GetCellType(ScrollList view, int row)
		{
			if (items[row] is ListItem) return 1;
			if (items[row] is ItemGroup) return 2;
			return 0;
		}

		/// <summary>
		/// t is a code from GetCellType. Any code other than 1 or 2 gets a spacer cell.
		/// </summary>
		ContentView ScrollList.ISource.GetCellView(ScrollList view, int t)
		{
			switch (t)
			{
				case 1: return new ListItemCell();
				case 2: return new ItemGroupCell();
			}

			return new SpacerCell();
		}

		#endregion

		#region Events

		void ButtonImage_Clicked(object sender, EventArgs e)
		{
			OnBackPressed();
		}

		void ContentView_SizeChanged(object sender, EventArgs e)
		{
			// The content width is capped at 600 so the list does not stretch across wide screens.
			BtnNewGroup.WidthRequest = Math.Min(600, Width);
			LstChecklist.WidthRequest = Math.Min(600, Width);
			TxtSearch.WidthRequest = Math.Min(600, Width);
			LblNoMatchFound.WidthRequest = Math.Min(600, Width);

			// The main grid is inset by the safe zone on the left, top and right. The background
			// box takes negative margins so it still covers the area behind the insets.
			var safe = Display.GetSafeZone();
			GrdMain.Margin = new Thickness(safe.Left, safe.Top, safe.Right, 0);
			BoxBack.Margin = new Thickness(-safe.Left, -safe.Top, -safe.Right, -safe.Bottom);
		}

		/// <summary>
		/// Every text change rebuilds all the rows from checklist.Groups.
		/// </summary>
		void TxtSearch_TextChanged(object sender, TextChangedEventArgs e)
		{
			RebuildList();
		}

		#endregion

	}
}
