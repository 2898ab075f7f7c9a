/*
 * User request for a new map marker: latitude and longitude as doubles, a global and a local name,
 * long type and region ids, and a list of integer category ids.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerAddRequestEntity : UserRequestEntityBase
    {
        public MarkerAddRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public double MarkerLatitude { get; set; }
        public double MarkerLongitude { get; set; }
        public string GlobalName { get; set; }
        public string LocalName { get; set; }
        public long Type { get; set; }
        public long Region { get; set; }
        public List<int> Categories { get; set; }
    }
}
