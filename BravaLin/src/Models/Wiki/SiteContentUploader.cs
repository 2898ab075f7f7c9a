/*
 * Queues content edited offline (new sites, details, ratings, comments, prices, photos, personal
 * notes) and pushes it to the server on a background task. Queued items with a negative Id have
 * not been accepted by the server yet. Upload handles new sites first, then re-points the other
 * queues from each site's old id to its server id. Only then do the other queues upload, so their
 * rows carry the real id. Init must run before anything else, because it creates every list. The
 * public lists are shared with the upload task and guarded by listLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Views.MainMenu;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
	public static class SiteContentUploader
	{
		/// <summary>
		/// Set when Upload starts and cleared on the main thread after the task ends. While it is
		/// set, further Upload calls do nothing but report true.
		/// </summary>
		public static bool Uploading { get; private set; }

		public static OrderedList<Site> Sites;
		/// <summary>
		/// Objects marked by StartUploading until FinishUploading; IsUploading checks membership.
		/// </summary>
		static List<object> uploadingNow = new List<object>();
		static readonly object listLock = new object();

		/// <summary>
		/// Returns null past the end, so the upload loops stop when another thread has shrunk the
		/// list.
		/// </summary>
		private static T ItemAt<T>(List<T> list, int i) where T : class
		{
			lock (listLock)
				return i < list.Count ? list[i] : null;
		}

		/// <summary>
		/// Gives the database callbacks a copy to enumerate, so changes to the live list from other
		/// threads can't break the foreach.
		/// </summary>
		private static List<T> Snapshot<T>(List<T> list)
		{
			lock (listLock)
				return new List<T>(list);
		}

		/// <summary>
		/// Each Open callback replaces its list with the rows whose Id (Score for ratings) is
		/// negative. PersonalNotes is first loaded from LoadOfflines and then replaced by that
		/// callback.
		/// </summary>
		public static void Init()
		{
			Sites = SiteList.GetEditedSites();
			Details = Database.Details.LoadOfflines();
			PersonalNotes = Database.PersonalNotes.LoadOfflines(User.AccountId);
			Database.PersonalNotes.Open(() =>
			{
				PersonalNotes = Database.PersonalNotes.Select<SitePersonalNote>("Id<0");
			});
			Database.Ratings.Open(() =>
			{
				Ratings = Database.Ratings.Select<SiteRating>("Score<0", 0);
			});
			Database.Comments.Open(() =>
			{
				Comments = Database.Comments.Select<SiteComment>("Id<0 ORDER BY Time ASC", 0);
			});
			Database.Prices.Open(() =>
			{
				Prices = Database.Prices.Select<SitePrice>("Id<0 ORDER BY Time ASC", 0);
			});
			Database.Photos.Open(() =>
			{
				Photos = Database.Photos.Select<SitePhoto>("Id<0 ORDER BY Time ASC", 0);
			});
		}


		public static bool HasOfflineContent
		{
			get
			{
				// Counts are never negative, so the OR is zero only when every queue is empty:
				// 0|2|0 gives 2.
				return (Sites.Count | Details.Count | Ratings.Count | Comments.Count | Prices.Count | Photos.Count | PersonalNotes.Count) != 0;
			}
		}


		/*
		 * Site Details
		 */

		public static List<Site> Details;

		/// <summary>
		/// Counts detail edits on existing sites (positive id) that are not also waiting in the
		/// Sites queue.
		/// </summary>
		public static int CountSiteWithDetails()
		{
			int count = 0;
			foreach (var site in Details)
				if (site.Id > 0 && !IsSiteQueued(site.Id))
					count++;

			return count;
		}
		public static bool IsSiteQueued(int siteId)
		{
			foreach (Site site in Sites)
				if (site.Id == siteId)
					return true;

			return false;
		}


		/*
		 * Uploading 
		 */

		public static void StartUploading(object what)
		{
			uploadingNow.Add(what);
		}

		public static void FinishUploading(object what)
		{
			uploadingNow.Remove(what);
		}

		public static bool IsUploading(object what)
		{
			return uploadingNow.Contains(what);
		}



		/// <summary>
		/// Only unsaved sites (negative id) join the Sites queue. Every site lands in Details at
		/// most once. Upload(null) then runs with alerts on.
		/// </summary>
		public static void Add(Site site)
		{
			lock (listLock)
			{
				if (site.Id < 0)
					Sites.AddOnce(site);

				if (!Details.Contains(site))
					Details.Add(site);
			}
			Upload(null);
		}
		public static List<SiteRating> Ratings;
		/// <summary>
		/// Keeps one rating per site by replacing any earlier one. It does not start an upload.
		/// </summary>
		public static void Add(SiteRating rating)
		{
			lock (listLock)
			{
				for (int i = 0; i < Ratings.Count; i++)
				{
					if (Ratings[i].SiteId == rating.SiteId)
					{
						Ratings[i] = rating;
						return;
					}
				}
				Ratings.Add(rating);
			}
		}


		public static List<SitePersonalNote> PersonalNotes;
		/// <summary>
		/// Replaces any note for the same site. Because a callback is passed, Upload runs with
		/// alerts off.
		/// </summary>
		public static void UpdatePersonalNote(SitePersonalNote personalNote, Action<bool> callback)
		{
			lock (listLock)
			{
				var oldPersonalNote = PersonalNotes.FirstOrDefault(x => x.SiteId == personalNote.SiteId);
				if (oldPersonalNote != null)
					PersonalNotes.Remove(oldPersonalNote);

				PersonalNotes.Add(personalNote);
			}
			Upload(callback);
		}

		public static void Remove(SiteRating rating)
		{
			lock (listLock)
				Ratings.Remove(rating);
		}


		public static List<SiteComment> Comments;
		public static void Add(SiteComment comment)
		{
			lock (listLock)
				Comments.Add(comment);
			Upload(null);
		}


		public static List<SitePrice> Prices;
		public static void Add(SitePrice price)
		{
			lock (listLock)
				Prices.Add(price);
			Upload(null);
		}


		public static List<SitePhoto> Photos;
		public static void Add(SitePhoto photo)
		{
			lock (listLock)
				Photos.Add(photo);
		}


		/// <summary>
		/// Removes the cached item only when the given item's Id is negative; an item with Id 0 or
		/// above is left alone.
		/// </summary>
		public static void RemoveCache(SitePhoto photo)
		{
			lock (listLock)
			{
				var remove = Photos.FirstOrDefault(x => x.Id == photo.Id && photo.Id < 0);
				if (remove != null)
					Photos.Remove(remove);
			}
		}

		public static void RemoveCache(SiteComment comment)
		{
			lock (listLock)
			{
				var remove = Comments.FirstOrDefault(x => x.Id == comment.Id && comment.Id < 0);
				if (remove != null)
					Comments.Remove(remove);
			}
		}

		public static void RemoveCache(SitePrice price)
		{
			lock (listLock)
			{
				var remove = Prices.FirstOrDefault(x => x.Id == price.Id && price.Id < 0);
				if (remove != null)
					Prices.Remove(remove);
			}
		}

		public static void Upload(Action<bool> callback)
		{
			if (Uploading)
			{
				callback?.Invoke(true);
				return;
			}

			Uploading = true;
			// Alerts show only when no callback is passed.
			bool showAlerts = callback == null;
			Task.Run(() =>
			{
				for (int i = 0; i < Sites.Count; i++)
				{
					Site site;
					lock (listLock)
					{
						// Sites may shrink between the loop test and the lock, so the bound is
						// checked again inside it.
						if (i >= Sites.Count)
							break;
						site = Sites[i];
					}
					if(site.Id < 0)
					{
						// Taken before Upload, which replaces Id when the server accepts the site.
						int oldId = site.SafeId;
						site.Upload(showAlerts);
						// A non-negative Id after Upload means the server accepted the site.
						if(site.Id >= 0)
						{
							lock (listLock)
							{
								var index = Sites.IndexOf(site.Id);
								if(index != -1)
								{
									Sites.RemoveAt(index);
									// Keeps the loop from skipping an item. Removing index 2 while
									// i is 2 sets i to 1, and the next pass reads the item that
									// moved into index 2.
									if(index <= i)
										i--;
								}
							}

							// Rows keyed to the id they were written under (SafeId: the version an
							// edit replaces) are deleted and written again under the new id. They are only rewritten when the new id is above
							// zero.
							Database.Details.Open(true, () =>
							{
								Database.Details.UpdateSiteId(oldId, site.Id);
							});

							Database.Ratings.Open(true, () =>
							{
								foreach (var rating in Snapshot(Ratings))
								{
									if (rating.SiteId == oldId)
									{
										Database.Ratings.DeleteOfflineRating(oldId);
										rating.SiteId = site.Id;
										if (rating.SiteId > 0)
										{
											Database.Ratings.UpdateRating(rating);
										}
									}
								}
							});

							Database.OpenContent(true, () =>
							{
								foreach (var comment in Snapshot(Comments))
								{
									if (comment.SiteId == oldId)
									{
										Database.Comments.Delete(comment.Id);
										comment.SiteId = site.Id;
										if (comment.SiteId > 0)
										{
											Database.Comments.InsertOrReplace(comment);
										}
									}
								}

								foreach (var price in Snapshot(Prices))
								{
									if (price.SiteId == oldId)
									{
										Database.Prices.Delete(price.Id);
										price.SiteId = site.Id;
										if (price.SiteId > 0)
										{
											Database.Prices.InsertOrReplace(price);
										}
									}
								}

								foreach (var photo in Snapshot(Photos))
								{
									if (photo.SiteId == oldId)
									{
										Database.Photos.Delete(photo.Id);
										photo.SiteId = site.Id;
										if (photo.SiteId > 0)
										{
											Database.Photos.InsertOrReplace(photo);
										}
									}
								}
							});
						}
					}
				}

				// A detail that uploads is removed and i steps back. A failed one stays queued for
				// the next call.
				for (int i = 0; i < Details.Count; i++)
				{
					var detail = ItemAt(Details, i);
					if (detail == null)
						break;
					if (SiteDetail.Upload(detail))
					{
						lock (listLock)
							Details.Remove(detail);
						i--;
					}
				}

				// Only ratings with a negative Score are sent. A rating whose site can't be found
				// has its offline row deleted.
				for (int i = 0; i < Ratings.Count; i++)
				{
					var rating = ItemAt(Ratings, i);
					if (rating == null)
						break;

					var site = SiteList.GetSite(rating.SiteId);
					if (site != null)
					{
						if (rating.Score < 0)
							rating.Upload(site, (add, sub) => { });
					}
					else
					{
						Database.Ratings.Open(() =>
						{
							Database.Ratings.DeleteOfflineRating(rating.SiteId);
						});
					}
					// A rating leaves the queue when its site is gone or its Count is positive.
					// Otherwise it waits for a later Upload.
					if(site == null || rating.Count > 0)
					{
						lock (listLock)
							Ratings.Remove(rating);
						i--;
					}
				}
				
				for (int i = 0; i < Comments.Count; i++)
				{
					var comment = ItemAt(Comments, i);
					if (comment == null)
						break;
					var site = SiteList.GetSiteThorough(comment.SiteId);
					if (site != null)
						comment.Upload(showAlerts);
					else
					{
						Database.Comments.Open(() =>
						{
							Database.Comments.Delete(comment.Id);
						});
					}
					// A non-negative Id after Upload means the comment was accepted. The same
					// keep-or-drop rule is used for prices, photos and notes below.
					if (site == null || comment.Id >= 0)
					{
						lock (listLock)
							Comments.Remove(comment);
						i--;
					}
				}


				for (int i = 0; i < Prices.Count; i++)
				{
					var price = ItemAt(Prices, i);
					if (price == null)
						break;
					var site = SiteList.GetSiteThorough(price.SiteId);
					if (site != null)
						price.Upload(showAlerts);
					else
					{
						Database.Prices.Open(() =>
						{
							Database.Prices.Delete(price.Id);
						});
					}
					if (site == null || price.Id >= 0)
					{
						lock (listLock)
							Prices.Remove(price);
						i--;
					}
				}


				for (int i = 0; i < Photos.Count; i++)
				{
					var photo = ItemAt(Photos, i);
					if (photo == null)
						break;

					var bytes = FileLoader.ReadFileBytes("photos/" + photo.File, false);
					// A missing or empty photo file is handled like a missing site: the row is
					// deleted and the photo dropped.
					var site = !(bytes == null || bytes.Length == 0) ? SiteList.GetSiteThorough(photo.SiteId) : null;
					if (site != null)
					{
						photo.Upload(showAlerts, bytes);
					}
					else
					{
						Database.Photos.Open(() =>
						{
							Database.Photos.Delete(photo.Id);
						});
					}
					if (site == null || photo.Id >= 0)
					{
						lock (listLock)
							Photos.Remove(photo);
						i--;
					}
				}
				
				// Exceptions in the personal note stage are caught and dropped.
				try
				{
					for (int i = 0; i < PersonalNotes.Count; i++)
					{
						var personalNote = ItemAt(PersonalNotes, i);
						if (personalNote == null)
							break;
						var site = SiteList.GetSiteThorough(personalNote.SiteId);
						if (site != null)
							personalNote.Upload();
						else
						{
							Database.PersonalNotes.Open(() =>
							{
								Database.PersonalNotes.Delete(personalNote.Id);
							});
						}

						if (site == null || personalNote.Id >= 0)
						{
							lock (listLock)
								PersonalNotes.Remove(personalNote);
							i--;
						}
					}
				}
				catch { }
			}).ContinueWith(t =>
			{
				// The continuation runs even if the task faulted. It clears Uploading, refreshes
				// the waiting-uploads view and always reports true.
				Device.BeginInvokeOnMainThread(() =>
				{
					Uploading = false;
					WaitingUploadsView.Current?.UpdateViewModel(15);
					callback?.Invoke(true);
				});
			});
		}
	}
}
