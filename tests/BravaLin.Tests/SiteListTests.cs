using System.Linq;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using Xunit;

namespace BravaLin.Tests
{
    // Job 1 and 3: the site list is built from the sites database and shows only the types the
    // filter lets through.
    [Collection("App databases")]
    public class SiteListTests
    {
        public SiteListTests()
        {
            TestApp.Start();
        }

        [Fact]
        public void SiteListShowsOnlyTheFilteredTypes()
        {
            Database.Load(true);
            SiteTypes.Load();
            Database.Sites.Open(true, () =>
            {
                Database.Sites.InsertSite(new Site { Id = 101, Name = "Lake Camp", Region = 3, Type = SiteType.List.Find(1) });
                Database.Sites.InsertSite(new Site { Id = 102, Name = "Town Hostel", Region = 3, Type = SiteType.List.Find(4) });
                Database.Sites.InsertSite(new Site { Id = 103, Name = "Bay Camp", Region = 4, Type = SiteType.List.Find(1) });
            });

            SiteList.Load();
            Filters.SetType(1);
            Filters.Save();

            // Other tests' sites may stand in the same list.
            Assert.Equal(3, SiteList.All.Count(x => x.Id >= 101 && x.Id <= 103));
            Assert.Equal(new[] { "Bay Camp", "Lake Camp" }, SiteList.Visible.Where(x => x.Id >= 101 && x.Id <= 103).Select(x => x.Name));
        }
    }
}
