using System.Threading;
using System.Threading.Tasks;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Model;

namespace Unity.Muse.Chat.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the assistant endpoints
    /// </summary>
    internal class AssistantApi : IAssistantApiSync, IAssistantApiAsync
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssistantApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public AssistantApi(Configuration configuration) => Configuration = configuration;

        /// <inheritdoc />
        public IReadableConfiguration Configuration { get; set; }

        /// <inheritdoc />
        public ExceptionFactory ExceptionFactory { get; set; } = Client.Configuration.DefaultExceptionFactory;

        /// <summary>
        /// Gets or sets the client that sends the requests, with its interceptors.
        /// </summary>
        public ApiClient ApiClient { get; set; } = new ApiClient();

        /// <inheritdoc />
        public string GetBasePath() => Configuration.BasePath;

        /// <inheritdoc />
        public object ChatAssistantChatPost(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null) =>
            ChatAssistantChatPostWithHttpInfo(assistantModelsMessagesChatRequest, userId, conversationId).Data;

        /// <inheritdoc />
        public ApiResponse<object> ChatAssistantChatPostWithHttpInfo(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null) =>
            ChatAssistantChatPostWithHttpInfoAsync(assistantModelsMessagesChatRequest, userId, conversationId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> ChatAssistantChatPostAsync(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null, CancellationToken cancellationToken = default) =>
            (await ChatAssistantChatPostWithHttpInfoAsync(assistantModelsMessagesChatRequest, userId, conversationId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> ChatAssistantChatPostWithHttpInfoAsync(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/assistant/chat", new RequestOptions
            {
                QueryParameters = { { "user_id", userId }, { "conversation_id", conversationId } },
                Data = assistantModelsMessagesChatRequest
            }, cancellationToken);

        /// <inheritdoc />
        public object TopicAssistantTopicPost(TopicRequest topicRequest) => TopicAssistantTopicPostWithHttpInfo(topicRequest).Data;

        /// <inheritdoc />
        public ApiResponse<object> TopicAssistantTopicPostWithHttpInfo(TopicRequest topicRequest) =>
            TopicAssistantTopicPostWithHttpInfoAsync(topicRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> TopicAssistantTopicPostAsync(TopicRequest topicRequest, CancellationToken cancellationToken = default) =>
            (await TopicAssistantTopicPostWithHttpInfoAsync(topicRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> TopicAssistantTopicPostWithHttpInfoAsync(TopicRequest topicRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/assistant/topic", new RequestOptions { Data = topicRequest }, cancellationToken);
    }
}
