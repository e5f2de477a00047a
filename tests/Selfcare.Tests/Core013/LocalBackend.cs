using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Selfcare.Tests.Core013
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 at a free port: answers every request with the status and body
    /// the test set and keeps what it received, but for payment status polls.
    /// </summary>
    sealed class LocalBackend : IDisposable
    {
        public sealed record Request(string Method, string Path, NameValueCollection Headers, string Body);

        readonly HttpListener listener = new HttpListener();
        readonly List<Request> requests = new List<Request>();

        public string BaseUrl { get; }
        public int Status { get; set; } = 200;
        public string Answer { get; set; } = "";

        public LocalBackend()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            _ = Task.Run(Serve);
        }

        public Request Last
        {
            get { lock (requests) return requests[requests.Count - 1]; }
        }

        public Request[] Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    var request = new Request(context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Request.Headers, await reader.ReadToEndAsync());
                    // Payment status polls are not kept: an earlier test's payment, left open as its page was, still
                    // polls whichever backend the setting names.
                    if (!request.Path.EndsWith("getPaymentTransactionStatus"))
                        lock (requests) requests.Add(request);
                }
                var bytes = Encoding.UTF8.GetBytes(Answer);
                context.Response.StatusCode = Status;
                context.Response.ContentType = "application/json";
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
