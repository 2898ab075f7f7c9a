namespace BravaLin.Entities
{
    /// <summary>
    /// Negations holds the negated category ids joined by commas, as the local row stores them.
    /// </summary>
    public class CategoryEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int CategoryGroupId { get; set; }
        public int CategoryTypeId { get; set; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; }
        public string Negations { get; set; }
    }
}
