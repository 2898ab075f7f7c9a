using System.Linq;
using System.Threading;
using BravaLin.Common.Models;
using BravaLin.Models.Checklists;
using BravaLin.Models.Databases;
using BravaLin.Views.Checklists;
using Xunit;

namespace BravaLin.Tests
{
    [Collection("App databases")]
    public class ChecklistTests
    {
        /// <summary>
        /// The first time the checklists open, the list in the bundled checklist.xml is stored;
        /// read back from checklists.dbx it has the template's groups and items, none checked.
        /// </summary>
        [Fact]
        public void FirstChecklistComesFromTheTemplate()
        {
            TestApp.Start();
            Database.Load(true);

            new ChecklistsListView();
            Assert.True(SpinWait.SpinUntil(() => Checklist.All?.FirstOrDefault()?.TotalItems > 0, 5000));

            OrderedList<Checklist, string> stored = null;
            Database.Checklists.LoadListsWithGroupsAndItems(lists => stored = lists);
            Assert.True(SpinWait.SpinUntil(() => stored != null, 5000));

            var list = stored.ToList().Single();
            Assert.Equal("Camping", list.Name);
            Assert.Equal(new[] { "Clothing", "Kitchen", "Other", "Shelter" }, list.Groups.Select(g => g.Name));
            Assert.Equal(20, list.TotalItems);
            Assert.Equal(0, list.TotalChecked);
        }
    }
}
