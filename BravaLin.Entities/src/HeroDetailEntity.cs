/*
 * Holds photo data: file type, location, URL, photo type id, analysis text, and creator and
 * modifier fields with nullable times.
 */
using System;

namespace BravaLin.Entities
{
    public class HeroDetailEntity
    {
        public string Id { get; set; }
        /// <summary>
        /// It is typed object, so any value fits and readers must cast it.
        /// </summary>
        public object Metadata { get; set; }
        /// <summary>
        /// Width and Height are strings, not numbers, so they must be parsed before any arithmetic.
        /// </summary>
        public string Width { get; set; }
        public string Height { get; set; }
        public string FileType { get; set; }
        public string PhotoLocation { get; set; }
        public int PhotoTypeId { get; set; }
        public string AnalysisData { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? DateCreated { get; set; }
        public long? LastModifiedBy { get; set; }
        public DateTime? DateLastModified { get; set; }
        public string Url { get; set; }
    }
}
