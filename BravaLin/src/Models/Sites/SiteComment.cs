/*
 * Sends one site comment to the wiki server and updates the local comments table to match the
 * server's answer. Upload builds the post fields from the comment and adds the account id. It then
 * gives Downloader.ProcessXml three handlers: success stores the comment under the id the server
 * returns, a ban or delete reply drops a comment that exists only locally, and the offline handler
 * may warn the visible site details view.
 */
using System;
using SQLite;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.SiteDetails;
using System.Collections.Generic;

namespace BravaLin.Models.Sites
{
	public class SiteComment : SiteContent
    {
		public int LinkId { get; set; }

        [MaxLength(1000)]
        public string Text { get; set; }

        public override int Type => TypeComment;

        /// <summary>
        /// A site with a negative id is skipped and reported as success without posting. Otherwise
        /// the result stays false unless the success handler stores the comment under a nonzero id.
        /// </summary>
        public bool Upload(bool showAlerts)
        {
            if (SiteId < 0)
                return true;

            bool retVal = false;

            var args = new List<PostData>
            {
                new PostData(PostDataKeys.OldId, Math.Max(0, Id)),
                new PostData(PostDataKeys.SiteId, SiteId),
                new PostData(PostDataKeys.Time, Time),
                new PostData(PostDataKeys.Text, Encode.ToBase64(Encode.XmlEncode(Text, false))),
            };

            Wiki.User.PostAccountId(args);

            Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostComment, args, null), (ok) =>
            {
                Database.Comments.Open(() =>
                {
                    int id = ok.GetXMLString("id", 0).ToInt();

                    // When the server assigns a different id, the row under the old local id is
                    // removed before the object takes the new id.
                    if (Id != id)
                    {
                        Database.Comments.Delete(Id);
                        Id = id;
                    }

                    // Clears any row already stored under the final id so the Insert below does
                    // not clash on the primary key.
                    Database.Comments.Delete(Id);

                    // An id of 0 from the server leaves the comment out of the table, and Upload
                    // returns false.
                    if (Id != 0)
                    {
                        Database.Comments.Insert(this);
                        retVal = true;
                    }
                });
            },
            (fail) =>
            {
                if (fail == "Ban" || fail.Contains("<delete/>"))
                {
                    // Only a comment with a negative id is removed; a comment that already has a
                    // server id is kept after a ban or delete reply.
                    if (Id < 0)
                    {
                        Database.Comments.Open(() => Database.Comments.Delete(Id));
                        Id = 0;
                    }
                }
            },
            () =>
            {
                if (showAlerts)
                {
                    if (SiteDetailsView.Current?.IsVisible ?? false)
                    {
                        SiteDetailsView.Current.ShowOfflineWarning("comment");
                    }
                }
            });

            return retVal;
        }
	}
}
