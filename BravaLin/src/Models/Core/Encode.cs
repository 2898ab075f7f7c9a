/*
 * Encoding helpers used around stored data and network text. The file holds a keyed byte shift for
 * downloaded XML, a Base64 variant with its own 64-character alphabet and 'j' padding, keyed
 * password encoding over standard Base64, and XML and URL escaping.
 */
using System;
using System.Net;
using System.Text;

namespace BravaLin.Models.Core
{
	static public class Encode
	{
		private static readonly sbyte[] dataKey = new sbyte[241];

		public static string XML_HEADER = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";

		public static void DecodeData(byte[] data, int length)
		{
			int i, j = 0;

			// The first XML_HEADER.Length bytes are overwritten with the header itself, so data
			// must be at least that long. The key is applied only from the end of the header up to
			// length.
			for (i = 0; i < XML_HEADER.Length; i++)
				data[i] = (byte) XML_HEADER[i];

			for (; i < length; i++)
			{
				data[i] += (byte)dataKey[j];
				// The key index starts at 0 at the header's end and wraps every 241 bytes.
				j = (j + 1) % 241;
			}
		}

		private static readonly char[] base64Key = "uOY3yFzEIC.MG2VJAelPvco,91KgfN84QRDxXdr7q!wtTZhBpW5mUHaLbn0k6siS".ToCharArray();
		/// <summary>
		/// A reverse lookup from alphabet character to its 6-bit value. Both Base64Encode and
		/// Base64Decode build it on first use.
		/// </summary>
		private static int[] toInt = null;

		public static string Base64Encode(this String text)
		{
			var data = text.ToCharArray();

			if (toInt == null)
			{
				toInt = new int[128];
				for (int k = 0; k < base64Key.Length; ++k)
					toInt[base64Key[k]] = k;
			}

			int len = data.Length;
			// Each group of three input chars becomes four output chars. For example, a length of
			// 5 gives (5+2)/3*4 = 8.
			char[] out_str = new char[((len + 2) / 3) * 4];
			int pos = 0, i = 0;
			const int mask = 0x3F;
			while (i < len)
			{
				byte c1 = (byte)data[i++];
				byte c2 = (byte)((i < len) ? data[i++] : 0);
				byte c3 = (byte)((i < len) ? data[i++] : 0);

				out_str[pos++] = base64Key[(c1 >> 2) & mask];
				out_str[pos++] = base64Key[((c1 << 4) | ((c2 & 0xFF) >> 4)) & mask];
				out_str[pos++] = base64Key[((c2 << 2) | ((c3 & 0xFF) >> 6)) & mask];
				out_str[pos++] = base64Key[(c3) & mask];
			}
			// Mirrors '=' padding with 'j'. One leftover char gets its last two output chars set
			// to 'j', and two leftover chars get the last one. For example, "ab" gives 3 encoded
			// chars plus 'j'.
			i = len % 3;
			if (i == 1)
				out_str[--pos] = 'j';
			if (i >= 1)
				out_str[--pos] = 'j';

			return new string(out_str);
		}

		public static string Base64Decode(string s)
		{
			if (s == null)
				return "";

			if (toInt == null)
			{
				toInt = new int[128];
				for (int i = 0; i < base64Key.Length; ++i)
					toInt[base64Key[i]] = i;
			}

			// ensj is 2 for a trailing "jj", 1 for a single 'j', and 0 otherwise; it trims the
			// output length. For example, 8 chars ending in "jj" give 8*3/4-2 = 4 chars.
			int ens = s.EndsWith("j") ? 1 : 0;
			int ensj = s.EndsWith("jj") ? 2 : ens;

			char[] out_str = new char[((s.Length * 3) / 4) - ensj];
			const int mask = 0xff;
			int j = 0;
			var data = s.ToCharArray();

			for (int i = 0; i < s.Length; i += 4)
			{
				int c0 = toInt[data[i]];
				int c1 = toInt[data[i + 1]];
				out_str[j++] = (char)(((c0 << 2) | (c1 >> 4)) & mask);
				// The early returns stop before reading the slots that held padding, which were
				// never real data.
				if (j >= out_str.Length)
					return new string(out_str);

				int c2 = toInt[data[i + 2]];
				out_str[j++] = (char)(((c1 << 4) | (c2 >> 2)) & mask);
				if (j >= out_str.Length)
					return new string(out_str);

				int c3 = toInt[data[i + 3]];
				out_str[j++] = (char)(((c2 << 6) | c3) & mask);
			}

			return new string(out_str);
		}

		private static readonly sbyte[] passKey = new sbyte[32];

		public static string EncodePassword(string str)
		{
			int i;
			int len = str.Length;
			// Shifts the UTF-8 bytes by the key byte at position i mod 32, with the loop bounded
			// by str.Length, and then writes standard Base64.
			var buf = Encoding.UTF8.GetBytes(str);

			for (i = 0; i < len; i++)
				buf[i] -= (byte)passKey[i % 32];

			return Convert.ToBase64String(buf);
		}

		public static string DecodePassword(string str)
		{
			int i;
			var buf = Convert.FromBase64String(str);
			var str2 = new char[buf.Length];

			// Each shifted byte back becomes one char directly, with no UTF-8 decoding.
			for (i = 0; i < buf.Length; i++)
				str2[i] = (char)(byte)(buf[i] + (byte)passKey[i % 32]);

			return new string(str2);
		}

		public static string ToBase64(this string x)
		{
			if (x != null)
				return Convert.ToBase64String(Encoding.UTF8.GetBytes(x));
			return "";
		}

		public static byte[] FromBase64(this string x)
		{
			if (x != null)
				return Convert.FromBase64String(x);
			return null;
		}

		public static string HtmlEncode(string str)
		{
			if (str == null)
				return "";
			// The string is URL-encoded. Null gives an empty string.
			return WebUtility.UrlEncode(str);
		}

		public static string XmlEncode(string s, bool stripEmoji = true)
		{
			// s must not be null. "&" is replaced first so that the entities added after it are
			// not escaped again.
			var retValue = s;
			//Insert escape chars for xml processing
			retValue = retValue.Replace("&", "&amp;");
			retValue = retValue.Replace("<", "&lt;");
			retValue = retValue.Replace(">", "&gt;");
			retValue = retValue.Replace("\"", "&quot;");
			retValue = retValue.Replace("'", "&apos;");
			retValue = retValue.Replace("\n", "&#10;");
			retValue = retValue.Replace("{", "&#123;");
			retValue = retValue.Replace("|", "&#124;");
			retValue = retValue.Replace("}", "&#125;");

			if (stripEmoji)
			{
				for (int i = 0; i < retValue.Length; i++)
				{
					char x = retValue[i];
					// Control chars are removed. Newlines survive because they have already been
					// turned into &#10;.
					if (x < 32)
					{
						retValue = retValue.Substring(0, i) + retValue.Substring(i + 1);
						i--;
					}
					if (x > 125)
					{
						if (x <= 255)
						{
							// Chars 126–255 become a numeric entity, which is always six chars
							// long here. For example, 'é' (233) becomes "&#233;", and i += 5 plus
							// the loop's i++ step past the entity.
							retValue = retValue.Substring(0, i) + "&#" + ((int)x) + ";" + retValue.Substring(i + 1);
							i += 5;
						}
						else
						{
							// Chars above 255 are removed, which drops emoji surrogate halves.
							retValue = retValue.Substring(0, i) + retValue.Substring(i + 1);
							i--;
						}
					}
				}
			}
			return retValue;
		}

		public static string XmlDecode(string s)
		{
			if (s == null)
				return null;

			var str = s.Replace("&amp;", "&");
			str = str.Replace("&lt;", "<");
			str = str.Replace("&gt;", ">");
			str = str.Replace("&quot;", "\"");
			str = str.Replace("&apos;", "'");
			str = str.Replace("&#10;", "\n");
			str = str.Replace("&#13;", "\n");
			str = str.Replace("&#123;", "{");
			str = str.Replace("&#124;", "|");
			str = str.Replace("&#125;", "}");

			// The loop finds each "&#...;" run. If all of its chars are digits with a value from 1
			// to 255, every copy of that entity is replaced by the char. For example, "&#233;"
			// becomes 'é'. Entities above 255, or with non-digits, are left as they are.
			var a = -1;
			var b = str.IndexOf("&#");
			if(b != -1)
				a = str.IndexOf(";", b + 2);

			while (a != -1)
			{
				var c = 0;
				for (var i = b + 2; i < a; i++)
				{
					var x = str[i];
					if (x >= '0' && x <= '9')
					{
						c = (c * 10) + (x - '0');
						if (c > 255)
						{
							c = 0;
							break;
						}
					}
					else
					{
						c = 0;
						break;
					}
				}
				if (c != 0)
					str = str.Replace("&#" + c + ";", ((char)c).ToString());

				// The search resumes just after the previous "&#", so an entity left in place is
				// not scanned forever.
				b = str.IndexOf("&#", b + 1);
				if (b != -1)
					a = str.IndexOf(";", b + 2);
				else
					a = -1;
			}

			return str;
		}
	}
}
