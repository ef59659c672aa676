namespace SELRADEX.ServerData
{
    // Member names follow the upload server's JSON reply: {"success":..,"message":..,"FileName":..}.
    public class UploadFileResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string FileName { get; set; }
    }
}
