/*
 * A plain holder for a local file path, a remote file name and a message.
 */
namespace SELRADEX.ServerData
{
    public class ProductFile
    {
        public string LocalFilePath { get; set; }
        public string RemoteFileName { get; set; }
        public string Message { get; set; }
    }
}
