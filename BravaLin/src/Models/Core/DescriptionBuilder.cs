/*
 * Builds a site's text description from XML templates. Parse keeps one main template and an
 * ordered set of list templates in static fields that all instances share. GetDescription expands
 * each list template into lines, then expands the main template with those lines available.
 * Expansion splits each angle-bracketed command through GetCommand and recurses into the branch
 * the command picks, fixing a/an at every level.
 */
using System.Collections.Generic;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Common.Extensions;
using System.Xml;
using BravaLin.Common;
using System;

namespace BravaLin.Models.Core
{
    public class DescriptionBuilder : XmlFile
    {
        /// <summary>
        /// Document order matters here, because list commands pick entries by position.
        /// </summary>
        static readonly List<string> listTemplates = new List<string>();
        /// <summary>
        /// Stays null until Parse sees a template element, so GetDescription needs Parse to have
        /// run first.
        /// </summary>
        static string mainTemplate = null;

        public DescriptionBuilder() : base("desc/" + WikiSettings.Code) { }

        public override void Parse(XmlReader reader)
        {
            listTemplates.Clear();
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "list")
                        listTemplates.Add(reader.GetAttribute("text"));
                    else if (reader.Name == "template")
                        mainTemplate = reader.GetAttribute("text");
                }
            }
        }

        public static string GetDescription(Site site)
        {
            var lists = new List<string[]>();
            // List templates are expanded without lists, and blank lines are dropped, so each
            // array holds one item per non-empty line.
            foreach (var list in listTemplates)
                lists.Add(ProcessDesc(site, list).Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));

            var desc = ProcessDesc(site, mainTemplate, lists);
            return desc.Trim();
        }


        /// <summary>
        /// Copies literal text up to each '&lt;', appends the command's output and resumes after
        /// its closing '&gt;'. F tests a site flag, T gives or tests the site type, and L joins or
        /// tests a list.
        /// </summary>
        static string ProcessDesc(Site site, string t, List<string[]> lists = null)
        {
            string _new = "";
            int last = 0;
            int i = 0;

            while (i < t.Length)
            {
                if (t[i] == '<')
                {
                    _new += t.Substring(last, i - last);
                    string[] cmds = GetCommand(t, i, out i);

                    int cmdCount = cmds[4].ToInt();
                    if (cmds[0] == "F")
                    {
                        //Format

                        var subCmds = cmds[1].Split(',');
                        if (subCmds.Length == 2)
                        {
                            int flagId = Math.Max(0, Math.Min(2, subCmds[0].ToInt()));
                            // Example: the field "1,3" gives group 1 and flag 8; cmds[2] is
                            // expanded when the site has that flag, otherwise cmds[3]. The group
                            // is clamped to 0..2.
                            int flag = (1 << Math.Max(0, Math.Min(32, subCmds[1].ToInt())));
                            _new += ProcessDesc(site, site.HasFlag(flagId, flag) ? cmds[2] : cmds[3], lists); //2 = True, 3 = False
                        }
                    }
                    else if (cmds[0] == "T")
                    {
                        //Type
                        int typeId = cmds[1].ToInt();
                        // Zero means a name request: "multi" picks the multi form, and "lower" in
                        // either of the first two positions lowercases it, as in "multi,lower".
                        if(typeId == 0)
                        {
                            var subCmds = cmds[1].Split(',');
                            var typeName = subCmds[0] == "multi" ? site.Type.Multi : site.Type.Name;
                            _new += (subCmds[0] == "lower" || (subCmds.Length > 1 && subCmds[1] == "lower")) ? typeName.ToLower() : typeName;
                        }
                        else
                            _new += ProcessDesc(site, (site.Type.Id & typeId) != 0 ? cmds[2] : cmds[3], lists);
                    }
                    else if (cmds[0] == "L" && cmdCount >= 2)
                    {
                        //List
                        var subCmds = cmds[1].Split(',');
                        // An out-of-range index is clamped to the first or last list.
                        var list = lists[Math.Max(0, Math.Min(lists.Count - 1, subCmds[0].ToInt()))];
                        if (subCmds.Length <= 1) //Comma sep list
                        {
                            // Joins items as prose: ["a","b","c"] gives "a, b and c", and a single
                            // item gives only that item.
                            for (int j = 0; j < list.Length; j++)
                            {
                                string end = (j + 1 < list.Length) ? " and " : "";
                                _new += list[j] + ((j + 2 < list.Length) ? ", " : end);
                            }
                        }
                        else if (subCmds[1] == "any")
                            _new += ProcessDesc(site, list.Length > 0 ? cmds[2] : cmds[3], lists);
                    }
                    // i already points past the closing '>', so the command text is never copied
                    // as literal.
                    last = i;
                }
                else
                    i++;
            }
            _new += t.Substring(last, i - last);
            _new = FixAToAn(_new);
            return _new;
        }

        /// <summary>
        /// Turns the article "a" into "an" before a word starting with a vowel or "RV". It needs a
        /// leading space, so an "a" at the very start of the string is unchanged.
        /// </summary>
        static string FixAToAn(string x)
        {
            x = x.Replace(" a a", " an a");
            x = x.Replace(" a A", " an A");
            x = x.Replace(" a e", " an e");
            x = x.Replace(" a E", " an E");
            x = x.Replace(" a i", " an i");
            x = x.Replace(" a I", " an I");
            x = x.Replace(" a o", " an o");
            x = x.Replace(" a O", " an O");
            x = x.Replace(" a u", " an u");
            x = x.Replace(" a U", " an U");
            x = x.Replace(" a RV", " an RV");
            return x;
        }

        /// <summary>
        /// Splits the command that starts at start into up to four colon-separated fields, ignoring
        /// colons inside nested &lt;...&gt; or inside a field that starts with a quote. It strips
        /// those quotes and the final '&gt;'. Example: &lt;F:1,3:yes:no&gt; gives F, 1,3, yes and
        /// no, and slot 4 holds the field count as text.
        /// </summary>
        static string[] GetCommand(string x, int start, out int end)
        {
            int level = 1;
            // Finds the matching '>' by nesting level; end stops one past it and becomes the
            // caller's resume point.
            for (end = start + 1; level > 0; end++)
                if (x[end] == '<') level++;
                else if (x[end] == '>') level--;

            var _return = new string[5] { "", "", "", "", "" };
            int si, ind = 0, depth = 0;
            var hasQuotes = false;
            char quoteStart = '\0';
            for (int i = si = start + 1; i < end; i++)
            {
                if (i == si)
                {
                    hasQuotes = (x[si] == '\'' || x[si] == '"');
                    quoteStart = hasQuotes ? x[si] : '\0';
                }
                else if (hasQuotes && x[i] == quoteStart)
                {
                    hasQuotes = false;
                }
                if (x[i] == '<') depth++;
                else if (x[i] == '>') depth--;
                if (!hasQuotes && depth == 0 && x[i] == ':')
                {
                    _return[ind] = quoteStart == '\0' ? x.Substring(si, i - si) : x.Substring(si + 1, i - si - 2);
                    ind++;
                    si = i + 1;
                }
            }
            if (si != end)
                _return[ind] = quoteStart == '\0' ? x.Substring(si, end - si - 1) : x.Substring(si + 1, end - si - 3);
            ind++;
            _return[4] = ind.ToString();
            return _return;
        }
    }
}
