/*
 * JSON shape of a saved site filter. It holds a name and a site-name text filter, lists of types
 * and regions, and three flag sets to require, exclude or leave neutral. It also carries a
 * distance and direction range, favourite, dislike and temporarily-closed switches, the save time,
 * user and device ids, and a coordinate.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
	public class SiteFilterModel
	{
		[JsonPropertyName("filterName")]
		public string FilterName { get; set; }
		[JsonPropertyName("siteNameFilter")]
		public string SiteNameFilter { get; set; }
		[JsonPropertyName("type")]
		public List<SiteTypeModel> Type { get; set; }
		[JsonPropertyName("withFlags")]
		public WithFlagsModel WithFlags { get; set; }
		[JsonPropertyName("withoutFlags")]
		public WithoutFlagsModel WithoutFlags { get; set; }
		/// <summary>
		/// Neutral flags reuse WithFlagsModel, so they serialize with the same "flag" list shape as
		/// the required flags.
		/// </summary>
		[JsonPropertyName("neutralFlags")]
		public WithFlagsModel NeutralFlags { get; set; }
		[JsonPropertyName("regions")]
		public List<SiteRegionsModel> Regions { get; set; }
		[JsonPropertyName("range")]
		public SiteRangeModel Range { get; set; }
		[JsonPropertyName("fav")]
		public bool Fav { get; set; }
		[JsonPropertyName("dislike")]
		public bool Dislike { get; set; }
		[JsonPropertyName("temporaryClosed")]
		public bool TemporaryClosed { get; set; }
		[JsonPropertyName("dateSaved")]
		public DateTime DateSaved { get; set; }
		[JsonPropertyName("userId")]
		public int UserId { get; set; }
		[JsonPropertyName("deviceId")]
		public int DeviceId { get; set; }
		[JsonPropertyName("latitude")]
		public double Latitude { get; set; }
		[JsonPropertyName("longitude")]
		public double Longitude { get; set; }
	}
}
