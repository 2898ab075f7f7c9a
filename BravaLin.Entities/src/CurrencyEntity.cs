namespace BravaLin.Entities
{
    public class CurrencyEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
