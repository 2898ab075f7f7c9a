/*
 * Shows one checklist row and its options menu. The more button opens a popup with rename, uncheck
 * all (only while some items are checked), share and delete, and the chosen entry's id picks a
 * handler. Rename and uncheck set the list as syncable and save it through the checklist database
 * on a background task. Delete soft-deletes the list and reloads the enclosing list view. Share
 * loads the list's groups and items first, then builds plain text on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Extensions;
using Device = Xamarin.Forms.Device;

namespace BravaLin.Views.Checklists
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChecklistCell : ContentView
	{
		public static double CellHeight = Display.Round(80);

		public ChecklistCell()
		{
			InitializeComponent();

			if (Device.RuntimePlatform == "UWP")
			{
				BtnOptions.Margin = new Thickness(0, 4, 10, 0);
			}
		}

		private void BtnMore_Clicked(object sender, EventArgs e)
		{
			if (BindingContext != null && BindingContext is Checklist)
			{
				// For a guest user this returns false and the click stops here; the callback
				// passed in repeats this same click.
				if (User.EnsureNotGuestUser(() => { BtnMore_Clicked(sender, e); }) == false)
				{
					return;
				}

				var list = BindingContext as Checklist;

				var opt = new OptionsView();

				opt.SetArrowPreference(ArrowDirection.DiagonalUp, sender as View, 230);
				opt.SetPosition(sender as View);

				// Each entry pairs a fixed action id with its label. The popup reports only a
				// position, so the handler reads the id from items[which]. Since the uncheck entry
				// is optional, positions shift: with nothing checked, position 1 is Share (id 2),
				// not Uncheck.
				var items = new List<(int,string)>
				{
					(0,AppResources.Button_RenameChecklist),
				};

				if (list.TotalChecked > 0)
				{
					items.Add((1, AppResources.Button_UncheckAllItems));
				}

                items.Add((2, AppResources.Button_ShareChecklist));

                items.Add((99, AppResources.Button_DeleteChecklist));

				opt.Show(AppResources.PopupBox_Title_ChecklistOptions, items.Select(x => x.Item2).ToList(), (o,which) =>
				{
					// -1 means the popup closed without a choice.
					if (which == -1)
					{
						return;
					}

					if (items[which].Item1 == 0)
					{
						RenameChecklist(list);
					}
					else if (items[which].Item1 == 99)
					{
						DeleteChecklist(list);
					}
					else if (items[which].Item1 == 1)
					{
						UncheckAllItems(list);
					}
					else if (items[which].Item1 == 2)
					{
						ShareChecklist(list);
					}
				});
			}
		}

		void RenameChecklist(Checklist list)
		{
			PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_RenameChecklist, null, null, list.Name, "", 64, PopupBoxInputType.Default, "Cancel", "Ok", null, null, PopupBoxTransition.Default, (box, which2, text) =>
			{
				if (which2 == PopupBox.Ok)
				{
					var t = text.ToSafeText(false);
					// Names that are empty after cleaning, or unchanged, are dropped, so nothing
					// is saved and the sync flag stays as it was.
					if (t.Length > 0 && t != list.Name)
					{
						list.Name = t;
						list.IsSyncable = 1;
						list.TimestampEpoch = Database.Checklists.GetTimestampEpoch(DateTime.UtcNow);

						// The row is notified here, before the background save finishes.
						list.OnPropertyChanged(nameof(list.Name));

						System.Threading.Tasks.Task.Run(() =>
						{
							Database.Checklists.Open(true, () =>
							{
								Database.Checklists.Update(list, typeof(Checklist));
							});
						});
					}
				}
			});
		}

		void UncheckAllItems(Checklist list)
		{
			System.Threading.Tasks.Task.Run(() =>
			{
				list.IsSyncable = 1;
				list.ResetChecks();

				Database.Checklists.Open(true, () =>
				{
					Database.Checklists.Update(list, typeof(Checklist));
				});
			});
		}

		void DeleteChecklist(Checklist list)
		{
			PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_DeleteChecklistQuestion, string.Format(AppResources.PopupBox_Message_DeleteChecklistPermanentlyQuestion, list.Name), null, null, AppResources.Button_No, AppResources.Button_Delete, null, null, false, PopupBoxTransition.Default, (b, w, t) =>
			{
				if (w == PopupBox.Ok)
				{
					Database.Checklists.SoftDeleteList(list);

					// Walks up the view tree to the hosting list. It is null when there is no such
					// parent, and then the reload is skipped.
					var cp = this.GetParentView<ChecklistsListView>();

					cp?.ReloadList();
				}
			});
		}

		void ShareChecklist(Checklist list)
		{
			System.Threading.Tasks.Task.Run(() =>
			{
				// The text is built inside the callback so that Groups and Items are filled in
				// first. The share request itself must run on the main thread.
				Database.Checklists.LoadList(list, () =>
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						var sb = new System.Text.StringBuilder();
						sb.AppendLine($"{AppResources.Lbl_Checklist}: {list.Name}");
						sb.AppendLine();
						foreach (var grp in list.Groups.ToList())
						{
							sb.AppendLine($"{AppResources.Lbl_Group}: {grp.Name}");
							foreach (var item in grp.Items.ToList())
							{
								sb.AppendLine(item.Name ?? "");
							}
							sb.AppendLine();
						}


						await Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareTextRequest
						{
							Text = sb.ToString(),
							Title = list.Name ?? "",
						});
					});
				});
			});
		}

		void Label_SizeChanged(object sender, System.EventArgs e)
		{
			// The checked label's right margin is the sender label's width plus 25, which keeps
			// the two labels from overlapping.
			LblChecked.Margin = new Thickness(LblChecked.Margin.Left, LblChecked.Margin.Top, (sender as Label).Width + 25, 0);
		}
	}
}
