/*
 * Registers AutoMapper maps from the ban item data contracts to the user ban data objects, turning
 * each DateUpdated into text with ToString.
 */
using AutoMapper;
using BravaLin.DataContracts;
using BravaLin.DataObjects;

namespace BravaLin.Profiles
{
    /// <summary>
    /// Profile for mapping data contracts and data objects
    /// </summary>
    public class DataContractDataObjectProfile : Profile
    {
        public DataContractDataObjectProfile() 
        {
            #region General Bans

            // Id, IsRead and IsViewRead get no value from the contract, so mapping into a new
            // object leaves them at their defaults and mapping into an existing one keeps them.
            CreateMap<GeneralBanItemDataContract, UserGeneralBanDataObject>()
                .ForMember(d => d.DateUpdated, opt => opt.MapFrom(s => s.DateUpdated.ToString()))
                .ForMember(d => d.IsRead, opt => opt.Ignore())
                .ForMember(d => d.IsViewRead, opt => opt.Ignore())
                .ForMember(d => d.Id, opt => opt.Ignore());

            #endregion

            #region Marker Bans

            CreateMap<MarkerBanItemDataContract, UserMarkerBanDataObject>()
                .ForMember(d => d.DateUpdated, opt => opt.MapFrom(s => s.DateUpdated.ToString()))
                .ForMember(d => d.IsRead, opt => opt.Ignore())
                .ForMember(d => d.Id, opt => opt.Ignore());

            #endregion
        }
    }
}
