/*
 * JSON shape of a region: id, full and short name, phone, icon and whether it is shown.
 */
using System.Text.Json.Serialization;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
	public class SiteRegionsModel
	{
		[JsonPropertyName("id")]
		public int Id { get; set; }
		[JsonPropertyName("name")]
		public string Name { get; set; }
		[JsonPropertyName("shortName")]
		public string ShortName { get; set; }
		[JsonPropertyName("phone")]
		public string Phone { get; set; }
		[JsonPropertyName("icon")]
		public string Icon { get; set; }
		[JsonPropertyName("isShowing")]
		public bool IsShowing { get; set; }
	}
}
