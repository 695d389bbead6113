using System;
using System.Net;
using System.Net.Sockets;

namespace CalipsoBazar.Tests
{
    // Serves one body as video/mp4 for every path, on a free port of 127.0.0.1.
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public LoopbackServer(byte[] body)
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            // Served from callbacks, not from a thread of its own: Mono aborts a thread still
            // waiting in GetContext when the runner exits, and may crash doing so.
            AsyncCallback serve = null;
            serve = result =>
            {
                try
                {
                    HttpListenerContext context = listener.EndGetContext(result);
                    listener.BeginGetContext(serve, null);
                    context.Response.ContentType = "video/mp4";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The listener was closed, or the client went away.
                }
            };
            listener.BeginGetContext(serve, null);
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
