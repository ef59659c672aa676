/*
 * Sends one WhatsApp message by posting the sender, receivers and text as a JSON body in UTF-8,
 * then reading a success flag from the JSON answer.
 */
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SELRADEX.Utils
{
    public static class WhatsappHelper
    {
        /// <summary>
        /// Posts the message as JSON to the WhatsApp LAN API. True only when it answers success.
        /// </summary>
        public static bool SendMessage(string url, string senderMobile, string receiversMobileNos, string message)
        {
            string body = JsonConvert.SerializeObject(new { sender = senderMobile, receivers = receiversMobileNos, message = message });
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = System.Text.Encoding.UTF8;
                    string answer = client.UploadString(url, body);
                    // An answer that is not a JSON object makes Parse throw. Only WebException is
                    // caught, so that exception reaches the caller.
                    return JObject.Parse(answer).Value<bool>("success");
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
