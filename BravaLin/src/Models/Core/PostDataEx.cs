using System.Linq;
using BravaLin.Common.Constants;
using BravaLin.Entities.Request.Base;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// The standard request fields (Downloader.AddBasePostData) as request entities.
    /// </summary>
    public static class PostDataEx
    {
        public static RequestEntityBase GetBasePostDataRequestEntity()
        {
            var keys = Downloader.AddBasePostData(null);
            string Value(string key) => keys.First(x => x.Key == key).Value;
            return new RequestEntityBase
            {
                Version = Value(PostDataKeys.Version),
                Code = Value(PostDataKeys.Code),
                Device = Value(PostDataKeys.Device),
                UserLat = Value(PostDataKeys.UserLat),
                UserLng = Value(PostDataKeys.UserLng),
                UserCellId = Value(PostDataKeys.UserCellId),
                UserCellStrength = Value(PostDataKeys.UserCellStrength),
            };
        }

        /// <summary>
        /// Adds the account and password of a signed-in user, as User.PostAccountId does.
        /// </summary>
        public static UserRequestEntityBase GetUserBasePostDataRequestEntity()
        {
            var entity = UserRequestEntityBase.CopyTo(GetBasePostDataRequestEntity());
            if (User.Me.Id > 0)
            {
                entity.Account = User.Me.Id;
                entity.Password = User.MyPassword;
            }
            return entity;
        }
    }
}
