/*
 * Carries a marker's new position, global and local names, type, region and category ids on top of
 * the user fields copied from the given request.
 */
using System;
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerUpdateRequestEntity : UserRequestEntityBase
    {
        public MarkerUpdateRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public double MarkerLatitude { get; set; }
        public double MarkerLongitude { get; set; }
        public string GlobalName { get; set; }
        public string LocalName { get; set; }
        public long Type { get; set; }
        public long Region { get; set; }
        public long MarkerId { get; set; }
        /// <summary>
        /// Stays null until assigned, so readers must handle a missing list as well as an empty
        /// one.
        /// </summary>
        public List<int> Categories { get; set; }
    }
}
