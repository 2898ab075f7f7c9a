/*
 * Stores one text field of a site, identified by site id and a detail type code, and uploads the
 * site's stored detail rows to the wiki server in one post. GetTitle turns the type code into a
 * display label. Upload reads the site's rows from Database.Details and posts them with the
 * account id through Downloader.ProcessXml. Depending on the reply, it then rewrites or clears
 * local rows.
 */
using System;
using System.Collections.Generic;
using SQLite;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.SiteDetails;

namespace BravaLin.Models.Sites
{
	public class SiteDetail
    {
        public const int TypeAddress = 1;
        public const int TypePhone1 = 2;
        public const int TypePhone2 = 3;
        public const int TypeEmail = 4;
        public const int TypeWebsite = 5;
        public const int TypeFacebook = 6;
        public const int TypeVideo = 8;
        public const int TypeDescription = 9;

        [PrimaryKey]
        public int SiteId { get; set; }

        [PrimaryKey]
        public int Type { get; set; }

        public string Text { get; set; }

		/// <summary>
		/// Type 7, and any other code not listed here, falls through to Updated.
		/// </summary>
		public string GetTitle
        {
            get
            {
                if (Type == TypeAddress)
                    return "Address";

                if (Type == TypePhone1)
                    return "Phone";

                if (Type == TypePhone2)
                    return "Secondary Phone";

                if (Type == TypeEmail)
                    return "Email";

                if (Type == TypeWebsite)
                    return "Website";

                if (Type == TypeFacebook)
                    return "Facebook";

                if (Type == TypeVideo)
                    return "Video";

                if (Type == TypeDescription)
                    return "Description";

                return "Updated";
            }
        }

        /// <summary>
        /// Returns false for a null site or a site with a negative id, and true when the site has
        /// no detail rows. Otherwise it returns true only once the success handler or the
        /// ban/delete handler has set retVal.
        /// </summary>
        public static bool Upload(Site site)
        {
            if (site == null || site.Id < 0)
                return false;

            OrderedList<SiteDetail> details = Database.Details.OpenAndSelectWhereSiteId(site.Id);

            if (details.Count == 0)
                return true;

            bool retVal = false;

            var args = new List<PostData>
            {
                new PostData(PostDataKeys.SiteId, site.Id),
            };

            foreach (var detail in details)
            {
                // Each field name is the Text key with the type number appended, so a website
                // detail is posted under the Text key followed by 5.
                args.Add(new PostData(PostDataKeys.Text + detail.Type, Encode.ToBase64(Encode.XmlEncode(detail.Text))));
            }

            User.PostAccountId(args);

            Downloader.ProcessXml(Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostDetails, args, null), (ok) =>
            {
                retVal = true;
                Database.OpenSitesForMain(true, () =>
                {
                    foreach (var detail in details)
                    {
                        // Removes the row stored under the negated type before inserting the
                        // detail; for example, type 3 clears the row with type -3.
                        Database.Details.DeleteDetail(site.Id, -detail.Type);
                        Database.Details.InsertDetail(detail);
                    }
                });
            },
            (fail) =>
            {
                // A ban or a reply containing <delete/> also counts as handled: the negated-type
                // rows are removed, and nothing is inserted.
                if (fail == "Ban" || fail.Contains("<delete/>"))
                {
                    retVal = true;
                    Database.OpenSitesForMain(true, () =>
                    {
                        foreach (var detail in details)
                        {
                            Database.Details.DeleteDetail(site.Id, -detail.Type);
                        }
                    });
                }
            },
            () =>
            {
                // Unlike SiteComment, there is no showAlerts flag here, so the warning appears
                // whenever the view is visible.
                if (SiteDetailsView.Current?.IsVisible ?? false)
                {
                    SiteDetailsView.Current.ShowOfflineWarning("site");
                }
            });

            return retVal;
        }
    }
}
