/*
 * Loads site admin lists and user bans through the users web service. Both methods check
 * connectivity first, then send the request's post data. The admin list comes back as XML and is
 * walked element by element into admin entities plus a last-update time. Bans come back as JSON,
 * are parsed into a data contract and are mapped by the toolkit into the response entity.
 */
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.DataContracts.Response;
using BravaLin.Entities;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices;
using System.IO;
using System.Xml;
using BravaLin.Entities.Request;
using BravaLin.Common.Models;

namespace BravaLin.Managers
{
    public class UsersManager : ManagerBase, IUsersManager
    {
        readonly IUsersWebServices _usersWebServices;

        public UsersManager(IManagerToolkit managerToolkit, IUsersWebServices usersWebServices) : base(managerToolkit)
        {
            _usersWebServices = usersWebServices;
        }

        public async Task<ManagerResult<UsersGetAdminResponseEntity>> GetAdminList(UsersGetAdminListRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var result = new ManagerResult<UsersGetAdminResponseEntity>();

            var postData = entity.ToPostData();
            postData.Add(new PostData(PostDataKeys.LastTime, entity.LastTime));
            
            var response = await _usersWebServices.GetAdminList(postData);

            if (response != null)
            {
                // The XML reply is parsed into an ok flag, a message and, in Item2, the raw XML
                // string that is read below.
                var parse = response.ParseXMLResult();
                result.IsOk = parse.Ok;
                if (result.IsOk)
                {
                    string xml = parse.Item2;

                    UsersGetAdminResponseEntity output = new UsersGetAdminResponseEntity();

                    var reader = XmlReader.Create(new StringReader(xml));

                    // Reads forward through every node; only start elements are inspected, so
                    // text, end tags and elements named other than admin or wiki are ignored.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Name == "admin")
                            {
                                // Each admin element becomes one entity from its id, site and end
                                // attributes, converted with ToInt; for example, admin id="5"
                                // site="2" end="100" gives AccountId 5, SiteId 2 and EndTime 100.
                                // Entities are added in document order, and Admins must already
                                // exist on the new output.
                                AdminEntity adminEntity = new AdminEntity()
                                {
                                    AccountId = reader.GetAttribute("id").ToInt(),
                                    SiteId = reader.GetAttribute("site").ToInt(),
                                    EndTime = reader.GetAttribute("end").ToInt(),
                                };

                                output.Admins.Add(adminEntity);
                            }
                            else if (reader.Name == "wiki")
                            {
                                // If several wiki elements appear, each one overwrites
                                // LastAdminsTime, so the last one in the document wins.
                                output.LastAdminsTime = reader.GetAttribute("time").ToInt();
                            }
                        }
                    }

                    result.Data = output;
                }
                else
                {
                    result.Message = parse.Message;
                }
            }

            return result;
        }

        public async Task<ManagerResult<AccountBanResponseEntity>> GetUserBans(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var result = new ManagerResult<AccountBanResponseEntity>();

            var postData = entity.ToPostData();

            var response = await _usersWebServices.GetUserBans(postData);

            if (response != null)
            {
                var parse = response.ParseJSONResultWithDataContractBase<AccountBanResponseDataContract>();
                result.IsOk = parse.Ok;
                if (result.IsOk)
                {
                    var dataContract = parse.Data;

                    // The toolkit maps the whole ban contract straight into the response entity,
                    // without the wrapper entity the other calls build.
                    var entityData = ManagerToolkit.Map<AccountBanResponseEntity>(dataContract);
                    result.Data = entityData;
                }
                else
                {
                    result.Message = parse.Message;
                }
            }


            return result;
        }
    }
}
