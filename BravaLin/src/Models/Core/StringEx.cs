using System;
using System.Collections.Generic;
using System.Linq;

namespace BravaLin.Models.Core
{
    public static class StringEx
    {
        public static int StrLength(this string s)
        {
            if (s == null)
                return 0;
            return s.Length;
        }

        public static long ToLong(this string s)
        {
            if (s == null || s.Length == 0)
                return 0;

            long i = 0;
            long retVal;
            int j;
            // Reads at most 18 characters, sign included, which keeps the result within long
            // range. "-42x" stops at 'x' and gives -42, and a non-digit first character gives 0.
            var len = System.Math.Min(s.Length, 18);

            if (s[0] == '-')
            {
                retVal = -1;
                j = 1;
            }
            else
            {
                retVal = 1;
                j = 0;
            }
            for (; j < len; j++)
            {
                if (s[j] >= '0' && s[j] <= '9')
                {
                    i *= 10;
                    i += s[j] - '0';
                }
                else break;
            }

            return i * retVal;
        }

        public static int ToInt(this string s)
        {
            return (int)ToLong(s);
        }

        public static double ToDouble(this string s)
        {
            if (s == null || s.Length == 0)
                return 0;

            double retVal = 0;
            double multiplier;
            int i;
            // Stays -1 until a '.' or ',' is seen. It then becomes 1 and is multiplied by 10 for
            // each later digit, so it ends up as the divisor for the fractional part.
            var decimalFit = -1;
            var len = s.Length;
            if (len == 0) return 0;

            if (s[0] == '-')
            {
                multiplier = -1;
                i = 1;
            }
            else
            {
                i = 0;
                multiplier = 1;
            }

            int c;
            for (; i < len; i++)
            {
                c = s[i];
                // Characters other than digits and separators are skipped and do not end the
                // number: "1 000" reads as 1000.
                if (c >= '0' && c <= '9')
                {
                    retVal *= 10;
                    retVal += c - '0';
                    if (decimalFit == -1)
                        continue;
                    decimalFit *= 10;
                    // Stops after six fractional digits: "1.23456789" is read as 1234567 / 1000000
                    // = 1.234567.
                    if (decimalFit == 1000000)
                        break;
                }
                else if (c == '.' || c == ',')
                {
                    // A second separator ends parsing, so "1,234.5" reads as 1.234.
                    if (decimalFit != -1)
                        break;
                    decimalFit = 1;
                }
            }
            retVal *= multiplier;
            if (decimalFit == -1)
                return retVal;
            return retVal / decimalFit;
        }

        public static string ToTitleCase(this string s)
        {
            // Null input throws. Runs of spaces collapse to one, and each word gets an upper-case
            // first letter and a lower-case rest, so "  hELLO   world" becomes "Hello World".
            var words = s.ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var str = "";
            for (int i = 0; i < words.Length; i++)
                str += words[i].Substring(0, 1) + words[i].Substring(1).ToLower() + " ";

            return str.Trim();
        }

        public static string StripEmojis(this string str)
        {
            var sb = str;

            for (int i = 0; i < sb.Length;)
            {
                var ch = sb[i];
                var length = 1;

                // Measures a run of consecutive surrogates, such as an emoji's pair, so the whole
                // run is cut at once.
                if (char.IsSurrogate(sb, i))
                {
                    for (; i + length < sb.Length && char.IsSurrogate(sb, i + length); length++) ;
                }

                // Removes control characters except newline (so tabs and carriage returns go),
                // anything above U+00FF, and surrogate runs. i advances only when a character is
                // kept.
                if ((ch < 32 && ch != '\n') || ch > 255 || length > 1)
                    sb = sb.Substring(0, i) + (i + length < sb.Length ? sb.Substring(i + length) : "");
                else
                    i++;
            }

            return sb.Trim();
        }

        public static string AllowEmojis(this string str)
        {
            var sb = str;
            for (int i = 0; i < sb.Length;)
            {
                var ch = sb[i];
                if (char.IsSurrogate(sb, i))
                {
                    // A valid high-low pair becomes a decimal character reference: U+1F600, stored
                    // as D83D DE00, gives (0x3D << 10) | 0x10200 = 128512, written as "&#128512;".
                    if (sb[i] >= 0xD800 && sb[i] <= 0xDBFF && i + 1 < sb.Length && sb[(i + 1)] >= 0xDC00 && sb[(i + 1)] <= 0xDFFF)
                    {
                        var uc = (((sb[i] - 0xD800) << 10) | (sb[(i + 1)] - 0xDC00) + 0x10000);
                        var replace = "&#" + uc + ";";
                        sb = sb.Substring(0, i) + replace + sb.Substring(i + 2);
                        // Skips past the inserted reference so its characters are not examined
                        // again.
                        i += replace.Length;
                    }
                    else
                    {
                        // An unpaired surrogate is removed together with the character after it.
                        sb = sb.Substring(0, i) + sb.Substring(Math.Min(i + 2, sb.Length));
                    }
                }
                else if ((ch < 32 && ch != '\n') || ch > 255)
                    sb = sb.Substring(0, i) + sb.Substring(i + 1);
                else
                    i++;
            }

            return sb.Trim();
        }

        public static string TrimInnerText(this string str)
        {
            // Trims each line and shrinks runs of blank lines to one, so "a\n\n\n b" becomes
            // "a\n\nb"; only the end of the result is trimmed.
            var split = str.Split('\n');
            var str2 = "";
            var previousEmpty = false;
            foreach (var each in split)
            {
                var check = each.Trim();
                if (check.Length > 0)
                {
                    str2 += check + "\n";
                    previousEmpty = false;
                }
                else
                {
                    if (!previousEmpty)
                        str2 += check + "\n";
                    previousEmpty = true;
                }
            }

            return str2.TrimEnd();
        }

        public static string ToSafeText(this string str, bool allowReturn, bool allowEmojis = false)
        {
            if (str == null)
                return "";
            var sb = str;
            // Curly quotes become straight ASCII quotes; otherwise StripEmojis would remove them
            // as characters above U+00FF.
            sb = sb.Replace('‘', '\'').Replace('’', '\'').Replace('“', '"').Replace('”', '"');
            // Line endings become \n before stripping, since StripEmojis keeps \n but drops \r.
            sb = sb.Replace("\r\n", "\n").Replace('\r', '\n');

            if (!allowEmojis)
                sb = sb.StripEmojis();

            // Without returns, line breaks are removed outright, joining the lines with no space
            // between them.
            if (!allowReturn)
                sb = sb.Replace("\n", "");
            else
                sb = sb.TrimInnerText();

            return sb;
        }

        public static string GetXMLString(this string xml, string key, int start = 0)
        {
            int end;
            return xml.GetXMLString(key, start, out end);
        }

        public static string GetXMLString(this string xml, string key, int start, out int end)
        {
            end = start;
            // Finds the first <key> at or after start. end is set to where </key> begins, or stays
            // at start when either tag is missing.
            var from = xml.IndexOf("<" + key + ">", start);
            if (from == -1)
                return null;
            // Skips the opening tag: for key "list", "<list>" is 6 characters, the key length plus
            // two brackets.
            from += key.Length + 2;
            var to = xml.IndexOf("</" + key + ">", from);
            if (to == -1)
                return null;
            end = to;
            return xml.Substring(from, to - from);
        }

        public static string GetTextBlock(this string text, string header, string footer, int start, int end)
        {
            int endOut;
            return text.GetTextBlock(header, footer, start, end, out endOut);
        }

        public static string GetTextBlock(this string text, string header, string footer, int start, int end, out int endOut)
        {
            // Same search as GetXMLString but with any header and footer; endOut is where the
            // footer begins.
            endOut = start;
            var from = text.IndexOf(header, start);
            if (from == -1) return null;
            from += header.Length;
            var to = text.IndexOf(footer, from);
            if (to == -1) return null;
            endOut = to;
            return text.Substring(from, to - from);
        }

        public static List<string> SplitAndKeep(string s, params string[] delims)
        {
            var result = new List<string> { s };
            foreach (var delim in delims)
            {
                // Steps by 2 because after a split the list alternates text, delimiter, text. Only
                // text items are searched, so the right-hand remainder is split again on later
                // matches.
                for (var i = 0; i < result.Count; i += 2)
                {
                    // The match ignores case, but the kept delimiter item is cut from the original
                    // text. Splitting "Go #Tag" on "#tag" gives "Go ", "#Tag" and "".
                    var parts = result[i].ToLower().IndexOf(delim.ToLower());
                    // Splits only when more than two characters remain from the match onward.
                    if (parts > -1 && result[i].Length > parts + 2)
                    {
                        var left = result[i].Substring(0, parts);
                        var hashtag = result[i].Substring(parts, delim.Length);
                        var right = result[i].Substring(parts + delim.Length);
                        result[i] = left;
                        result.Insert(i + 1, hashtag);
                        result.Insert(i + 2, right);
                    }
                }
            }
            return result;
        }

        public static string[] CommonString(string left, string right)
        {
            var list = new List<string>();
            var rightArray = right.Split();
            var leftArray = left.Split();
            // Keeps words of either side that begin some word of the other side: for left "walking
            // path" and right "walk trail", only "walk" qualifies.
            list.AddRange(rightArray.Where(r => leftArray.Any(l => l.StartsWith(r))));
            list.AddRange(leftArray.Where(l => rightArray.Any(r => r.StartsWith(l))));

            for (int i = list.Count - 1; i >= 0; i--)
            {
                // Drops matches shorter than four characters before duplicates are removed.
                if (list[i].Length < 4)
                    list.RemoveAt(i);
            }

            return list.Distinct().ToArray();
        }

        public static string ClipStart(this string s, string clip)
        {
            return s.StartsWith(clip) ? s.Substring(clip.Length) : s;
        }

        public static string ClipEnd(this string s, string clip)
        {
            return s.EndsWith(clip) ? s.Substring(0, s.Length - clip.Length) : s;
        }

        public static string CleanXMLContent(this string s)
        {
            if (s == null) s = string.Empty;
            var n = s.IndexOf("&#");
            while (n != -1)
            {
                // Distance from the '&' to the next ';'; a missing ';' gives a negative value.
                var l = s.IndexOf(";", n + 2) - n;
                // Keeps only references with two or three characters between "&#" and ";", such as
                // "&#39;". For any other, such as "&#128512;", the '&' becomes a space, so the
                // text no longer forms a reference.
                if (l < 4 || l > 5)
                {
                    var sb = new System.Text.StringBuilder(s);
                    sb[n] = ' ';
                    s = sb.ToString();
                }
                // Resumes after this "&#"; blanking does not change the string's length.
                n = s.IndexOf("&#", n + 2);
            }
            return s;
        }
    }
}
