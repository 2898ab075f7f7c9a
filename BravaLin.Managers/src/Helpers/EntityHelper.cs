/*
 * Flattens request entities into the ordered PostData key/value lists that the web services post.
 * Both overloads start with the same seven device and location fields. Managers then append their
 * call-specific fields to the returned list, which works because a fresh list is built on each
 * call.
 */
using System.Collections.Generic;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Managers.Helpers
{
    public static class EntityHelper
    {
        public static List<PostData> ToPostData(this RequestEntityBase entity)
        {
            return new List<PostData>
            {
                new PostData(PostDataKeys.Version, entity.Version),
                new PostData(PostDataKeys.Code, entity.Code),
                new PostData(PostDataKeys.Device, entity.Device),
                new PostData(PostDataKeys.UserLat, entity.UserLat),
                new PostData(PostDataKeys.UserLng, entity.UserLng),
                new PostData(PostDataKeys.UserCellId, entity.UserCellId),
                new PostData(PostDataKeys.UserCellStrength, entity.UserCellStrength)
            };
        }

        public static List<PostData> ToPostData(this UserRequestEntityBase entity)
        {
            var postData = new List<PostData>();
            postData.Add(new PostData(PostDataKeys.Version, entity.Version));
            postData.Add(new PostData(PostDataKeys.Code, entity.Code));
            postData.Add(new PostData(PostDataKeys.Device, entity.Device));
            postData.Add(new PostData(PostDataKeys.UserLat, entity.UserLat));
            postData.Add(new PostData(PostDataKeys.UserLng, entity.UserLng));
            postData.Add(new PostData(PostDataKeys.UserCellId, entity.UserCellId));
            postData.Add(new PostData(PostDataKeys.UserCellStrength, entity.UserCellStrength));

            // Account details are sent only when Account has a value; without it the request
            // carries just the seven base fields, and Email and Password are left out even if they
            // are set.
            if (entity.Account.HasValue)
            {
                postData.Add(new PostData(PostDataKeys.Email, entity.Email));
                postData.Add(new PostData(PostDataKeys.Account, entity.Account.Value));
                // The same Account.Value goes out under both the Account and AccountId keys.
                postData.Add(new PostData(PostDataKeys.AccountId, entity.Account.Value));
                postData.Add(new PostData(PostDataKeys.Password, entity.Password));
            }

            return postData;
        }
    }
}
