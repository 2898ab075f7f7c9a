/*
 * Static registry of site types ordered by Id. Each type carries display text, a colour and three
 * map pin images (normal, favourite, dislike). Pin images load one type at a time through nested
 * callbacks before the caller's callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using SkiaSharp;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Maps;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
	public class SiteType
	{
		public static OrderedList<SiteType> List { get; } = new OrderedList<SiteType>(x => x.Id);

		public static void AddToList(SiteType type)
		{
			List.Add(type);
		}

		private static void LoadPinImage(int i, Action callback)
		{
			try
			{
				var type = List[i];
				MapController.LoadPinImage("map/pin_" + type.Id.ToString() + ".png", (bmp1) =>
				{
					MapController.LoadPinImage("map/pinf_" + type.Id.ToString() + ".png", (bmp2) =>
					{
						MapController.LoadPinImage("map/pind_" + type.Id.ToString() + ".png", (bmp3) =>
						{
							type.PinImage = bmp1;
							type.PinFavImage = bmp2;
							type.PinDislikeImage = bmp3;
							if (++i < List.Count) LoadPinImage(i, callback); else { callback?.Invoke(); }
						});
					});
				});
			}
			catch (Exception e)
			{
				var data = new Dictionary<string, string>(); data.Add("Class", nameof(SiteType)); WikiAppCenter.LogError(e, data);
				callback.Invoke();
			}
		}
		public static void LoadPinImages(Action callback)
		{
			LoadPinImage(0, callback);
		}

		private static int all = 0;
		/// <summary>
		/// Bitwise OR of every type Id, worked out on first read and cached. It is recomputed only
		/// while it stays 0, so types added after it turns nonzero are left out.
		/// </summary>
		public static int All
		{
			get {
				if (all == 0)
				{
					for (int i = 0; i < List.Count; i++)
					{
						all |= List[i].Id;
					}
				}
				return all;
			}
		}

		public int Id { get; set; }
		public string Name { get; set; }
		public string Short { get; set; }
		public string Multi { get; set; }
		public string Desc { get; set; }
		public Color Color { get; set; }
		public object PinImage { get; set; }
		public object PinFavImage { get; set; }
		public object PinDislikeImage { get; set; }
		public string CircleIconSource { get { return "types/typec_" + Id.ToString() + ".png"; } }

		/// <summary>
		/// A type is shown when its Id bit is set in the Filters.types mask.
		/// </summary>
		public bool IsShowing { get { return (Filters.types & Id) != 0; } }
	}
}
