using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Sites;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// The fee descriptions offered when adding a price, from the server's "price" document:
    /// &lt;prefab id="" types="" below="" name="" /&gt; elements, types being the site types the
    /// description suits and below the id of the one listed above it.
    /// </summary>
    public class PricePrefabs : XmlFile
    {
        public List<PricePrefab> List { get; } = new List<PricePrefab>();

        public PricePrefabs() : base("price") { }

        public override void Parse(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "prefab")
                {
                    List.Add(new PricePrefab
                    {
                        Id = reader.GetAttribute("id").ToInt(),
                        Types = reader.GetAttribute("types").ToInt(),
                        Below = reader.GetAttribute("below").ToInt(),
                        Name = reader.GetAttribute("name") ?? ""
                    });
                }
            }
        }

        /// <summary>
        /// The descriptions for a site type in list order: each follows the one its Below names.
        /// </summary>
        public List<PricePrefab> GetPrefabs(int typeId)
        {
            var prefabs = List.Where(x => (x.Types & typeId) != 0).ToList();
            var sorted = new List<PricePrefab>();
            int below = 0;
            while (prefabs.Count > 0)
            {
                var next = prefabs.FirstOrDefault(x => x.Below == below) ?? prefabs[0];
                sorted.Add(next);
                prefabs.Remove(next);
                below = next.Id;
            }
            return sorted;
        }

        /// <summary>
        /// Lets the user pick a description for the site type; those already used (but the
        /// current one) are left out. The callback gets the chosen name.
        /// </summary>
        public void SelectPrefabs(int typeId, string current, List<string> used, Action<string> callback)
        {
            Load();
            var names = GetPrefabs(typeId).Select(x => x.Name)
                .Where(x => x == current || used == null || !used.Any(u => string.Equals(u.Trim(), x, StringComparison.OrdinalIgnoreCase)))
                .ToArray();

            PopupBox.List(MainPageView.Current, AppResources.Button_ChooseADescription, null, names, Array.IndexOf(names, current), AppResources.Button_Cancel, PopupBoxTransition.Bottom, (box, which, text) =>
            {
                if (which != PopupBox.Cancel) callback?.Invoke(names[which]);
            });
        }
    }
}
