/*
 * SQLite row keyed by Id that holds two integer fields, Types and Below, and a name capped at 100
 * characters.
 */
using System.Text.Json.Serialization;
using SkiaSharp;
using SQLite;
using Xamarin.Forms;
using BravaLin.Models.Databases;
using BravaLin.Models.Core;
using Humanizer;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Sites
{
	public class PricePrefab
	{
		[PrimaryKey]
		public int Id { get; set; }

		public int Types { get; set; }
		public int Below { get; set; }
		[MaxLength(100)] public string Name { get; set; }
	}
}
