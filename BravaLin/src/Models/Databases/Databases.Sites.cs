/*
 * Wraps Site and SiteDetail objects as SQLite table rows: each column property reads and writes
 * straight through to the wrapped instance, reshaping the value on the way. The parameterless
 * constructors create a fresh instance for the setters to fill. The other constructors wrap an
 * existing one, so writing the row uses its current fields.
 */
using SQLite;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;

namespace BravaLin.Models.Databases
{
   public class SiteDetailX {
      
      [PrimaryKey]
      public int SiteId {
         get { return original.SiteId; }
         set { original.SiteId = value; }
      }
      [PrimaryKey]
      public int Type {
         get { return original.Type; }
         set { original.Type = value; }
      }
      public string Text {
         get { return Encode.Base64Encode(original.Text); }
         set { original.Text = Encode.Base64Decode(value); }
      }
   
      /// <summary>
      /// Holds the caller's own instance when one is passed in, so edits made through either
      /// reference show up in both.
      /// </summary>
      public readonly SiteDetail original;

      public SiteDetailX() {
         original = new SiteDetail();
      }

      public SiteDetailX(SiteDetail _original) {
         original = _original;
      }
   }
   
   public class SiteX {
      
      [PrimaryKey]
      public int Id { 
         get { return original.Id; }
         set { original.Id = value; }
      }
      
      /// <summary>
      /// Stored as Region*22-159, which the setter inverts: Region 10 gives 61, and (61+159)/22
      /// maps back to 10; values not of that form are truncated by the integer division.
      /// </summary>
      public int A { 
         get { return original.Region * 22 - 159; }
         set { original.Region = (value + 159) / 22; }
      }
      /// <summary>
      /// Each direction XORs with the same constant, which undoes itself, so a written value always
      /// reads back unchanged.
      /// </summary>
      public int B { 
         get { return original.Flags ^ 27322; }
         set { original.Flags = value ^ 27322; }
      }
      /// <summary>
      /// The setter reverses this offset exactly, as in D, F, H and I, even when the sum wraps past
      /// the int range.
      /// </summary>
      public int C { 
         get { return original.Score + 978633; }
         set { original.Score = value - 978633; }
      }
      public int D { 
         get { return original.Coords.Lati6 + 29876241; }
         set { original.Coords.Lati6 = value - 29876241; }
      }
      public int E { 
         get { return original.Extras ^ 13011; }
         set { original.Extras = value ^ 13011; }
      }
      public int F { 
         get { return original.Coords.Lngi6 - 82358932; }
         set { original.Coords.Lngi6 = value + 82358932; }
      }
      public int G { 
         get { return original.Facility ^ 24005; }
         set { original.Facility = value ^ 24005; }
      }
      public int H { 
         get { return original.Ratings - 78999113; }
         set { original.Ratings = value + 78999113; }
      }
      public int I { 
         get { return original.Previous - 978321; }
         set { original.Previous = value + 978321; }
      }
      public int J { 
         // Type.Id 3 gives 3*7+78932 = 78953, and the setter recovers (78953-78932)/7 = 3 before
         // looking the type up.
         get { return original.Type.Id * 7 + 78932; }
         set { original.Type = SiteType.List.Find((value - 78932)/7); }
      }
      /// <summary>
      /// The limit applies to the encoded column text, not to Name itself.
      /// </summary>
      [MaxLength(150)]
      public string K { 
         get { return Encode.Base64Encode(original.Name);}
         set { original.Name = Encode.Base64Decode(value);}
      }
      
      public readonly Site original;

      public SiteX() {
         original = new Site();
      }

      public SiteX(Site _original) {
         original = _original;
      }
   }
}
