/*
 * A key/value setting; ConfigurationService.GetValueByKey looks values up by exact Key.
 */
namespace SELRADEX.ServerData
{
    public class selradex_configuration_master
    {
        public long ID { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
