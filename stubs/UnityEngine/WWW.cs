// Stand-in for the Unity engine: only the members that this project's code calls.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// An HTTP request that starts when it is made: a GET, or a POST when it is given a body.
    /// </summary>
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient();

        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private readonly Task request;

        public WWW(string url)
        {
            request = Send(new HttpRequestMessage(HttpMethod.Get, url));
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            var message = new HttpRequestMessage(HttpMethod.Post, url);
            message.Content = new ByteArrayContent(postData);
            foreach (KeyValuePair<string, string> header in headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            request = Send(message);
        }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        public string error { get; private set; }

        public string text { get; private set; }

        /// <summary>
        /// The response's status line is under "STATUS".
        /// </summary>
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();

        public void Dispose()
        {
            cancel.Cancel();
        }

        private async Task Send(HttpRequestMessage message)
        {
            try
            {
                using (HttpResponseMessage response = await client.SendAsync(message, cancel.Token))
                {
                    responseHeaders["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    text = await response.Content.ReadAsStringAsync(cancel.Token);
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception exception) when (exception is HttpRequestException || exception is OperationCanceledException)
            {
                error = exception.Message;
            }
        }
    }
}
