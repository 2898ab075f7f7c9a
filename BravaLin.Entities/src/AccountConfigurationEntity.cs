namespace BravaLin.Entities
{
    public class AccountConfigurationEntity
    {
        public int Id { get; set; }
        public int AccountConfigurationGroupId { get; set; }
        public int ConfigurationDataTypeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsEnabled { get; set; }
    }
}
