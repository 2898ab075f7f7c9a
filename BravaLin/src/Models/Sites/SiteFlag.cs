/*
 * Keeps a static registry of site flags in three groups (facility, flags, extras), whose ids are
 * bit values OR-ed into a per-group mask as each flag is added. Icon bitmaps are decoded one flag
 * at a time through chained callbacks. A list of type and flag pairs marks flags that do not apply
 * to a given site type. The file also holds the JSON shapes for a distance and direction range.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using SkiaSharp;
using Xamarin.Forms;
using BravaLin.Models.Databases;
using BravaLin.Models.Core;
using Humanizer;
using BravaLin.Models.Wiki;
using System.Linq;

namespace BravaLin.Models.Sites
{
	public class SiteFlag
	{
		public class Category
		{
			public int Id { get; set; }
			public string Name { get; set; }
		}
		public class InvalidFlag { public SiteType siteType; public SiteFlag flag; }

		public static List<SiteFlag.Category> Categories { get; private set; } = new List<SiteFlag.Category>();
		public static List<SiteFlag> List { get; } = new List<SiteFlag>();
		/// <summary>
		/// One mask per group, indexed by the Facility, Flags and Extras constants; AddToList ORs
		/// each flag's Id into its group's slot, so a Group outside 0–2 throws after the flag is
		/// already in List.
		/// </summary>
		public static int[] FlagsMask { get; } = new int[3];

		public const int Facility = 0;
		public const int Flags = 1;
		public const int Extras = 2;

		public const int Default = 0;
		public const int Required = 1;
		public const int Without = 2;

		public static List<SiteFlag.InvalidFlag> InvalidFlags { get; } = new List<SiteFlag.InvalidFlag>();

		public int Group { get; set; }
		public int Id { get; set; }
		public int CategoryId { get; set; }
		public string Name { get; set; }
		public string File { get; set; }
		public object Image { get; set; }
		public object ImageBmp { get; set; }
		public string Negate { get; set; }

		public static void AddToList(SiteFlag flag)
		{
			List.Add(flag);
			FlagsMask[flag.Group] |= flag.Id;
		}

		/// <summary>
		/// Loads the icon for List[i], then recurses from inside the resource callback to the next
		/// index, so icons load strictly in order and callback runs once after the last one. A
		/// decode failure is logged and the chain goes on. An exception outside the callback, such
		/// as index 0 on an empty List, ends the chain and invokes callback.
		/// </summary>
		private static void LoadIconImage(int i, Action callback)
		{
			try
			{
				var flag = List[i];
				Bitmaps.BytesFromScaledResource("flags/" + flag.File + ".png", (z) =>
				{
					try { flag.Image = z == null ? null : SKBitmap.Decode(z); }
					catch (Exception e) { var data = new Dictionary<string, string>(); data.Add("Class", nameof(SiteFlag)); WikiAppCenter.LogError(e, data); }

					if (++i < List.Count) { LoadIconImage(i, callback); return; }
					else callback.Invoke();
				});
			}
			catch (Exception e)
			{
				var data = new Dictionary<string, string>(); data.Add("Class", nameof(SiteFlag)); WikiAppCenter.LogError(e, data);
				callback.Invoke();
			}
		}
		public static void LoadIconImages(Action callback)
		{
			LoadIconImage(0, callback);
		}

		public static SiteFlag Find(string file)
		{
			foreach (var flag in List) if (flag.File == file) return flag;
			return null;
		}
		public static SiteFlag Find(int group, int id)
		{
			foreach (var flag in List) if (flag.Group == group && flag.Id == id) return flag;
			return null;
		}

		public object LargeImage
		{
			get { var bytes = Bitmaps.ReadResourceBytes("flags/" + File + "2.png"); if (bytes == null) return null; return SKBitmap.Decode(bytes); }
		}
		public static void AddInvalidFlag(SiteType siteType, SiteFlag flag) { InvalidFlags.Add(new SiteFlag.InvalidFlag { siteType = siteType, flag = flag }); }
		/// <summary>
		/// Pairs are matched by reference, so only the same SiteType and SiteFlag instances passed
		/// to AddInvalidFlag are rejected.
		/// </summary>
		public static bool IsFlagValid(SiteType type, SiteFlag flag) { foreach (var item in InvalidFlags) { if (item.siteType == type && item.flag == flag) return false; } return true; }
	}

	public class SiteRangeModel
	{
		[JsonPropertyName("dist")]
		public double Dist { get; set; }
		[JsonPropertyName("dir")]
		public int Dir { get; set; }
		[JsonPropertyName("cardinalDirections")]
		public List<SiteDirectionDescription> CardinalDirections { get; set; }
	}

	public class SiteDirectionDescription
	{
		[JsonPropertyName("dir1")]
		public string Dir1 { get; set; }
		[JsonPropertyName("dir2")]
		public string Dir2 { get; set; }
	}
}
