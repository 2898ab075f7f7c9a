using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BravaLin.Common.Extensions
{
    public static class StringEx
    {
        public static int StrLength(this string s)
        {
            // Should return 0 if the string refrence is null
            if (s == null)
            {
                return 0;
            }

            return s.Length;
        }

        public static long ToLong(this string s)
        {
            // Should return zero is the string is null
            if (s == null || s.Length == 0)
            {
                return 0;
            }

            // Stores the returned value
            long result = 0;
            long sign;
            // Only the first 18 characters are read, sign included, so at most 18 digits are
            // summed and a long cannot overflow; "1234567890123456789" parses as
            // 123456789012345678.
            int count, endPos = Math.Min(s.Length, 18);

            // Checks for sign
            if (s[0] == '-')
            {
                sign = -1;
                count = 1;
            }
            else
            {
                sign = 1;
                count = 0;
            }

            // Steps through the string until we reached the end or a non-digit character
            for (; count < endPos; ++count)
            {
                // If the character is outside the range 0-9 then exit the for loop
                if (s[count] < '0' || s[count] > '9')
                {
                    break;
                }

                // Converts the character to a number and adds to the result
                result = (result * 10) + (s[count] - '0');
            }

            // Returns the signed result
            return result * sign;
        }

        /// <summary>
        /// The cast truncates to 32 bits without a check, so "3000000000" comes back as a negative
        /// int.
        /// </summary>
        public static int ToInt(this string s)
        {
            // Parse as a long and convert to an int
            return (int)ToLong(s);
        }

        public static double ToDouble(this string s)
        {
            // Should return zero is the string is null
            if (s == null || s.Length == 0)
            {
                return 0;
            }

            // Stores the returned value
            double result = 0.0;
            double sign;
            // Order stays -1 until a separator is seen, then counts fraction digits as a power of
            // ten: "3.25" gives 325 / 100 = 3.25.
            int i, c, order = -1;
            int len = s.Length;

            // Unreachable after the null-or-empty check above; the method behaves the same without
            // it.
            if (len == 0)
            {
                return 0;
            }

            // Checks for sign
            if (s[0] == '-')
            {
                sign = -1.0;
                i = 1;
            }
            else
            {
                i = 0;
                sign = 1.0;
            }

            // Steps through the string, skipping characters that are neither digits nor separators
            for (; i < len; ++i)
            {
                c = s[i];

                // If the character is inside the range 0-9
                if (c >= '0' && c <= '9')
                {
                    // Add the number to the result and multiply by 10
                    result *= 10;
                    result += c - '0';

                    // Multiply the order and check for maximum
                    if (order == -1 || (order *= 10) != 1000000)
                    {
                        continue;
                    }

                    // Stop counting
                    break;
                }
                else if (c == '.' || c == ',')
                {
                    // A second '.' or ',' ends the parse, so "1.234,5" gives 1.234; both
                    // characters are accepted as the decimal mark.
                    if (order != -1)
                    {
                        break;
                    }

                    order = 1;
                    continue;
                }
            }

            result *= sign;

            // Check for fractions
            if (order == -1)
            {
                return result;
            }
            else
            {
                return result / order;
            }
        }

        /// <summary>
        /// Words are split on spaces only and rejoined with single spaces, so runs of spaces
        /// collapse and tabs stay inside words; a null string throws.
        /// </summary>
        public static string ToTitleCase(this string s)
        {
            // Split the string into seperate words
            string[] words = s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // Stores the new string
            string output = "";

            // Go through each word
            for (int i = 0; i < words.Length; ++i)
            {
                // Cache the word
                string word = words[i];

                // Search the first symbol that is a letter
                int start = 0, end = word.Length;
                // Leading and trailing non-letters keep their case and are not counted, so
                // "(hello)" becomes "(Hello)" and "123" is kept as is.
                while (start < end && !char.IsLetter(word[start]))
                {
                    ++start;
                }

                // Search the last symbol that is a letter
                while (end > start && !char.IsLetter(word[end - 1]))
                {
                    --end;
                }

                // Set capital at the first letter
                if (start < end)
                {
                    var first = word.Substring(0, start);
                    var mid = word.Substring(start, 1).ToUpper() + word.Substring(start + 1, end - start - 1).ToLower();
                    var last = word.Substring(end);

                    output += $"{first}{mid}{last} ";
                }
                else
                {
                    output += $"{word} ";
                }
            }

            // Return the finish string
            return output.Trim();
        }

        /// <summary>
        /// Text is rebuilt by substrings while i only moves past kept characters, so removed
        /// characters never cause skipping; a null string throws.
        /// </summary>
        public static string StripEmojis(this string str)
        {
            // Loop through all symbols
            for (var i = 0; i < str.Length;)
            {
                // Get the symbol
                char s = str[i];

                // Voodoo magic! It is used to count the symbols
                int count = 1;
                // A run of consecutive surrogates is removed as a unit, which covers a pair and
                // any surrogates that follow it directly.
                if (char.IsSurrogate(str, i))
                {
                    while ((i + count < str.Length) && char.IsSurrogate(str, i + count))
                    {
                        ++count;
                    }
                }

                // Remove characters outside [32 - 255]
                if ((s < 32 && s != '\n') || s > 255 || count > 1)
                {
                    str = str.Substring(0, i) + (i + count >= str.Length ? "" : str.Substring(i + count));
                }
                else
                {
                    ++i;
                }
            }

            // Returns safe text
            return str.Trim();
        }

        public static string AllowEmojis(this string str)
        {
            // Loop through all symbols
            for (var i = 0; i < str.Length;)
            {
                // Get the symbol
                char s = str[i];

                // Check if this symbol is a surrogate
                if (char.IsSurrogate(str, i))
                {
                    // Vodoo magic!
                    if (str[i] >= 0xd800 && str[i] <= 0xdbff && i + 1 < str.Length
                        && str[i + 1] >= 0xdc00 && str[i + 1] <= 0xdfff)
                    {
                        // Standard UTF-16 decoding: 0xD83D 0xDE00 gives (0x3D << 10) + 0x200 +
                        // 0x10000 = 0x1F600, written as the decimal entity "&#128512;".
                        var code = ((str[i] - 0xd800) << 10) + ((str[i + 1] - 0xdc00) + 0x10000);
                        string c = "&#" + code + ";";
                        str = str.Substring(0, i) + c + str.Substring(i + 2);
                        // Moving past the inserted entity keeps its digits from being checked
                        // again; they are all within 32 to 255 anyway.
                        i += c.Length;
                    }
                    else
                    {
                        // Any surrogate that does not start a valid pair is dropped together with
                        // the character after it.
                        str = str.Substring(0, i) + (i + 2 >= str.Length ? "" : str.Substring(i + 2));
                    }
                }
                else
                {
                    // Remove characters outside [32 - 255]
                    if ((s < 32 && s != '\n') || s > 255)
                    {
                        str = str.Substring(0, i) + str.Substring(i + 1);
                    }
                    else
                    {
                        ++i;
                    }
                }
            }

            // Returns safe text
            return str.Trim();
        }

        /// <summary>
        /// Each line is trimmed and each run of blank lines becomes one, so "a\n\n\n b" becomes
        /// "a\n\nb"; trailing blank lines are removed by TrimEnd.
        /// </summary>
        public static string TrimInnerText(this string str)
        {
            // Get all the lines
            string[] lines = str.Split(new char[] { '\n' });

            // Stores the parsed output
            string output = "";

            // States that an empty line was added
            bool emptyLineAdded = false;

            // Go through the lines
            foreach (string l in lines)
            {
                // Trims the line of space
                string line = l.Trim();

                // Check if the line actually contains words
                if (line.Length > 0)
                {
                    // Add the parsed line
                    output = $"{output}{line}\n";

                    // Reset the empty state
                    emptyLineAdded = false;
                }
                else
                {

                    // Add the empty line if the previous one was not empty
                    if (!emptyLineAdded)
                    {
                        output = $"{output}{line}\n";
                    }

                    // Set the empty state
                    emptyLineAdded = true;
                }
            }

            // Return the trim output
            return output.TrimEnd();
        }

        /// <summary>
        /// The steps run in order: line endings become '\n' before StripEmojis, which keeps only
        /// '\n' among control characters, so a lone '\r' is kept as a line break.
        /// </summary>
        public static string ToSafeText(this string str, bool allowReturn, bool allowEmojis = false)
        {
            // (1) Handle a null reference
            if (str == null)
            {
                return "";
            }

            // (2) Replace national characters
            str = str.Replace('‘', '\'').Replace('’', '\'').Replace('“', '"').Replace('”', '"');

            // (3) Windows to UNIX style
            str = str.Replace("\r\n", "\n").Replace('\r', '\n');

            // (4) Remove bad unicode symbol
            if (!allowEmojis)
            {
                str = str.StripEmojis();
            }

            // (5) Remove return characters
            if (!allowReturn)
            {
                // Lines are joined with no separator, so "a\nb" becomes "ab".
                str = str.Replace("\n", "");
            }
            else
            {
                // (5) Remove abnormal space symbols
                str = str.TrimInnerText();
            }

            // Returns safe text
            return str;
        }

        public static string GetXMLString(this string xml, string key, int start = 0)
        {
            // Forwards the prototype
            return GetXMLString(xml, key, start, out var end);
        }

        /// <summary>
        /// end is set to the index of the closing tag, not past it, so a following call that starts
        /// at end will begin its search on that tag; both null returns leave end at start.
        /// </summary>
        public static string GetXMLString(this string xml, string key, int start, out int end)
        {
            end = start;

            // Finds the start and finish indexes
            int startIndex = xml.IndexOf("<" + key + ">", start);

            if (startIndex == -1)
            {
                return null;
            }

            // Skips the '<', the key and the '>' so the value starts after the opening tag.
            startIndex += key.Length + 2;
            int endIndex = xml.IndexOf("</" + key + ">", startIndex);

            if (endIndex == -1)
            {
                return null;
            }

            end = endIndex;

            // Returns the string between key index indexes
            return xml.Substring(startIndex, endIndex - startIndex);
        }

        //
        // Summary:
        //     Extracts a string between two delimiters within a given range.
        //
        // Parameters:
        //   text:
        //     The text to extract from.
        //
        //   header:
        //     Marks the start of the text (exclusive).
        //
        //   footer:
        //     Marks the end of the text (exclusive).
        //
        //   start:
        //     The starting point to begin from.
        //
        //   end:
        //     The point to end at.
        //
        // Returns:
        //     The string located within header and footer or null if not found.
        public static string GetTextBlock(this string text, string header, string footer, int start, int end)
        {
            // Forwards the prototype
            return GetTextBlock(text, header, footer, start, end, out var end2);
        }

        //
        // Summary:
        //     Extracts a string between two delimiters within a given range.
        //
        // Parameters:
        //   text:
        //     The text to extract from.
        //
        //   header:
        //     Marks the start of the text (exclusive).
        //
        //   footer:
        //     Marks the end of the text (exclusive).
        //
        //   start:
        //     The starting point to begin from.
        //
        //   end:
        //     The point to end at.
        //
        //   endOut:
        //     The end point of the parsing.
        //
        // Returns:
        //     The string located within header and footer or null if not found.
        public static string GetTextBlock(this string text, string header, string footer, int start, int end, out int endOut)
        {
            // The finish pos
            endOut = start;

            // Finds the start of the substring
            int s = text.IndexOf(header, start);

            // The end argument is not used; the header and footer are searched to the end of the
            // text.
            if (s == -1)
            {
                return null;
            }
            s += header.Length;

            // Finds the end index
            int e = text.IndexOf(footer, s);

            if (e == -1)
            {
                return null;
            }
            // endOut is the footer's index, not the position after it.
            endOut = e;

            // Return the middle sub string
            return text.Substring(s, e - s);
        }

        //
        // Summary:
        //     Splits a string keeping the delimiters
        //
        // Parameters:
        //   s:
        //     The text to split
        //
        //   delims:
        //     The delimiters
        //
        // Returns:
        //     The list of strings
        public static List<string> SplitAndKeep(String s, params String[] delims)
        {
            // Stores the generated list
            var list = new List<string>() { s };

            // Enumerates the delimiters
            foreach (string d in delims)
            {
                // Goes through the strings
                for (int i = 0; i < list.Count; i += 2)
                {
                    // Find the location of the item
                    int l = list[i].ToLower().IndexOf(d.ToLower());

                    // Check for range
                    if (l > -1 && list[i].Length > (l + 2))
                    {
                        // The left part
                        string left = list[i].Substring(0, l);

                        // The center part
                        string center = list[i].Substring(l, d.Length);

                        // The right part
                        string right = list[i].Substring(l + d.Length);

                        // Updates and inserts the parsed string
                        list[i] = left;
                        list.Insert(i + 1, center);
                        list.Insert(i + 2, right);
                    }
                }
            }

            // Returns the list
            return list;
        }

        //
        // Summary:
        //     Gets an array of whole words that exist in both strings
        //
        // Parameters:
        //   left:
        //     The target string
        //
        //   right:
        //     The source string
        //
        // Returns:
        //     Output string
        public static string[] CommonString(string left, string right)
        {
            // The output list
            var list = new List<string>();

            // For the sake of performance
            var rightArray = right.Split();
            var leftArray = left.Split();

            // Find the left items in the right part
            list.AddRange(rightArray.Where(r => leftArray.Any(l => l.StartsWith(r))));

            // Find the right items in the left part
            list.AddRange(leftArray.Where(l => rightArray.Any(r => r.StartsWith(l))));

            // Remove small items
            for (int i = list.Count - 1; i >= 0; --i)
            {
                // Words shorter than four characters are removed before Distinct, so short
                // matching words never come out.
                if (list[i].Length < 4)
                {
                    list.RemoveAt(i);
                }
            }

            return list.Distinct().ToArray();
        }

        public static string ClipStart(this string s, string clip)
        {
            if (s.StartsWith(clip))
            {
                return s.Substring(clip.Length);
            }

            return s;
        }

        public static string ClipEnd(this string s, string clip)
        {
            if (s.EndsWith(clip))
            {
                return s.Substring(0, s.Length - clip.Length);
            }

            return s;
        }

        public static string CleanXMLContent(this string s)
        {
            // Make sure we don't crash due to a null string
            if (s == null)
            {
                s = string.Empty;
            }

            // Look for ampersands
            for (var i = s.IndexOf("&#"); i != -1; i = s.IndexOf("&#", i + 2))
            {
                // With no ';' after it, IndexOf gives -1, so j becomes negative and the '&' is
                // replaced.
                var j = s.IndexOf(";", i + 2) - i;

                // Check if the length of the code is invalid
                if (j < 4 || j > 5)
                {
                    var c = new System.Text.StringBuilder(s);
                    c[i] = ' ';
                    s = c.ToString();
                }
            }

            return s;
        }

        public static int LengthHtmlEncoded(this string text)
        {
            if (text == null)
            {
                text = string.Empty;
            }

            // Returns the encoded string length
            return HttpUtility.HtmlEncode(text.Trim()).Length;
        }

        // String Replacement
        public static string ReplaceIfEmptyOrNull(this string text, string replacement)
        {
            return string.IsNullOrEmpty(text) ? replacement : text;
        }

        // Email Validation
        public static bool IsValidEmail(this string email)
        {
            if (email == null
                || email.IndexOf(' ') != -1
                || email.IndexOf('"') != -1
                || email.IndexOf(',') != -1
                || email.IndexOf(';') != -1)
            {
                return false;
            }

            // Check for @
            var s = email.IndexOf('@');
            // Needs exactly one '@', not as the first character nor among the last two.
            if (s < 1 || s + 2 >= email.Length || email.IndexOf('@', s + 1) != -1)
            {
                return false;
            }

            // Check for .
            var d = email.IndexOf('.', s + 2);
            if (d == -1 || d + 1 >= email.Length)
            {
                return false;
            }

            return true;
        }

        // Username Validation
        public static bool IsValidUserName(this string name)
        {
            // List of bad names
            var list = new List<string>()
            {
                "deleteduser", "deieteduser", "de|eteduser"
            };

            // Validate name
            if (name.Length < 3 || name.ToLower().Contains("wiki") && name.ToLower().Contains("camp") || list.Any((x) => name.ToLower().Replace(" ", "").Equals(x)))
            {
                return false;
            }

            return true;
        }

        // Phone Validation
        public static bool IsValidUserPhone(this string phone)
        {
            // Validate phone
            if (phone.Length < 3 || phone.Any((x) => !char.IsDigit(x)))
            {
                return false;
            }

            return true;
        }

        // Password Validation
        public static bool IsValidUserPassword(this string password)
        {
            // Validate password
            if (password == null || password.Length < 5)
            {
                return false;
            }

            return true;
        }

        // Helpers
        public static string UrlPathCombine(params string[] items)
        {
            // Get the string
            return items?.Any() != true ? string.Empty : string.Join("/", items.Where(u => !string.IsNullOrWhiteSpace(u)).Select(u => u.Trim('/', '\\')));
        }

        // Server replies, read by the rules of ParserEx
        public static (bool Ok, string Message) ParseXMLResult(this string xml)
        {
            return ParserEx.ParseXMLResult(xml);
        }

        public static (bool Ok, string Message) ParseJSONResultWithDataContractBase(this string json)
        {
            return ParserEx.ParseJSONResultWithDataContractBase(json);
        }

        public static (bool Ok, string Message, T Data) ParseJSONResultWithDataContractBase<T>(this string json)
        {
            return ParserEx.ParseJSONResultWithDataContractBase<T>(json);
        }
    }
}
