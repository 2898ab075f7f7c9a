/*
 * Holds one part of a multipart post: its field name, raw bytes, media type and file name.
 */
namespace BravaLin.Common.Models
{
    public class PostMultipartModel
    {
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public string MediaType { get; set; }
        public string Filename { get; set; }
    }
}
