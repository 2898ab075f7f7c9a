/*
 * Site content records that post themselves to the wiki server and keep local database rows in
 * step with the reply. Photos and prices build a list of post fields, add the account id, send
 * them to their endpoint, and on an XML success reply swap any local row for one keyed by the id
 * the server returns. Ratings send a score, copy the returned totals onto the site and save them,
 * then clear the stored offline rating. Upload results are set only inside the success handlers,
 * so a true return depends on that handler having run by the time Upload returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Wiki;


namespace BravaLin.Models.Sites
{
    public class SitePhoto : SiteContent
    {
        /// <summary>
        /// Static and settable, so every photo shares one thumbnail size, 200x150 by default (a 4:3
        /// ratio).
        /// </summary>
        public static int ThumbWidth = 200;
        public static int ThumbHeight = 150;

        public string File { get; set; }
        public string Text { get; set; }
        public string Metadata { get; set; }
        public override int Type => TypePhoto;



		/// <summary>
		/// Returns true without posting when the site id is negative, or when a photo with a
		/// negative local Id has no bytes to send. A negative Id is sent as OldId 0.
		/// </summary>
		public bool Upload(bool showAlerts, byte[] bytes)
        {
			// Some versions have an invalid Site ID, leads to 500 exception
			if (SiteId < 0 || (Id < 0 && (bytes == null || bytes.Length == 0)))
				return true;

        	var retVal = false;


			// Text is XML-encoded first and then Base64-encoded, so markup and line breaks reach
			// the server as one opaque field.
			var postData = new List<PostData>
			{
				new PostData(PostDataKeys.OldId, Math.Max(0, Id)),
                new PostData(PostDataKeys.SiteId, SiteId),
                new PostData(PostDataKeys.Time, Time),
                new PostData(PostDataKeys.Text,
                        Core.Encode.ToBase64(Core.Encode.XmlEncode(Text, true))),
			};

            // Metadata is sent only when it is non-empty.
            if (!String.IsNullOrEmpty(Metadata))
				postData.Add(new PostData(PostDataKeys.PhotoMetadata, Metadata));

			Wiki.User.PostAccountId(postData);
            Core.Downloader.ProcessXml(Core.Downloader.PostToString(
				WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostPhoto, postData, bytes, true), (ok) =>
            {
                Databases.Database.Photos.Open(() =>
                {
                    var id = ok.GetXMLString("id").ToInt();

                    // Update file name
                    var file = ok.GetXMLString("file");
                    if (file != null)
                        File = file;

                    // When the server id differs, the row under the old Id is deleted, the item
                    // leaves the uploader cache and the waiting-uploads view is refreshed. For
                    // example, a local -3 that comes back as 57 loses row -3 and becomes 57.
                    if (Id != id)
                    {
                        Databases.Database.Photos.Delete(Id); // Remove any new/old duplicate
                        Wiki.SiteContentUploader.RemoveCache(this);
                        Views.MainMenu.WaitingUploadsView.Current?.UpdateViewModel(4);
                        Id = id; // update new/old
                    }

                    // Any existing row at the new id is deleted before insert so the table holds
                    // one copy. A returned id of 0 means nothing is inserted and retVal stays
                    // false.
                    Databases.Database.Photos.Delete(id);
                    if (Id != 0)
                    {
                        Databases.Database.Photos.Insert(this);
                        retVal = true;
                    }
                });
            }, (fail) =>
            {
                // Remove it from the queue
                // Sites that don't exist will return an error <fail>Site does not exist</fail>
                if (fail == "Ban" || fail.Contains("<delete/>"))
                    if (Id < 0)
                        Databases.Database.Photos.Open(() => { Databases.Database.Photos.Delete(Id); });
            }, () =>
            {
                // The offline warning appears only when alerts were asked for and the site details
                // view exists and is visible.
                if (showAlerts)
                    if (Views.SiteDetails.SiteDetailsView.Current?.IsVisible ?? false)
                        Views.SiteDetails.SiteDetailsView.Current.ShowOfflineWarning("photo");
            });

			return retVal;
		}
	}

	public class SitePrice : SiteContent
    {
		public int Value { get; set; }
		public string Text { get; set; }
		public override int Type => TypePrice;

		/// <summary>
		/// Unlike photos, there is no byte check here. On success retVal becomes true even when the
		/// returned id is 0 and no row is inserted.
		/// </summary>
		public bool Upload(bool showAlerts)
		{
			// Some sites have an invalid <siteid> value which leads to a 500 exception on the server. 
			if (SiteId < 0)
				return true;	

        	var retVal = false;

            var postData = new List<PostData>
            {
				new PostData(PostDataKeys.OldId, Math.Max(0, Id)),
                new PostData(PostDataKeys.SiteId, SiteId),
                new PostData(PostDataKeys.Time, Time),
                new PostData(PostDataKeys.Text,
                    Core.Encode.ToBase64(Core.Encode.XmlEncode(Text, true))),
				new PostData(PostDataKeys.Price, Value),
            };

			Wiki.User.PostAccountId(postData);
            Core.Downloader.ProcessXml(
				Core.Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostPrice, postData, null, true),
                (ok) =>
                {
                    Databases.Database.Prices.Open(() =>
                    {
                        var id = ok.GetXMLString("id").ToInt();

                        if (Id != id)
                        {
                            Databases.Database.Prices.Delete(Id); // Remove any new/old duplicate
                            Id = id;// update new/old
                        }

                        Databases.Database.Prices.Delete(Id);

                        if (Id != 0)
                            Databases.Database.Prices.Insert(this);

                        retVal = true;
                    });
                }, (fail) =>
                {
                    // Remove it from the queue
                    // Sites that don't exist will return an error <fail>Site does not exist</fail>
                    if (fail == "Ban" || fail.Contains("<delete/>"))
                        if (Id < 0)
                        {
                            Databases.Database.Prices.Open(() => { Databases.Database.Prices.Delete(Id); });
                            // Set only after the local row with the negative Id has been deleted
                            // on a ban or delete reply.
                            Id = 0; // Becomes invalid
                        }
                },()=>
                {
                    if (showAlerts)
                        if (Views.SiteDetails.SiteDetailsView.Current?.IsVisible ?? false)
                            Views.SiteDetails.SiteDetailsView.Current.ShowOfflineWarning("price");
                });

			return retVal;
		}
    }

	public class SiteExtras
	{
		/// <summary>
		/// HAS_FLAGS masks the low eight bits that hold the Has* flags below. OTHER_FLAGS covers
		/// bits 8 through 30.
		/// </summary>
		public const int HAS_FLAGS = 0xFF;
		public const int OTHER_FLAGS = 0x7FFFFF00;

		public const int HasComments = 0x1;
		public const int HasPrices = 0x2;
		public const int HasPhotos = 0x4;
	}


	/// <summary>
	/// Rows are keyed by the pair of SiteId and Score.
	/// </summary>
	public class SiteRating
	{
		[PrimaryKey]
		public int SiteId { get; set; }

		[PrimaryKey]
		public int Score { get; set; }

		public int Count { get; set; }
		public int Time { get; set; }

		public void Upload(Site site, Action<int, int> callback)
		{
			// Nothing is posted for a site id of zero or below.
			if (SiteId <= 0)
				return;

            // Score is sent as its absolute value, so -1 and 1 post the same number.
            var postData = new List<PostData>
            {
                new PostData(PostDataKeys.SiteId, SiteId),
                new PostData(PostDataKeys.Score, Math.Abs(Score)),
            };

            Core.Downloader.ProcessXml(Core.Downloader.PostToString(
				WikiSettings.UrlHeader + WikiApiEndpoints.Sites.GetSiteRate, postData, null, true),
				(ok) =>
				{
					// Each field falls back to 0 when it is missing from the reply.
					var score = ok.GetXMLString("score", 0).ToInt();
					var count = ok.GetXMLString("ratings", 0).ToInt();
					var add = ok.GetXMLString("add", 0).ToInt();
					var sub = ok.GetXMLString("sub", 0).ToInt();

					// With no site passed in, the site is looked up by SiteId and may still be
					// null.
					if (site == null)
						site = SiteList.GetSite(SiteId);

					// If score and count values same as current site then leave alone
					if (site != null)
						if (site.Score != score || site.Ratings != count)
						{
							site.Score = score;
							site.Ratings = count;

							Databases.Database.Sites.Open(true, () =>
							{
								Databases.Database.Sites.UpdateSiteRatings(site);
							});
						}

					// Update score information
					Databases.Database.Ratings.Open(true, () =>
					{
						// we need to erase the value.. because it's not just an overwrite operation
						Databases.Database.Ratings.DeleteOfflineRating(SiteId);
					});

					// Remove it from the queue
					Wiki.SiteContentUploader.Remove(this);
                    // The callback gets the add and sub counts from the reply, after the offline
                    // rating and queue entry are removed.
                    callback?.Invoke(add, sub);

					// Count is set to 1 after both success and failure.
					Count = 1;
				}, (fail) =>
				{
					Databases.Database.Ratings.Open(true, () =>
					{
						Databases.Database.Ratings.DeleteOfflineRating(SiteId);
					});
					// A failed post also deletes the offline rating, so it is not queued again.
					Count = 1;
				}, null);
		}
	}

	public class SiteReaction
	{
		public int SiteId { get; set; }
		public string Method { get; set; }
		public int ReactionTypeId { get; set; }
	}

	public class SiteReactionResponseDataContract
	{
		/// <summary>
		/// These attributes map the JSON keys siteId and success for System.Text.Json.
		/// </summary>
		[System.Text.Json.Serialization.JsonPropertyName("siteId")]
		public int SiteId { get; set; }

		[System.Text.Json.Serialization.JsonPropertyName("success")]
		public bool Success { get; set; }
	}

	public class CardinalDirectionModel
	{
		public string DirectionName { get; set; }
		public int Index { get; set; }
		public bool IsOn { get; set; }
	}
}
