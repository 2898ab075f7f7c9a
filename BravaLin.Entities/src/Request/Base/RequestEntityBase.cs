/*
 * Carries the fields every client request shares: version, code, device, location and cell info,
 * all as strings.
 */
using System;

namespace BravaLin.Entities.Request.Base
{
    public class RequestEntityBase
    {
        /// <summary>
        /// Needed next to the copy constructor, because declaring any constructor removes the
        /// implicit parameterless one.
        /// </summary>
        public RequestEntityBase()
        {
        }

        //Copy Constructor
        public RequestEntityBase(RequestEntityBase entity)
        {
            // Copies the seven fields one by one; a null argument throws NullReferenceException,
            // and a new field must be added here to be copied.
            Version = entity.Version;
            Code = entity.Code;
            Device = entity.Device;
            UserLat = entity.UserLat;
            UserLng = entity.UserLng;
            UserCellId = entity.UserCellId;
            UserCellStrength = entity.UserCellStrength;
        }

        public string Version { get; set; }

        public string Code { get; set; }

        public string Device { get; set; }

        //User location
        public string UserLat { get; set; }
        public string UserLng { get; set; }

        //Cell Info
        public string UserCellId { get; set; }
        public string UserCellStrength { get; set; }
    }
}
