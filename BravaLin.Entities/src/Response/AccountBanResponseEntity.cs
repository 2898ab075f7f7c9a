/*
 * Response pairing a main account's ban record with a device ban record.
 */
namespace BravaLin.Entities.Response
{
    public class AccountBanResponseEntity : IEntity
    {
        public AccountBanEntity MainAccountBan { get; set; }
        public DeviceBanEntity DeviceBan { get; set; }
    }
}
