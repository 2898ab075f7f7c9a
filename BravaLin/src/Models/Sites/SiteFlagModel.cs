/*
 * JSON shapes for a flag reference (name, group, flag id, category) and two wrappers that each
 * carry a list of them, for required and excluded flags.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Xamarin.Forms;

namespace BravaLin.Models.Sites
{
	public class SiteFlagModel
	{
		[JsonPropertyName("name")]
		public string Name { get; set; }
		[JsonPropertyName("group")]
		public int Group { get; set; }
		[JsonPropertyName("flag")]
		public int Flag { get; set; }
		[JsonPropertyName("cat")]
		public int Cat { get; set; }
	}

	public class WithFlagsModel
	{
		[JsonPropertyName("flag")]
		public List<SiteFlagModel> Flag { get; set; }
	}

	public class WithoutFlagsModel
	{
		[JsonPropertyName("flag")]
		public List<SiteFlagModel> Flag { get; set; }
	}
}
