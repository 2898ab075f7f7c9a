using BravaLin.Common.Models;
using Xunit;

namespace BravaLin.Tests
{
    // Site lists are kept in id order and found by binary search; items added out of order must still be found.
    public class OrderedListTests
    {
        private class Item
        {
            public int Id;
        }

        [Fact]
        public void AddKeepsIdOrderAndFindUsesIt()
        {
            var list = new OrderedList<Item>(x => x.Id);
            foreach (var id in new[] { 9, 2, 5, 7 })
            {
                list.Add(new Item { Id = id });
            }

            var replacement = new Item { Id = 5 };
            list.AddOrReplace(replacement);

            Assert.Equal(new[] { 2, 5, 7, 9 }, list.ToList().ConvertAll(x => x.Id));
            Assert.Same(replacement, list.Find(5));
            Assert.Null(list.Find(6));
        }
    }
}
