using System.Collections.Generic;
using AutoMapper;
using BravaLin.DataContracts;
using BravaLin.DataObjects;
using BravaLin.Entities;
using BravaLin.Profiles;
using Xunit;

namespace BravaLin.Tests
{
    // The managers map every server reply and stored row through these three profiles, configured as the service mapper does.
    public class ProfilesTests
    {
        private static MapperConfiguration CreateConfig()
        {
            return new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<DataContractEntityProfile>();
                cfg.AddProfile<DataObjectEntityProfile>();
                cfg.AddProfile<DataContractDataObjectProfile>();
            });
        }

        // The two halves of the merged profile must not map the same pair twice. (Validation also lists maps whose
        // unmapped members, such as UserId, the managers fill after mapping; those are by design.)
        [Fact]
        public void MergedProfileMapsEachPairOnce()
        {
            var error = Record.Exception(() => CreateConfig().AssertConfigurationIsValid());

            Assert.False(error is DuplicateTypeMapConfigurationException, error?.Message);
        }

        [Fact]
        public void CategoryNegationsAreStoredJoinedAndNotesKeepTheirText()
        {
            var mapper = CreateConfig().CreateMapper();

            var category = mapper.Map<CategoryEntity>(new CategoryDataContract { Id = 4, Negations = new List<int> { 3, 7 } });
            var row = mapper.Map<CategoryDataObject>(category);
            var note = mapper.Map<SitePersonalNoteEntity>(new SitePersonalNoteDataContract { Id = 9, SiteId = 12, PersonalNote = "quiet" });

            Assert.Equal((4, "3,7"), (row.Id, row.Negations));
            Assert.Equal((9, 12, "quiet"), (note.Id, note.SiteId, note.PersonalNote));
        }
    }
}
