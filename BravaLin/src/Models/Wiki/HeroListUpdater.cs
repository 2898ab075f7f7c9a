/*
 * Downloads hero records from the wiki site in pages on a background task, stores each one in the
 * hero database, and then reports the result on the UI thread. Each request sends the saved
 * "lastHeroTime", plus an init-list flag when GetInitList is set. The reply's wiki element
 * supplies the next time and a "more" flag, and that time is saved to settings at the closing wiki
 * tag. The loop keeps requesting while a page succeeds and the server reports more.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class HeroListUpdater
    {
        /// <summary>
        /// When set, every request made by Update also asks the server for the initial list.
        /// </summary>
        public static bool GetInitList;
        
        /// <summary>
        /// The callback receives the success flag of the final pass and is invoked on the main
        /// thread.
        /// </summary>
        public static void Update(Action<bool> callback)
        {
            Task.Run(() =>
            {
                var success = true;
                var more = true;
                
                // Example: a reply with time 500 and more 1 saves 500 and loops, so the next
                // request sends 500; a later reply with more 0 ends the loop after that pass.
                while (success && more)
                {
                    // Both flags start false on each pass, so a failed download or a missing wiki
                    // element ends the loop with success false.
                    success = false;
                    more = false;
                    
                    var lastHeroTime = Settings.GetInt("lastHeroTime", 0);

                    var postDatas = new List<PostData>
                    {
                        new PostData(PostDataKeys.LastTime, lastHeroTime)
                    };

                    if (GetInitList)
                    {
                        postDatas.Add(new PostData(PostDataKeys.InitList, 1));
                    }
                    
                    // The stored value is already in postDatas, so this reset only means that a
                    // reply without a nonzero wiki time is not counted as success.
                    lastHeroTime = 0;

                    var xml = Downloader.PostToString(WikiSettings.UrlHeader +
                                                      WikiApiEndpoints.Sites.GetHeroesList,
                        postDatas, null, true);

                    // A null reply, or text that does not begin with an XML declaration, leaves
                    // success false.
                    if (xml != null && xml.StartsWith(@"<?xml "))
                    {
                        Database.Heroes.Open(true, () =>
                        {
                            var reader = XmlReader.Create(new StringReader(xml));
                            
                            try
                            {
                            while (reader.Read())
                            {
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        
                                        switch (reader.Name)
                                        {
                                            case "hero":
                                                
                                                var hero = new SiteHero
                                                {
                                                    SiteId = reader.GetAttribute("site").ToInt(),
                                                    PhotoId = reader.GetAttribute("photo").ToInt(),
                                                    File = reader.GetAttribute("file")
                                                };

                                                Database.Heroes.InsertHero(hero);
                                                break;
                                            case "wiki":
                                                // This time is only saved once the closing wiki tag
                                                // is read below.
                                                lastHeroTime = reader.GetAttribute("time").ToInt();
                                                more = reader.GetAttribute("more").ToInt() == 1;
                                                break;
                                        }
                                        
                                        break;
                                    case XmlNodeType.EndElement:
                                        
                                        // A zero time leaves both the stored time and success
                                        // unchanged.
                                        if (reader.Name == "wiki" && lastHeroTime != 0)
                                        {
                                            Settings.Set("lastHeroTime",
                                                lastHeroTime);
                                            Settings.Commit();

                                            success = true;
                                        }
                                        
                                        break;
                                }
                            }
                            }
                            catch (XmlException)
                            {
                                // A page that cannot be parsed ends the read here; success keeps its value.
                            }
                        });
                    }
                }
                
                // Runs once the loop stops, whether the last pass succeeded or failed.
                Device.BeginInvokeOnMainThread(() =>
                {
                    callback.Invoke(success);
                });
            });
        }
    }
}
