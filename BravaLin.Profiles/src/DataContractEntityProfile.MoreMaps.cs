/*
 * Registers one-way AutoMapper maps that copy each data contract into its matching entity, pairing
 * members by name. No reverse maps are declared, so converting entities back into contracts needs
 * maps of its own.
 */
using AutoMapper;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using BravaLin.Entities;
using BravaLin.Entities.Response;

namespace BravaLin.Profiles
{
	public partial class DataContractEntityProfile : Profile
	{
		/// <summary>
		/// These maps exist only if this method runs while the profile is being configured.
		/// </summary>
		private void CreateMaps2()
		{
			CreateMap<AccountCheckDeleteProgressResponseDataContract, AccountCheckDeleteProgressResponseEntity>();

			CreateMap<SitePersonalNoteDataContract, SitePersonalNoteEntity>();

			CreateMap<RetroactiveActionResponseDataContract, RetroactiveActionResponseEntity>();
			CreateMap<RetroactiveUpdateResponseDataContract, RetroactiveUpdateResponseEntity>();

			CreateMap<AccountBanDataContract, AccountBanEntity>();
			CreateMap<DeviceBanDataContract, DeviceBanEntity>();
			CreateMap<SiteBanDataContract, SiteBanEntity>();
			CreateMap<AccountBanResponseDataContract, AccountBanResponseEntity>();

			CreateMap<UserAccountInfoResponseDataContract, UserAccountInfoResponseEntity>();
		}
	}
}
