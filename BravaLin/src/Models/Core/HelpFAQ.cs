/*
 * Loads FAQ headers and their questions from XML and filters them by typed search text. Parse
 * builds headers in document order, attaches each question to the header before it, then replaces
 * List with a copy sorted by Order. The two search methods share one word-matching rule. When
 * nothing matches, they publish a single cached placeholder sized from the first header.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml;
using System.Collections.Generic;

namespace BravaLin.Models.Core
{
    public class HelpFAQ : XmlFile
    {
        public ObservableCollection<HelpHeader> List { get; private set; } = new ObservableCollection<HelpHeader>();
        public ObservableCollection<HelpHeader> SearchedHelpList { get; set; } = new ObservableCollection<HelpHeader>();
        public ObservableCollection<HelpQuestion> SearchedHelpQuestionList { get; set; } = new ObservableCollection<HelpQuestion>();
        /// <summary>
        /// Placeholders are built once and reused, so their Height is the first header's Height at
        /// first use.
        /// </summary>
        HelpHeader noHelpResult;
        HelpQuestion noHelpQuestionResult;


        public HelpFAQ() : base("help2") { }

        public override void Parse(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "faqheader")
                    {
                        string title = reader.GetAttribute("title");
                        int.TryParse(reader.GetAttribute("order"), out int order);
                        // A missing, unparsable or non-positive order becomes -99, so such headers
                        // sort ahead of numbered ones.
                        order = order > 0 ? order : -99;

                        HelpHeader header = new HelpHeader()
                        {
                            HeaderTitle = title,
                            Order = order,
                            Questions = new ObservableCollection<HelpQuestion>()
                        };

                        List.Add(header);
                    }

                    if (reader.Name == "faq")
                    {
                        // Questions that appear before any faqheader element are dropped.
                        if (List.Any())
                        {
                            var header = List.Last();
                            string title = reader.GetAttribute("title");
                            string desc = reader.GetAttribute("desc");

                            header.Questions.Add(new HelpQuestion()
                            {
                                Question = title,
                                Answer = desc
                            });
                        }
                    }
                }
            }
            // OrderBy is stable, so headers with equal Order keep their document order.
            this.List = new ObservableCollection<HelpHeader>(List.OrderBy(x => x.Order));
        }

        /// <summary>
        /// A header matches when any search word longer than two characters occurs in its title,
        /// ignoring case. Example: "map, offline" yields the words map and offline, so the title
        /// "How maps work" matches, while a word like "to" never matches.
        /// </summary>
        public void SearchHeaders(string text)
        {
            var list = new List<HelpHeader>();
            string[] split = text.Split(new[] { ' ', ',', '.' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var help in List)
            {
                foreach (string str in split)
                {
                    if (str.Length > 2 && help.HeaderTitle.ToLower().Contains(str.ToLower()))
                    {
                        list.Add(help);
                        break;
                    }
                }
            }

            if (list.Count == 0)
            {
                // Needs List to hold at least one header, since the placeholder copies its Height.
                if (noHelpResult == null)
                {
                    noHelpResult = new HelpHeader()
                    {
                        HeaderTitle = "No results found.",
                        Answer = "",
                        Height = this.List[0].Height
                    };
                }
                list.Add(noHelpResult);
            }

            lock (SearchedHelpList)
            {
                // The result is replaced with a new collection rather than edited in place.
                SearchedHelpList = new ObservableCollection<HelpHeader>(list);
            }
        }

        /// <summary>
        /// Applies the same matching to the question text of a caller-supplied list; the
        /// placeholder's Height also comes from the first header in List.
        /// </summary>
        public void SearchQuestions(List<HelpQuestion> list, string text)
        {
            var newList = new List<HelpQuestion>();
            string[] split = text.Split(new[] { ' ', ',', '.' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var help in list)
            {
                foreach (string str in split)
                {
                    if (str.Length > 2 && help.Question.ToLower().Contains(str.ToLower()))
                    {
                        newList.Add(help);
                        break;
                    }
                }
            }

            if (newList.Count == 0)
            {
                if (noHelpQuestionResult == null)
                    noHelpQuestionResult = new HelpQuestion()
                    {
                        Question = "No results found.",
                        Height = List[0].Height
                    };
                newList.Add(noHelpQuestionResult);
            }

            lock (SearchedHelpQuestionList)
            {
                SearchedHelpQuestionList = new ObservableCollection<HelpQuestion>(newList);
            }
        }

        /// <summary>
        /// Parse sets only the title, order and questions; Answer and Height are filled in for the
        /// search placeholder.
        /// </summary>
        public class HelpHeader
        {
            public string HeaderTitle { get; set; }
            public int Order { get; set; }
            public ObservableCollection<HelpQuestion> Questions { get; set; }

            public string Answer { get; set; }

            public double Height { get; set; }
        }

        public class HelpQuestion
        {
            public string Question { get; set; }
            public string Answer { get; set; }
            public double Height { get; set; }
        }
    }
}
