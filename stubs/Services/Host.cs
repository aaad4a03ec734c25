// Stand-in for the outside SOAP services: the ASP.NET host that hands each HttpListener request to the runtime.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace StubServices
{
    public class Host : MarshalByRefObject
    {
        public void Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new ListenerRequest(context)));
                }
            }) { IsBackground = true }.Start();
        }

        public override object InitializeLifetimeService() => null;

        /// <summary>A data file beside this program (its copy in the host folder's bin/).</summary>
        public static string DataPath(string file) => Path.Combine(HttpRuntime.BinDirectory, file);
    }

    class ListenerRequest : SimpleWorkerRequest
    {
        readonly HttpListenerContext c;

        public ListenerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            c = context;
        }

        public override string GetHttpVerbName() => c.Request.HttpMethod;
        public override string GetRawUrl() => c.Request.RawUrl;
        public override string GetUriPath() => c.Request.Url.AbsolutePath;
        public override string GetLocalAddress() => c.Request.LocalEndPoint.Address.ToString();
        public override int GetLocalPort() => c.Request.LocalEndPoint.Port;
        public override string GetRemoteAddress() => c.Request.RemoteEndPoint.Address.ToString();
        public override string GetKnownRequestHeader(int index) => c.Request.Headers[GetKnownRequestHeaderName(index)];
        public override string GetUnknownRequestHeader(string name) => c.Request.Headers[name];
        public override int ReadEntityBody(byte[] buffer, int size) => c.Request.InputStream.Read(buffer, 0, size);

        public override void SendStatus(int statusCode, string statusDescription)
        {
            c.Response.StatusCode = statusCode;
            c.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType) c.Response.ContentType = value;
            else if (index == HeaderContentLength) c.Response.ContentLength64 = long.Parse(value);
            else if (index != HeaderTransferEncoding && index != HeaderConnection) c.Response.Headers[GetKnownResponseHeaderName(index)] = value;
        }

        public override void SendUnknownResponseHeader(string name, string value) => c.Response.Headers[name] = value;
        public override void SendResponseFromMemory(byte[] data, int length) => c.Response.OutputStream.Write(data, 0, length);
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() => c.Response.Close();
    }
}
