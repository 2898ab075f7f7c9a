/*
 * Registers AutoMapper maps between data objects and entities: two-way, name-matched maps for the
 * lookup types, plus ban, personal note and filter maps that parse text dates into DateTimeOffset
 * values and format them back.
 */
using System;
using AutoMapper;
using BravaLin.DataObjects;
using BravaLin.Entities;

namespace BravaLin.Profiles
{
    /// <summary>
    /// Profile for mapping data objects and entities
    /// </summary>
    public class DataObjectEntityProfile : Profile
    {
        public DataObjectEntityProfile() 
        {
            // ReverseMap adds the opposite direction, matching members by name both ways.
            CreateMap<CategoryEntity, CategoryDataObject>().ReverseMap();
            CreateMap<CategoryGroupEntity, CategoryGroupDataObject>().ReverseMap();
            CreateMap<CategoryTypeEntity, CategoryTypeDataObject>().ReverseMap();
            CreateMap<MarkerTypeEntity, MarkerTypeDataObject>().ReverseMap();
            CreateMap<MarkerDetailTypeEntity, MarkerDetailTypeDataObject>().ReverseMap();
            CreateMap<MarkerStatusEntity, MarkerStatusDataObject>().ReverseMap();
            CreateMap<MarkerItemTypeEntity, MarkerItemTypeDataObject>().ReverseMap();

            #region General Ban

            // DateTimeOffset.Parse runs for every mapped item, so a null or unparsable DateUpdated
            // string throws during mapping.
            CreateMap<UserGeneralBanDataObject, GeneralBanItemEntity>()
                .ForMember(d => d.DateUpdated, opt => opt.MapFrom(s => DateTimeOffset.Parse(s.DateUpdated)));

            #endregion

            #region Marker Ban

            // The date is parsed the same way as for general bans.
            CreateMap<UserMarkerBanDataObject, MarkerBanItemEntity>()
                .ForMember(d => d.DateUpdated, opt => opt.MapFrom(s => DateTimeOffset.Parse(s.DateUpdated)));

            #endregion

            #region Personal Note

            // A null or empty date string becomes a null DateTimeOffset instead of being parsed.
            CreateMap<MarkerPersonalNoteDataObject, MarkerPersonalNoteEntity>()
                .ForMember(d => d.DateCreated, opt => opt.MapFrom(s => !string.IsNullOrEmpty(s.DateCreated) ? DateTimeOffset.Parse(s.DateCreated) : (DateTimeOffset?)null))
                .ForMember(d => d.DateLastModified, opt => opt.MapFrom(s => !string.IsNullOrEmpty(s.DateLastModified) ? DateTimeOffset.Parse(s.DateLastModified) : (DateTimeOffset?)null));

            // DateLastModified stays null when it has no value, so the map above turns it back
            // into null.
            CreateMap<MarkerPersonalNoteEntity, MarkerPersonalNoteDataObject>()
                .ForMember(d => d.DateCreated, opt => opt.MapFrom(s => s.DateCreated.ToString()))
                .ForMember(d => d.DateLastModified, opt => opt.MapFrom(s => s.DateLastModified.HasValue ? s.DateLastModified.ToString() : null));

            #endregion

            #region Filter

            CreateMap<UserFilterDataObject, UserFilterEntity>();

            // Only this direction ignores UserId; the map above copies all matching members.
            CreateMap<UserFilterEntity, UserFilterDataObject>()
                .ForMember(d => d.UserId, opt => opt.Ignore());

            #endregion
        }
    }
}
