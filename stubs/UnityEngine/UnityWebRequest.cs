// Stand-in for the engine's UnityEngine.Networking classes that the chat client calls: only those
// members, sending the request for real through System.Net.Http.HttpClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Sends one HTTP request and keeps its answer.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        private static readonly HttpClient Http = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        private readonly CancellationTokenSource abort = new CancellationTokenSource();
        private readonly List<KeyValuePair<string, string>> requestHeaders = new List<KeyValuePair<string, string>>();
        private Dictionary<string, string> responseHeaders;

        /// <summary>
        /// Creates a request for the URL with the HTTP verb.
        /// </summary>
        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        /// <summary>The target URL.</summary>
        public string url { get; }

        /// <summary>The HTTP verb.</summary>
        public string method { get; }

        /// <summary>Seconds before the request is given up; 0 waits for ever.</summary>
        public int timeout { get; set; }

        /// <summary>The body to send, if any.</summary>
        public UploadHandler uploadHandler { get; set; }

        /// <summary>Receives the body of the answer.</summary>
        public DownloadHandler downloadHandler { get; set; }

        /// <summary>The answer's HTTP status, 0 until one is received.</summary>
        public long responseCode { get; private set; }

        /// <summary>Why no answer was received, if none was.</summary>
        public string error { get; private set; }

        /// <summary>
        /// Sets a header of the request.
        /// </summary>
        public void SetRequestHeader(string name, string value) => requestHeaders.Add(new KeyValuePair<string, string>(name, value));

        /// <summary>
        /// Gets the headers of the answer.
        /// </summary>
        public Dictionary<string, string> GetResponseHeaders() => responseHeaders;

        /// <summary>
        /// Starts sending the request.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            Task.Run(Send).ContinueWith(_ => operation.Finish());
            return operation;
        }

        /// <summary>
        /// Gives up the request.
        /// </summary>
        public void Abort() => abort.Cancel();

        /// <inheritdoc />
        public void Dispose() => abort.Dispose();

        private async Task Send()
        {
            var message = new HttpRequestMessage(new HttpMethod(method), url);
            if (uploadHandler != null)
                message.Content = new ByteArrayContent(uploadHandler.data);
            foreach (var header in requestHeaders)
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (timeout > 0)
                abort.CancelAfter(TimeSpan.FromSeconds(timeout));
            try
            {
                using (var response = await Http.SendAsync(message, abort.Token))
                {
                    responseHeaders = response.Headers.Concat(response.Content.Headers)
                        .ToDictionary(header => header.Key, header => string.Join(", ", header.Value));
                    if (downloadHandler != null)
                        downloadHandler.text = await response.Content.ReadAsStringAsync();
                    responseCode = (long)response.StatusCode;
                }
            }
            catch (Exception exception)
            {
                error = exception.Message;
            }
        }
    }

    /// <summary>
    /// The operation of a sent <see cref="UnityWebRequest"/>.
    /// </summary>
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    /// <summary>
    /// Holds the body of a request.
    /// </summary>
    public class UploadHandler
    {
        internal byte[] data;
    }

    /// <summary>
    /// Sends the bytes it is given.
    /// </summary>
    public class UploadHandlerRaw : UploadHandler
    {
        /// <summary>
        /// Creates a handler that sends these bytes.
        /// </summary>
        public UploadHandlerRaw(byte[] data) => this.data = data;
    }

    /// <summary>
    /// Holds the body of an answer.
    /// </summary>
    public class DownloadHandler
    {
        /// <summary>The body as text.</summary>
        public string text { get; internal set; }
    }

    /// <summary>
    /// Keeps the body of an answer in memory.
    /// </summary>
    public class DownloadHandlerBuffer : DownloadHandler
    {
    }
}
