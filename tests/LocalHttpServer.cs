/*
 * Runs an HttpListener on a background thread. For each request the thread captures the method,
 * path, query, headers and UTF-8 body, builds the reply by calling Answer, queues the captured
 * request and writes the reply as JSON. Tests call Take to wait for queued requests in arrival
 * order. Disposing closes the listener, which ends the serving thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The other side's HTTP server, on this machine: records each request and answers with what
    /// the test gives it.
    /// </summary>
    public sealed class LocalHttpServer : IDisposable
    {
        public class Request
        {
            public string Method;
            public string Path;
            public NameValueCollection Query;
            public NameValueCollection Headers;
            public string Body;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly BlockingCollection<Request> requests = new BlockingCollection<Request>();

        /// <summary>
        /// Read once per request, so a test can replace it between calls; by default it answers
        /// with an empty JSON object.
        /// </summary>
        public Func<Request, string> Answer = request => "{}";

        public LocalHttpServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            // A background thread, so one still blocked in GetContext does not keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The next request, or null when none comes within the time.
        /// </summary>
        public Request Take(int milliseconds = 10000)
        {
            // On timeout, TryTake leaves request as null, which callers check to mean that nothing
            // arrived.
            requests.TryTake(out Request request, milliseconds);
            return request;
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // Blocks until a request arrives. After Dispose closes the listener this call
                    // throws, and the empty catch ends the loop quietly.
                    HttpListenerContext context = listener.GetContext();
                    Request request = new Request
                    {
                        Method = context.Request.HttpMethod,
                        Path = context.Request.Url.AbsolutePath,
                        Query = context.Request.QueryString,
                        Headers = context.Request.Headers,
                        Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                    };
                    byte[] answer = Encoding.UTF8.GetBytes(Answer(request));
                    requests.Add(request);
                    // The content type is application/json whatever Answer returns.
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
