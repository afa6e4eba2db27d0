// Stand-in for the file-hosting site that RapidShare.cs reads, and for the update server: a small
// HTTP server on 127.0.0.1 that serves the files of one folder.
//   mono Site.exe <port> <folder> [countdown seconds = 3] [rate bytes/s = 100000] [wait minutes = 0]
// GET /files/<id>/<name>.html  the file's page: with the Free form when <name> is in the folder.
// POST /free/<id>/<name>       the Free button: the countdown and the file's link; or "already
//                              downloading" while a transfer runs, or "try again in about N
//                              minutes" for the wait after a finished transfer.
// GET /get/<id>/<name>         the file, sent at the rate.
// any other path               the folder's file as it is, or 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Site
{
    public class Site
    {
        private readonly string prefix;
        private readonly string folder;
        private readonly int countdown;
        private readonly int rate;
        private readonly int waitMinutes;
        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private int transfers;
        private DateTime lastFinished = DateTime.MinValue;

        public Site(int port, string folder, int countdown, int rate, int waitMinutes)
        {
            prefix = "http://127.0.0.1:" + port + "/";
            this.folder = folder;
            this.countdown = countdown;
            this.rate = rate;
            this.waitMinutes = waitMinutes;
        }

        public static void Main(string[] args)
        {
            Site site = new Site(int.Parse(args[0]), args[1], Arg(args, 2, 3), Arg(args, 3, 100000), Arg(args, 4, 0));
            site.Start();
            Console.WriteLine("Serving " + site.folder + " at " + site.prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        private static int Arg(string[] args, int index, int fallback)
        {
            return args.Length > index ? int.Parse(args[index]) : fallback;
        }

        public void Start()
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            string name = Path.GetFileName(Uri.UnescapeDataString(parts[parts.Length - 1]));
            try
            {
                if (parts.Length == 3 && parts[0] == "files" && name.EndsWith(".html"))
                    Page(context, parts[1], name.Substring(0, name.Length - 5));
                else if (parts.Length == 3 && parts[0] == "free" && context.Request.HttpMethod == "POST")
                    Free(context, parts[1], name);
                else if (parts.Length == 3 && parts[0] == "get")
                    Send(context, name, true);
                else
                    Send(context, name, false);
            }
            catch (Exception)
            {
                // The client went away during the answer.
            }
            finally
            {
                context.Response.Close();
            }
        }

        private void Page(HttpListenerContext context, string id, string name)
        {
            string body = "<html><body><h1>" + name + "</h1>";
            if (File.Exists(Path.Combine(folder, name)))
                body += "<form id=\"ff\" action=\"" + prefix + "free/" + id + "/" + name + "\" method=\"post\"><input type=\"submit\" name=\"dl.start\" value=\"Free\"></form>";
            else
                body += "<p>The file could not be found.</p>";
            Write(context, body + "</body></html>");
        }

        private void Free(HttpListenerContext context, string id, string name)
        {
            string form = new StreamReader(context.Request.InputStream).ReadToEnd();
            double left;
            int running;
            lock (sync)
            {
                left = lastFinished.AddMinutes(waitMinutes).Subtract(DateTime.Now).TotalMinutes;
                running = transfers;
            }

            if (form != "dl.start=Free")
                Write(context, "<html><body>Push the Free button.</body></html>");
            else if (running > 0)
                Write(context, "<html><body>Your IP address 127.0.0.1 is already downloading a file. Please wait until the download is completed.</body></html>");
            else if (left > 0)
                Write(context, "<html><body>You have reached the download limit for free users. Or try again in about " + (int)Math.Ceiling(left) + " minutes.</body></html>");
            else
                Write(context, "<html><body><script>var c=" + countdown + ";</script><form name=\"dlf\" method=\"post\">" +
                    "<input checked type=\"radio\" name=\"mirror\" onclick=\"document.dlf.action=\\'" + prefix + "get/" + id + "/" + name + "\\';\" /></form></body></html>");
        }

        private void Send(HttpListenerContext context, string name, bool counted)
        {
            string path = Path.Combine(folder, name);
            if (!File.Exists(path))
            {
                context.Response.StatusCode = 404;
                return;
            }

            byte[] data = File.ReadAllBytes(path);
            context.Response.ContentLength64 = data.Length;
            if (!counted)
            {
                context.Response.OutputStream.Write(data, 0, data.Length);
                return;
            }

            lock (sync)
                transfers++;
            try
            {
                // Chunks of a tenth of the rate, ten a second.
                int chunk = Math.Max(1, rate / 10);
                for (int sent = 0; sent < data.Length; sent += chunk)
                {
                    context.Response.OutputStream.Write(data, sent, Math.Min(chunk, data.Length - sent));
                    context.Response.OutputStream.Flush();
                    Thread.Sleep(100);
                }
                lock (sync)
                    lastFinished = DateTime.Now;
            }
            finally
            {
                lock (sync)
                    transfers--;
            }
        }

        private static void Write(HttpListenerContext context, string html)
        {
            byte[] data = Encoding.UTF8.GetBytes(html);
            context.Response.ContentType = "text/html";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
