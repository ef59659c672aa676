using System.Net;

namespace SELRADEX.Utils
{
    public static class SMSHelper
    {
        /// <summary>
        /// Calls the gateway URL, already formatted with the receivers and the text, only when the
        /// SMS_SERVICE_ACTIVE setting is "true". True only when the gateway accepts the message.
        /// </summary>
        public static bool SendSMS(string active, string url)
        {
            bool isActive;
            if (!bool.TryParse(active, out isActive) || !isActive)
                return false;

            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadString(url);
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
