// Stand-in for Square.OkHttp3 (over System.Net.Http.HttpClient), Play Services' ProviderInstaller and App Center.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Square.OkHttp3
{
    public class MediaType
    {
        MediaType(string value) { Value = value; }

        public string Value { get; }

        public static MediaType Parse(string value) { return new MediaType(value); }
    }

    public class RequestBody
    {
        RequestBody(MediaType contentType, string content)
        {
            ContentType = contentType;
            Content = content;
        }

        public MediaType ContentType { get; }
        public string Content { get; }

        public static RequestBody Create(MediaType contentType, string content) { return new RequestBody(contentType, content); }
    }

    public class Request
    {
        public string Url { get; private set; }
        public HttpMethod Method { get; private set; } = HttpMethod.Get;
        public RequestBody Body { get; private set; }

        public class Builder
        {
            readonly Request _request = new Request();

            public Builder Url(string url) { _request.Url = url; return this; }

            public Builder Put(RequestBody body) { _request.Method = HttpMethod.Put; _request.Body = body; return this; }

            public Builder Delete(RequestBody body) { _request.Method = HttpMethod.Delete; _request.Body = body; return this; }

            public Request Build() { return _request; }
        }
    }

    public class ResponseBody
    {
        readonly string _text;

        public ResponseBody(string text) { _text = text; }

        /// <summary>
        /// This body can be read any number of times here; OkHttp's response body is one-shot and
        /// can be consumed only once.
        /// </summary>
        public string String() { return _text; }
    }

    public class Response : IDisposable
    {
        readonly int _code;
        readonly ResponseBody _body;

        public Response(int code, string body)
        {
            _code = code;
            _body = new ResponseBody(body);
        }

        public int Code() { return _code; }

        public ResponseBody Body() { return _body; }

        public bool IsSuccessful { get { return _code >= 200 && _code < 300; } }

        /// <summary>
        /// Does nothing here; in OkHttp, closing a response releases its connection.
        /// </summary>
        public void Dispose() { }
    }

    public class Call
    {
        /// <summary>
        /// One 10-second limit covers the whole call here, while OkHttp 3 has separate 10-second
        /// connect, read and write timeouts.
        /// </summary>
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Request _request;

        public Call(Request request) { _request = request; }

        /// <summary>Sends the request; with the device's network off it fails as a lookup would.</summary>
        public async Task<Response> ExecuteAsync()
        {
            AndroidSystem.BeginWork();
            try
            {
                if (!AndroidSystem.NetworkConnected)
                    throw new IOException("Unable to resolve host: no network");
                var message = new HttpRequestMessage(_request.Method, _request.Url);
                if (_request.Body != null)
                    message.Content = new StringContent(_request.Body.Content, Encoding.UTF8, _request.Body.ContentType.Value.Split(';')[0]);
                try
                {
                    using (var response = await Http.SendAsync(message).ConfigureAwait(false))
                        return new Response((int)response.StatusCode, await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                }
                catch (HttpRequestException ex)
                {
                    throw new IOException(ex.Message, ex);
                }
            }
            finally
            {
                AndroidSystem.EndWork();
            }
        }
    }

    public class OkHttpClient
    {
        public Call NewCall(Request request) { return new Call(request); }
    }
}

namespace Android.Gms.Security
{
    public static class ProviderInstaller
    {
        /// <summary>The machine's own TLS is used here: there is no security provider to install.</summary>
        public static void InstallIfNeeded(Context context)
        {
        }
    }
}

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>There is no App Center to report to here.</summary>
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
    }
}
