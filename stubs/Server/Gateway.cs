// Stand-in for the outside servers that Administration calls, on one HttpListener at 127.0.0.1:
// GET /sms (the SMS gateway), POST /whatsapp (the WhatsApp LAN API) and POST /upload (the product file upload).
// Each route prints what it received to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace Server
{
    public static class Gateway
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        // Starts listening on http://127.0.0.1:<port>/ and serves requests on background threads until the
        // returned listener is stopped.
        public static HttpListener Start(int port, string uploadFolder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(() => Listen(listener, uploadFolder)) { IsBackground = true }.Start();
            return listener;
        }

        private static void Listen(HttpListener listener, string uploadFolder)
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context, uploadFolder));
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    if (listener.IsListening)
                    {
                        Console.WriteLine("Listener error: " + ex.Message);
                    }
                }
            }
        }

        private static void Handle(HttpListenerContext context, string uploadFolder)
        {
            HttpListenerRequest request = context.Request;
            Console.WriteLine("{0:HH:mm:ss} {1} {2}", DateTime.Now, request.HttpMethod, request.RawUrl);
            try
            {
                switch (request.HttpMethod + " " + request.Url.AbsolutePath)
                {
                    case "GET /sms":
                        Sms(context);
                        break;
                    case "POST /whatsapp":
                        WhatsApp(context);
                        break;
                    case "POST /upload":
                        Upload(context, uploadFolder);
                        break;
                    default:
                        Answer(context, 404, "text/plain", "No route for " + request.HttpMethod + " " + request.Url.AbsolutePath);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("  error: " + ex);
                try
                {
                    Answer(context, 500, "text/plain", ex.Message);
                }
                catch (Exception)
                {
                    // The answer may already be on its way; nothing more can be sent.
                }
            }
        }

        private static void Sms(HttpListenerContext context)
        {
            string to = context.Request.QueryString["to"];
            string text = context.Request.QueryString["text"];
            Console.WriteLine("  SMS to: {0}", to);
            Console.WriteLine("  SMS text: {0}", text);
            if (string.IsNullOrWhiteSpace(to) || string.IsNullOrEmpty(text))
            {
                Answer(context, 400, "text/plain", "Refused: both to and text are required.");
                return;
            }
            Answer(context, 200, "text/plain", string.Format("Accepted: SMS for {0} receiver(s).", Receivers(to)));
        }

        private static void WhatsApp(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            Console.WriteLine("  WhatsApp body: {0}", body);
            Dictionary<string, object> json;
            try
            {
                json = Json.Deserialize<Dictionary<string, object>>(body);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
            {
                json = null;
            }
            string sender = Text(json, "sender");
            string receivers = Text(json, "receivers");
            string message = Text(json, "message");
            if (string.IsNullOrWhiteSpace(sender) || string.IsNullOrWhiteSpace(receivers) || string.IsNullOrEmpty(message))
            {
                Answer(context, 400, "application/json", Json.Serialize(new { success = false, message = "A JSON object with sender, receivers and message is required." }));
                return;
            }
            Console.WriteLine("  WhatsApp from {0} to {1}: {2}", sender, receivers, message);
            Answer(context, 200, "application/json", Json.Serialize(new { success = true, message = string.Format("Accepted: WhatsApp message from {0} for {1} receiver(s).", sender, Receivers(receivers)) }));
        }

        private static void Upload(HttpListenerContext context, string uploadFolder)
        {
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            string contentType = context.Request.ContentType ?? "";
            Console.WriteLine("  upload: {0} bytes, Content-Type: {1}", body.Length, contentType);
            Match boundary = Regex.Match(contentType, @"^\s*multipart/form-data\s*;.*boundary=""?([^"";]+)", RegexOptions.IgnoreCase);
            List<Part> parts = boundary.Success ? Parse(body, boundary.Groups[1].Value.Trim()) : null;
            if (parts == null)
            {
                Refuse(context, "The body is not multipart/form-data split by the boundary that Content-Type names.");
                return;
            }
            foreach (Part part in parts)
            {
                Console.WriteLine(part.FileName == null ? "  field '{0}': {2}" : "  file '{0}', file name '{1}': {3} bytes",
                    part.Name, part.FileName, Encoding.UTF8.GetString(part.Data), part.Data.Length);
            }
            Part target = parts.FirstOrDefault(p => p.Name == "targetpath" && p.FileName == null);
            Part file = parts.FirstOrDefault(p => p.Name == "file" && p.FileName != null);
            string targetPath = target == null ? "" : Encoding.UTF8.GetString(target.Data).Trim().Trim('/', '\\');
            string fileName = file == null ? "" : Path.GetFileName(file.FileName.Replace('\\', '/'));
            if (targetPath.Length == 0)
            {
                Refuse(context, "The form field targetpath is missing or empty.");
                return;
            }
            if (fileName.Trim('.').Length == 0)
            {
                Refuse(context, "The file part named file, with a file name, is missing.");
                return;
            }
            string root = Path.GetFullPath(uploadFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(root, targetPath, fileName));
            if (!path.StartsWith(root, StringComparison.Ordinal))
            {
                Refuse(context, "The target path leaves the upload folder.");
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, file.Data);
            Console.WriteLine("  stored {0}", path);
            string stored = targetPath + "/" + fileName;
            Answer(context, 200, "application/json", Json.Serialize(new { success = true, message = string.Format("Stored {0} ({1} bytes).", stored, file.Data.Length), FileName = stored }));
        }

        // The program reads the reply of a refused upload as JSON, so a refusal is still a 200 answer.
        private static void Refuse(HttpListenerContext context, string message)
        {
            Console.WriteLine("  refused: " + message);
            Answer(context, 200, "application/json", Json.Serialize(new { success = false, message, FileName = (string)null }));
        }

        // Splits a multipart body into its parts; null when the body does not follow the boundary.
        private static List<Part> Parse(byte[] body, string boundary)
        {
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            byte[] nextDelimiter = Encoding.ASCII.GetBytes("\r\n--" + boundary);
            byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
            var parts = new List<Part>();
            int position = IndexOf(body, delimiter, 0);
            while (position >= 0)
            {
                position += delimiter.Length;
                if (position + 1 < body.Length && body[position] == '-' && body[position + 1] == '-')
                {
                    return parts;
                }
                int headersEnd = IndexOf(body, headerEnd, position);
                if (headersEnd < 0)
                {
                    return null;
                }
                string headers = Encoding.UTF8.GetString(body, position, headersEnd - position);
                int start = headersEnd + headerEnd.Length;
                int end = IndexOf(body, nextDelimiter, start);
                if (end < 0)
                {
                    return null;
                }
                Match name = Regex.Match(headers, @";\s*name=""([^""]*)""", RegexOptions.IgnoreCase);
                Match fileName = Regex.Match(headers, @";\s*filename=""([^""]*)""", RegexOptions.IgnoreCase);
                var data = new byte[end - start];
                Array.Copy(body, start, data, 0, data.Length);
                parts.Add(new Part { Name = name.Success ? name.Groups[1].Value : null, FileName = fileName.Success ? fileName.Groups[1].Value : null, Data = data });
                position = end + 2;
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int start)
        {
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static string Text(Dictionary<string, object> json, string key)
        {
            object value;
            return json != null && json.TryGetValue(key, out value) ? value as string : null;
        }

        private static int Receivers(string list)
        {
            return list.Split(',').Count(r => r.Trim().Length > 0);
        }

        private static void Answer(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            Console.WriteLine("  answered {0}: {1}", status, text);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private class Part
        {
            public string Name;
            public string FileName;
            public byte[] Data;
        }
    }
}
