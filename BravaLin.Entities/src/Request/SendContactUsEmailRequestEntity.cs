/*
 * Contact form request carrying Name, Reply and Text plus platform and device details on top of
 * the copied user fields.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class SendContactUsEmailRequestEntity : UserRequestEntityBase
    {
        public SendContactUsEmailRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string Name { get; set; }
        public string Reply { get; set; }
        public string Text { get; set; }

        public string Platform { get; set;}
        public string DeviceInfo { get; set; }
        public int DeviceId { get; set; }
        /// <summary>
        /// A separate property from the inherited Email; the two can hold different values.
        /// </summary>
        public string AccEmail { get; set; }
    }
}
