/*
 * JSON shape of a site type: id, name, short and multi labels, a colour carried as a string, a
 * description and whether it is shown.
 */
using System.Text.Json.Serialization;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
	public class SiteTypeModel
	{
		[JsonPropertyName("id")]
		public int Id { get; set; }
		[JsonPropertyName("name")]
		public string Name { get; set; }
		[JsonPropertyName("short")]
		public string Short { get; set; }
		[JsonPropertyName("multi")]
		public string Multi { get; set; }
		[JsonPropertyName("color")]
		public string Color { get; set; }
		[JsonPropertyName("desc")]
		public string Desc { get; set; }
		[JsonPropertyName("isShowing")]
		public bool IsShowing { get; set; }
	}
}
