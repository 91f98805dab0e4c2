using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Model;

namespace Unity.Muse.Chat.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the conversation, feedback, opt and health endpoints
    /// </summary>
    internal class DefaultApi : IDefaultApiSync, IDefaultApiAsync
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultApi"/> class.
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public DefaultApi(Configuration configuration) => Configuration = configuration;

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
        public object ChatFossMuseChatV1FossPost(FOSSChatRequest fOSSChatRequest) =>
            ChatFossMuseChatV1FossPostWithHttpInfo(fOSSChatRequest).Data;

        /// <inheritdoc />
        public ApiResponse<object> ChatFossMuseChatV1FossPostWithHttpInfo(FOSSChatRequest fOSSChatRequest) =>
            ChatFossMuseChatV1FossPostWithHttpInfoAsync(fOSSChatRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> ChatFossMuseChatV1FossPostAsync(FOSSChatRequest fOSSChatRequest, CancellationToken cancellationToken = default) =>
            (await ChatFossMuseChatV1FossPostWithHttpInfoAsync(fOSSChatRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> ChatFossMuseChatV1FossPostWithHttpInfoAsync(FOSSChatRequest fOSSChatRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/muse/chat/v1/foss", new RequestOptions { Data = fOSSChatRequest }, cancellationToken);

        /// <inheritdoc />
        public object ChatMuseChatPost(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest) =>
            ChatMuseChatPostWithHttpInfo(assistantModelsMuseRequestsChatRequest).Data;

        /// <inheritdoc />
        public ApiResponse<object> ChatMuseChatPostWithHttpInfo(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest) =>
            ChatMuseChatPostWithHttpInfoAsync(assistantModelsMuseRequestsChatRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> ChatMuseChatPostAsync(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest, CancellationToken cancellationToken = default) =>
            (await ChatMuseChatPostWithHttpInfoAsync(assistantModelsMuseRequestsChatRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> ChatMuseChatPostWithHttpInfoAsync(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/muse/chat", new RequestOptions { Data = assistantModelsMuseRequestsChatRequest }, cancellationToken);

        /// <inheritdoc />
        public ErrorResponse DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDelete(string conversationId, string fragmentId) =>
            DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfo(conversationId, fragmentId).Data;

        /// <inheritdoc />
        public ApiResponse<ErrorResponse> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfo(string conversationId, string fragmentId) =>
            DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfoAsync(conversationId, fragmentId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ErrorResponse> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteAsync(string conversationId, string fragmentId, CancellationToken cancellationToken = default) =>
            (await DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfoAsync(conversationId, fragmentId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ErrorResponse>> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfoAsync(string conversationId, string fragmentId, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ErrorResponse>(this, "DELETE", "/muse/conversation/{conversation_id}/fragment/{fragment_id}", new RequestOptions { PathParameters = { ["conversation_id"] = conversationId, ["fragment_id"] = fragmentId } }, cancellationToken);

        /// <inheritdoc />
        public ErrorResponse DeleteConversationMuseConversationConversationIdDelete(string conversationId) =>
            DeleteConversationMuseConversationConversationIdDeleteWithHttpInfo(conversationId).Data;

        /// <inheritdoc />
        public ApiResponse<ErrorResponse> DeleteConversationMuseConversationConversationIdDeleteWithHttpInfo(string conversationId) =>
            DeleteConversationMuseConversationConversationIdDeleteWithHttpInfoAsync(conversationId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ErrorResponse> DeleteConversationMuseConversationConversationIdDeleteAsync(string conversationId, CancellationToken cancellationToken = default) =>
            (await DeleteConversationMuseConversationConversationIdDeleteWithHttpInfoAsync(conversationId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ErrorResponse>> DeleteConversationMuseConversationConversationIdDeleteWithHttpInfoAsync(string conversationId, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ErrorResponse>(this, "DELETE", "/muse/conversation/{conversation_id}", new RequestOptions { PathParameters = { ["conversation_id"] = conversationId } }, cancellationToken);

        /// <inheritdoc />
        public ErrorResponse DeleteConversationsByTagsMuseConversationsByTagsDelete(List<string> tags) =>
            DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfo(tags).Data;

        /// <inheritdoc />
        public ApiResponse<ErrorResponse> DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfo(List<string> tags) =>
            DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfoAsync(tags).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ErrorResponse> DeleteConversationsByTagsMuseConversationsByTagsDeleteAsync(List<string> tags, CancellationToken cancellationToken = default) =>
            (await DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfoAsync(tags, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ErrorResponse>> DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfoAsync(List<string> tags, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ErrorResponse>(this, "DELETE", "/muse/conversations/by_tags", new RequestOptions { QueryParameters = { { "tags", tags } } }, cancellationToken);

        /// <inheritdoc />
        public object FeedbackAssistantFeedbackPost(Feedback feedback, string userId = null, string conversationId = null) =>
            FeedbackAssistantFeedbackPostWithHttpInfo(feedback, userId, conversationId).Data;

        /// <inheritdoc />
        public ApiResponse<object> FeedbackAssistantFeedbackPostWithHttpInfo(Feedback feedback, string userId = null, string conversationId = null) =>
            FeedbackAssistantFeedbackPostWithHttpInfoAsync(feedback, userId, conversationId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> FeedbackAssistantFeedbackPostAsync(Feedback feedback, string userId = null, string conversationId = null, CancellationToken cancellationToken = default) =>
            (await FeedbackAssistantFeedbackPostWithHttpInfoAsync(feedback, userId, conversationId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> FeedbackAssistantFeedbackPostWithHttpInfoAsync(Feedback feedback, string userId = null, string conversationId = null, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/assistant/feedback", new RequestOptions
            {
                QueryParameters = { { "user_id", userId }, { "conversation_id", conversationId } },
                Data = feedback
            }, cancellationToken);

        /// <inheritdoc />
        public object FeedbackMuseFeedbackPost(FeedbackRequest feedbackRequest) =>
            FeedbackMuseFeedbackPostWithHttpInfo(feedbackRequest).Data;

        /// <inheritdoc />
        public ApiResponse<object> FeedbackMuseFeedbackPostWithHttpInfo(FeedbackRequest feedbackRequest) =>
            FeedbackMuseFeedbackPostWithHttpInfoAsync(feedbackRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> FeedbackMuseFeedbackPostAsync(FeedbackRequest feedbackRequest, CancellationToken cancellationToken = default) =>
            (await FeedbackMuseFeedbackPostWithHttpInfoAsync(feedbackRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> FeedbackMuseFeedbackPostWithHttpInfoAsync(FeedbackRequest feedbackRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/muse/feedback", new RequestOptions { Data = feedbackRequest }, cancellationToken);

        /// <inheritdoc />
        public ResponseGetConversationMuseConversationConversationIdGet GetConversationMuseConversationConversationIdGet(string conversationId) =>
            GetConversationMuseConversationConversationIdGetWithHttpInfo(conversationId).Data;

        /// <inheritdoc />
        public ApiResponse<ResponseGetConversationMuseConversationConversationIdGet> GetConversationMuseConversationConversationIdGetWithHttpInfo(string conversationId) =>
            GetConversationMuseConversationConversationIdGetWithHttpInfoAsync(conversationId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ResponseGetConversationMuseConversationConversationIdGet> GetConversationMuseConversationConversationIdGetAsync(string conversationId, CancellationToken cancellationToken = default) =>
            (await GetConversationMuseConversationConversationIdGetWithHttpInfoAsync(conversationId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ResponseGetConversationMuseConversationConversationIdGet>> GetConversationMuseConversationConversationIdGetWithHttpInfoAsync(string conversationId, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ResponseGetConversationMuseConversationConversationIdGet>(this, "GET", "/muse/conversation/{conversation_id}", new RequestOptions { PathParameters = { ["conversation_id"] = conversationId } }, cancellationToken);

        /// <inheritdoc />
        public List<ConversationInfo> GetConversationsMuseConversationGet(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null) =>
            GetConversationsMuseConversationGetWithHttpInfo(tags, skipProjectTag, limit, skip).Data;

        /// <inheritdoc />
        public ApiResponse<List<ConversationInfo>> GetConversationsMuseConversationGetWithHttpInfo(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null) =>
            GetConversationsMuseConversationGetWithHttpInfoAsync(tags, skipProjectTag, limit, skip).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<List<ConversationInfo>> GetConversationsMuseConversationGetAsync(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null, CancellationToken cancellationToken = default) =>
            (await GetConversationsMuseConversationGetWithHttpInfoAsync(tags, skipProjectTag, limit, skip, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<List<ConversationInfo>>> GetConversationsMuseConversationGetWithHttpInfoAsync(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<List<ConversationInfo>>(this, "GET", "/muse/conversation", new RequestOptions
            {
                QueryParameters =
                {
                    { "tags", tags },
                    { "skip_project_tag", skipProjectTag?.ToString().ToLowerInvariant() },
                    { "limit", limit?.ToString() },
                    { "skip", skip?.ToString() }
                }
            }, cancellationToken);

        /// <inheritdoc />
        public Dictionary<string, OptDecision> GetOptMuseOptGet() =>
            GetOptMuseOptGetWithHttpInfo().Data;

        /// <inheritdoc />
        public ApiResponse<Dictionary<string, OptDecision>> GetOptMuseOptGetWithHttpInfo() =>
            GetOptMuseOptGetWithHttpInfoAsync().GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<Dictionary<string, OptDecision>> GetOptMuseOptGetAsync(CancellationToken cancellationToken = default) =>
            (await GetOptMuseOptGetWithHttpInfoAsync(cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<Dictionary<string, OptDecision>>> GetOptMuseOptGetWithHttpInfoAsync(CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<Dictionary<string, OptDecision>>(this, "GET", "/muse/opt", new RequestOptions(), cancellationToken);

        /// <inheritdoc />
        public string GetTopicMuseTopicConversationIdGet(string conversationId, string organizationId) =>
            GetTopicMuseTopicConversationIdGetWithHttpInfo(conversationId, organizationId).Data;

        /// <inheritdoc />
        public ApiResponse<string> GetTopicMuseTopicConversationIdGetWithHttpInfo(string conversationId, string organizationId) =>
            GetTopicMuseTopicConversationIdGetWithHttpInfoAsync(conversationId, organizationId).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<string> GetTopicMuseTopicConversationIdGetAsync(string conversationId, string organizationId, CancellationToken cancellationToken = default) =>
            (await GetTopicMuseTopicConversationIdGetWithHttpInfoAsync(conversationId, organizationId, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<string>> GetTopicMuseTopicConversationIdGetWithHttpInfoAsync(string conversationId, string organizationId, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<string>(this, "GET", "/muse/topic/{conversation_id}", new RequestOptions
            {
                PathParameters = { ["conversation_id"] = conversationId },
                QueryParameters = { { "organization_id", organizationId } }
            }, cancellationToken);

        /// <inheritdoc />
        public object HealthHeadHealthHead() =>
            HealthHeadHealthHeadWithHttpInfo().Data;

        /// <inheritdoc />
        public ApiResponse<object> HealthHeadHealthHeadWithHttpInfo() =>
            HealthHeadHealthHeadWithHttpInfoAsync().GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> HealthHeadHealthHeadAsync(CancellationToken cancellationToken = default) =>
            (await HealthHeadHealthHeadWithHttpInfoAsync(cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> HealthHeadHealthHeadWithHttpInfoAsync(CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "HEAD", "/health", new RequestOptions(), cancellationToken);

        /// <inheritdoc />
        public object HealthHealthGet() =>
            HealthHealthGetWithHttpInfo().Data;

        /// <inheritdoc />
        public ApiResponse<object> HealthHealthGetWithHttpInfo() =>
            HealthHealthGetWithHttpInfoAsync().GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> HealthHealthGetAsync(CancellationToken cancellationToken = default) =>
            (await HealthHealthGetWithHttpInfoAsync(cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> HealthHealthGetWithHttpInfoAsync(CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "GET", "/health", new RequestOptions(), cancellationToken);

        /// <inheritdoc />
        public object HealthzHealthzGet() =>
            HealthzHealthzGetWithHttpInfo().Data;

        /// <inheritdoc />
        public ApiResponse<object> HealthzHealthzGetWithHttpInfo() =>
            HealthzHealthzGetWithHttpInfoAsync().GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> HealthzHealthzGetAsync(CancellationToken cancellationToken = default) =>
            (await HealthzHealthzGetWithHttpInfoAsync(cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> HealthzHealthzGetWithHttpInfoAsync(CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "GET", "/healthz", new RequestOptions(), cancellationToken);

        /// <inheritdoc />
        public object OptMuseOptPost(OptRequest optRequest) =>
            OptMuseOptPostWithHttpInfo(optRequest).Data;

        /// <inheritdoc />
        public ApiResponse<object> OptMuseOptPostWithHttpInfo(OptRequest optRequest) =>
            OptMuseOptPostWithHttpInfoAsync(optRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<object> OptMuseOptPostAsync(OptRequest optRequest, CancellationToken cancellationToken = default) =>
            (await OptMuseOptPostWithHttpInfoAsync(optRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<object>> OptMuseOptPostWithHttpInfoAsync(OptRequest optRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<object>(this, "POST", "/muse/opt", new RequestOptions { Data = optRequest }, cancellationToken);

        /// <inheritdoc />
        public ErrorResponse PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatch(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch) =>
            PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfo(conversationId, fragmentId, conversationFragmentPatch).Data;

        /// <inheritdoc />
        public ApiResponse<ErrorResponse> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfo(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch) =>
            PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfoAsync(conversationId, fragmentId, conversationFragmentPatch).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ErrorResponse> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchAsync(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch, CancellationToken cancellationToken = default) =>
            (await PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfoAsync(conversationId, fragmentId, conversationFragmentPatch, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ErrorResponse>> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfoAsync(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ErrorResponse>(this, "PATCH", "/muse/conversation/{conversation_id}/fragment/{fragment_id}", new RequestOptions
            {
                PathParameters = { ["conversation_id"] = conversationId, ["fragment_id"] = fragmentId },
                Data = conversationFragmentPatch
            }, cancellationToken);

        /// <inheritdoc />
        public ErrorResponse PatchConversationMuseConversationConversationIdPatch(string conversationId, ConversationPatchRequest conversationPatchRequest) =>
            PatchConversationMuseConversationConversationIdPatchWithHttpInfo(conversationId, conversationPatchRequest).Data;

        /// <inheritdoc />
        public ApiResponse<ErrorResponse> PatchConversationMuseConversationConversationIdPatchWithHttpInfo(string conversationId, ConversationPatchRequest conversationPatchRequest) =>
            PatchConversationMuseConversationConversationIdPatchWithHttpInfoAsync(conversationId, conversationPatchRequest).GetAwaiter().GetResult();

        /// <inheritdoc />
        public async Task<ErrorResponse> PatchConversationMuseConversationConversationIdPatchAsync(string conversationId, ConversationPatchRequest conversationPatchRequest, CancellationToken cancellationToken = default) =>
            (await PatchConversationMuseConversationConversationIdPatchWithHttpInfoAsync(conversationId, conversationPatchRequest, cancellationToken).ConfigureAwait(false)).Data;

        /// <inheritdoc />
        public Task<ApiResponse<ErrorResponse>> PatchConversationMuseConversationConversationIdPatchWithHttpInfoAsync(string conversationId, ConversationPatchRequest conversationPatchRequest, CancellationToken cancellationToken = default) =>
            ApiClient.SendAsync<ErrorResponse>(this, "PATCH", "/muse/conversation/{conversation_id}", new RequestOptions
            {
                PathParameters = { ["conversation_id"] = conversationId },
                Data = conversationPatchRequest
            }, cancellationToken);
    }
}
