/*
 * Holds the storage data of a marker photo: file type, photo and thumbnail locations, a BaseUrl
 * and nullable created and modified times.
 */
using System;

namespace BravaLin.Entities
{
    public class MarkerPhotoDetailsEntity
    {
        public string Id { get; set; }
        public string FileType { get; set; }
        public string PhotoLocation { get; set; }
        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DateLastModified { get; set; }
        public string ThumbnailLocation { get; set; }
        public string BaseUrl { get; set; }
    }
}
