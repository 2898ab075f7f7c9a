using System.Collections.Generic;
using System.IO;
using System.Linq;
using MetadataExtractor;

namespace BravaLin.Models.Core.Portables.MetaDataReader
{
    /// <summary>
    /// A picked or taken photo: the platform's bitmap and the photo's metadata as text.
    /// </summary>
    public class ImageSet
    {
        public object Photo { get; set; }

        public List<string> Info { get; set; }

        public ImageSet()
        {
        }

        /// <summary>
        /// Takes the photo and metadata of the ImageSet the photo service handed over.
        /// </summary>
        public ImageSet(object src)
        {
            var set = src as ImageSet;
            Photo = set?.Photo ?? src;
            Info = set?.Info ?? new List<string>();
        }
    }

    /// <summary>
    /// Reads a photo's metadata (Exif and the like) as "Directory - Tag = Value" lines.
    /// </summary>
    public static class MetaDataReader
    {
        public static IEnumerable<string> GetMetaDataAsListString(string path)
        {
            return ToStrings(ImageMetadataReader.ReadMetadata(path));
        }

        public static IEnumerable<string> GetMetaDataAsListString(Stream stream)
        {
            return ToStrings(ImageMetadataReader.ReadMetadata(stream));
        }

        private static IEnumerable<string> ToStrings(IEnumerable<MetadataExtractor.Directory> directories)
        {
            return directories.SelectMany(d => d.Tags.Select(t => d.Name + " - " + t.Name + " = " + t.Description)).ToList();
        }
    }
}
