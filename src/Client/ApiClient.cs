using System;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using UnityEngine.Networking;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// Sends the requests of the API classes through <see cref="UnityWebRequest"/> and reads their answers.
    /// </summary>
    internal class ApiClient
    {
        private static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        /// <summary>
        /// Gets or sets the hook called before each request is sent.
        /// </summary>
        public RequestInterceptDelegate RequestInterceptor { get; set; }

        /// <summary>
        /// Gets or sets the hook called after each answer is read, with its data.
        /// </summary>
        public ResponseInterceptDelegate ResponseInterceptor { get; set; }

        /// <summary>
        /// Sends a request and reads its answer; throws the exception that the accessor's factory builds from it.
        /// </summary>
        /// <param name="accessor">The API class, for its configuration and exception factory</param>
        /// <param name="method">HTTP verb</param>
        /// <param name="path">Path, with its parameters in braces</param>
        /// <param name="options">Parameters and body</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="methodName">The calling method's name, for the exception factory</param>
        /// <typeparam name="T">The type of the answer's data</typeparam>
        /// <returns>The answer</returns>
        public async Task<ApiResponse<T>> SendAsync<T>(IApiAccessor accessor, string method, string path, RequestOptions options,
            CancellationToken cancellationToken, [CallerMemberName] string methodName = null)
        {
            var configuration = accessor.Configuration;
            var url = new StringBuilder(configuration.BasePath.TrimEnd('/'))
                .Append(Regex.Replace(path, "{(\\w+)}", match => Uri.EscapeDataString(options.PathParameters[match.Groups[1].Value])));
            var separator = '?';
            foreach (var parameter in options.QueryParameters)
            {
                foreach (var value in parameter.Value.Where(value => value != null))
                {
                    url.Append(separator).Append(Uri.EscapeDataString(parameter.Key)).Append('=').Append(Uri.EscapeDataString(value));
                    separator = '&';
                }
            }

            using (var request = new UnityWebRequest(url.ToString(), method))
            {
                request.downloadHandler = new DownloadHandlerBuffer();
                if (options.Data != null)
                {
                    request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(options.Data, SerializerSettings)));
                    request.SetRequestHeader("Content-Type", "application/json");
                }
                foreach (var header in options.HeaderParameters)
                    foreach (var value in header.Value)
                        request.SetRequestHeader(header.Key, value);
                foreach (var header in configuration.DefaultHeaders)
                    request.SetRequestHeader(header.Key, header.Value);
                if (configuration.UserAgent != null)
                    request.SetRequestHeader("User-Agent", configuration.UserAgent);
                if (!string.IsNullOrEmpty(configuration.AccessToken))
                    request.SetRequestHeader("Authorization", "Bearer " + configuration.AccessToken);
                request.timeout = (int)Math.Ceiling(configuration.Timeout / 1000.0);

                RequestInterceptor?.Invoke(request, path, options, configuration);
                var operation = request.SendWebRequest();
                var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                operation.completed += _ => done.TrySetResult(true);
                using (cancellationToken.Register(() => { request.Abort(); done.TrySetCanceled(cancellationToken); }))
                    await done.Task.ConfigureAwait(false);
                if (request.responseCode == 0)
                    throw new ApiException(0, $"Error calling {methodName}: {request.error}");

                var text = request.downloadHandler.text;
                var data = default(T);
                if (request.responseCode < 400)
                {
                    try { data = JsonConvert.DeserializeObject<T>(text, SerializerSettings); }
                    catch (JsonException) when (text is T) { data = (T)(object)text; }
                }
                var headers = new Multimap<string, string>();
                foreach (var header in request.GetResponseHeaders())
                    headers.Add(header.Key, header.Value);
                var response = new ApiResponse<T>((HttpStatusCode)request.responseCode, headers, data, text);
                ResponseInterceptor?.Invoke(request, path, options, configuration, data);

                var exception = accessor.ExceptionFactory?.Invoke(methodName, response);
                if (exception != null)
                    throw exception;
                return response;
            }
        }
    }
}
