// Local replacement for the Toast Log & Crash collector server, which can't be had here.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LogCollector
{
    /// <summary>
    /// Listens on 127.0.0.1: takes POST /v2/log, writes each log it receives as one line and answers success;
    /// answers a GET with the file of that path from its folder.
    /// </summary>
    public sealed class Collector : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private readonly TextWriter output;

        public Collector(int port, string folder, TextWriter output)
        {
            this.folder = folder;
            this.output = output;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception exception) when (exception is HttpListenerException || exception is ObjectDisposedException)
                {
                    return;
                }
                Answer(context.Request, context.Response);
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            byte[] body = new byte[0];
            string file = Path.Combine(folder, request.Url.AbsolutePath.TrimStart('/'));
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/v2/log")
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    output.WriteLine(reader.ReadToEnd().ReplaceLineEndings(" "));
                }
                response.ContentType = "application/json";
                body = Encoding.UTF8.GetBytes("{\"isSuccessful\":true}");
            }
            else if (request.HttpMethod == "GET" && File.Exists(file))
            {
                body = File.ReadAllBytes(file);
            }
            else
            {
                response.StatusCode = 404;
            }
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
