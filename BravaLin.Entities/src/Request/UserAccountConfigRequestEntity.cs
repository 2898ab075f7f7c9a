/*
 * One configuration setting: a numeric id paired with a string value.
 */
namespace BravaLin.Entities.Request
{
    public class UserAccountConfigRequestEntity
    {
        public long ConfigurationId { get; set; }

        public string ConfigurationValue { get; set; }
    }
}
