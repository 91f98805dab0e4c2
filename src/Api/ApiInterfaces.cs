using System;
using System.Net.Mime;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using UnityEngine.Networking;
using Unity.Muse.Chat.Model;
using Unity.Muse.Chat.Client;

namespace Unity.Muse.Chat.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    internal interface IAssistantApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Start a new chat conversation to obtain a question/answer based on a conversation you provide, or to start a new chat and send a list of attachment file resources.
        /// </remarks>
        /// <param name="assistantModelsMessagesChatRequest"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <returns>object</returns>
        object ChatAssistantChatPost(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null);

        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Start a new chat conversation to obtain a question/answer based on a conversation you provide, or to start a new chat and send a list of attachment file resources.
        /// </remarks>
        /// <param name="assistantModelsMessagesChatRequest"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> ChatAssistantChatPostWithHttpInfo(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null);
        /// <summary>
        /// Topic
        /// </summary>
        /// <remarks>
        /// Generate a conversation title based on the messages provided.
        /// </remarks>
        /// <param name="topicRequest"></param>
        /// <returns>object</returns>
        object TopicAssistantTopicPost(TopicRequest topicRequest);

        /// <summary>
        /// Topic
        /// </summary>
        /// <remarks>
        /// Generate a conversation title based on the messages provided.
        /// </remarks>
        /// <param name="topicRequest"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> TopicAssistantTopicPostWithHttpInfo(TopicRequest topicRequest);
        #endregion Synchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    internal interface IAssistantApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Start a new chat conversation to obtain a question/answer based on a conversation you provide, or to start a new chat and send a list of attachment file resources.
        /// </remarks>
        /// <param name="assistantModelsMessagesChatRequest"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> ChatAssistantChatPostAsync(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Start a new chat conversation to obtain a question/answer based on a conversation you provide, or to start a new chat and send a list of attachment file resources.
        /// </remarks>
        /// <param name="assistantModelsMessagesChatRequest"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ChatAssistantChatPostWithHttpInfoAsync(AssistantModelsMessagesChatRequest assistantModelsMessagesChatRequest, string userId = null, string conversationId = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Topic
        /// </summary>
        /// <remarks>
        /// Generate a conversation title based on the messages provided.
        /// </remarks>
        /// <param name="topicRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> TopicAssistantTopicPostAsync(TopicRequest topicRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Topic
        /// </summary>
        /// <remarks>
        /// Generate a conversation title based on the messages provided.
        /// </remarks>
        /// <param name="topicRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> TopicAssistantTopicPostWithHttpInfoAsync(TopicRequest topicRequest, CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    internal interface IDefaultApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Chat Foss
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="fOSSChatRequest"></param>
        /// <returns>object</returns>
        object ChatFossMuseChatV1FossPost(FOSSChatRequest fOSSChatRequest);

        /// <summary>
        /// Chat Foss
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="fOSSChatRequest"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> ChatFossMuseChatV1FossPostWithHttpInfo(FOSSChatRequest fOSSChatRequest);
        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Generate a question/answer based on the conversation you provide, or start a new chat. Pass a conversation_id query parameter to indicate an existing conversation, then send a JSON document in the the request body containing message objects.
        /// </remarks>
        /// <param name="assistantModelsMuseRequestsChatRequest"></param>
        /// <returns>object</returns>
        object ChatMuseChatPost(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest);

        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Generate a question/answer based on the conversation you provide, or start a new chat. Pass a conversation_id query parameter to indicate an existing conversation, then send a JSON document in the the request body containing message objects.
        /// </remarks>
        /// <param name="assistantModelsMuseRequestsChatRequest"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> ChatMuseChatPostWithHttpInfo(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest);
        /// <summary>
        /// Delete Conversation Fragment
        /// </summary>
        /// <remarks>
        /// Mark a conversation fragment as being deleted.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <returns>ErrorResponse</returns>
        ErrorResponse DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDelete(string conversationId, string fragmentId);

        /// <summary>
        /// Delete Conversation Fragment
        /// </summary>
        /// <remarks>
        /// Mark a conversation fragment as being deleted.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <returns>ApiResponse of ErrorResponse</returns>
        ApiResponse<ErrorResponse> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfo(string conversationId, string fragmentId);
        /// <summary>
        /// Delete Conversation
        /// </summary>
        /// <remarks>
        /// Delete a conversation.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <returns>ErrorResponse</returns>
        ErrorResponse DeleteConversationMuseConversationConversationIdDelete(string conversationId);

        /// <summary>
        /// Delete Conversation
        /// </summary>
        /// <remarks>
        /// Delete a conversation.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <returns>ApiResponse of ErrorResponse</returns>
        ApiResponse<ErrorResponse> DeleteConversationMuseConversationConversationIdDeleteWithHttpInfo(string conversationId);
        /// <summary>
        /// Delete Conversations By Tags
        /// </summary>
        /// <remarks>
        /// Delete all conversations with all the given tags.
        /// </remarks>
        /// <param name="tags"></param>
        /// <returns>ErrorResponse</returns>
        ErrorResponse DeleteConversationsByTagsMuseConversationsByTagsDelete(List<string> tags);

        /// <summary>
        /// Delete Conversations By Tags
        /// </summary>
        /// <remarks>
        /// Delete all conversations with all the given tags.
        /// </remarks>
        /// <param name="tags"></param>
        /// <returns>ApiResponse of ErrorResponse</returns>
        ApiResponse<ErrorResponse> DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfo(List<string> tags);
        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedback"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <returns>object</returns>
        object FeedbackAssistantFeedbackPost(Feedback feedback, string userId = null, string conversationId = null);

        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedback"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> FeedbackAssistantFeedbackPostWithHttpInfo(Feedback feedback, string userId = null, string conversationId = null);
        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedbackRequest"></param>
        /// <returns>object</returns>
        object FeedbackMuseFeedbackPost(FeedbackRequest feedbackRequest);

        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedbackRequest"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> FeedbackMuseFeedbackPostWithHttpInfo(FeedbackRequest feedbackRequest);
        /// <summary>
        /// Get Conversation
        /// </summary>
        /// <remarks>
        /// Retrieve the detail of a conversation.  Returns a `Conversation` object with a list of message fragments.  Raises a `404 NOT FOUND` error if the conversation is not found.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <returns>ResponseGetConversationMuseConversationConversationIdGet</returns>
        ResponseGetConversationMuseConversationConversationIdGet GetConversationMuseConversationConversationIdGet(string conversationId);

        /// <summary>
        /// Get Conversation
        /// </summary>
        /// <remarks>
        /// Retrieve the detail of a conversation.  Returns a `Conversation` object with a list of message fragments.  Raises a `404 NOT FOUND` error if the conversation is not found.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <returns>ApiResponse of ResponseGetConversationMuseConversationConversationIdGet</returns>
        ApiResponse<ResponseGetConversationMuseConversationConversationIdGet> GetConversationMuseConversationConversationIdGetWithHttpInfo(string conversationId);
        /// <summary>
        /// Get Conversations
        /// </summary>
        /// <remarks>
        /// Retrieve a list of conversation summaries, paginated by `limit` and `skip` parameters.  Only returns conversations owned by the calling user, or closed conversations if asked by the user.  Each `ConversationInfo` provides a `conversation_id` that can be used to query the full conversation.
        /// </remarks>
        /// <param name="tags">Only select conversations with these tags. (optional)</param>
        /// <param name="skipProjectTag">Remove the default project tag if set to True. (optional)</param>
        /// <param name="limit">Maximum number of conversations returned. (optional)</param>
        /// <param name="skip">Number of conversations skipped. (optional)</param>
        /// <returns>List&lt;ConversationInfo&gt;</returns>
        List<ConversationInfo> GetConversationsMuseConversationGet(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null);

        /// <summary>
        /// Get Conversations
        /// </summary>
        /// <remarks>
        /// Retrieve a list of conversation summaries, paginated by `limit` and `skip` parameters.  Only returns conversations owned by the calling user, or closed conversations if asked by the user.  Each `ConversationInfo` provides a `conversation_id` that can be used to query the full conversation.
        /// </remarks>
        /// <param name="tags">Only select conversations with these tags. (optional)</param>
        /// <param name="skipProjectTag">Remove the default project tag if set to True. (optional)</param>
        /// <param name="limit">Maximum number of conversations returned. (optional)</param>
        /// <param name="skip">Number of conversations skipped. (optional)</param>
        /// <returns>ApiResponse of List&lt;ConversationInfo&gt;</returns>
        ApiResponse<List<ConversationInfo>> GetConversationsMuseConversationGetWithHttpInfo(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null);
        /// <summary>
        /// Get Opt
        /// </summary>
        /// <remarks>
        /// Retrieve the list of current opt-options for this authenticated user.  The returned decisions are the user (or organization) decisions, or the server's default otherwise.  The `all_muse` option means that the user accepts that their requests are shared with the Muse Ag and Toolbar team. The `all_prerelease` option means that their requests are shared with the prerelease team.
        /// </remarks>
        /// <returns>Dictionary&lt;string, OptDecision&gt;</returns>
        Dictionary<string, OptDecision> GetOptMuseOptGet();

        /// <summary>
        /// Get Opt
        /// </summary>
        /// <remarks>
        /// Retrieve the list of current opt-options for this authenticated user.  The returned decisions are the user (or organization) decisions, or the server's default otherwise.  The `all_muse` option means that the user accepts that their requests are shared with the Muse Ag and Toolbar team. The `all_prerelease` option means that their requests are shared with the prerelease team.
        /// </remarks>
        /// <returns>ApiResponse of Dictionary&lt;string, OptDecision&gt;</returns>
        ApiResponse<Dictionary<string, OptDecision>> GetOptMuseOptGetWithHttpInfo();
        /// <summary>
        /// Get Topic
        /// </summary>
        /// <remarks>
        /// Retrieve the topic of a given conversation.  The conversation ID must be valid.  Raise a `404 NOT FOUND` error if the conversation is not found, or if its topic is not set yet.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="organizationId">Organization that owns the conversation</param>
        /// <returns>string</returns>
        string GetTopicMuseTopicConversationIdGet(string conversationId, string organizationId);

        /// <summary>
        /// Get Topic
        /// </summary>
        /// <remarks>
        /// Retrieve the topic of a given conversation.  The conversation ID must be valid.  Raise a `404 NOT FOUND` error if the conversation is not found, or if its topic is not set yet.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="organizationId">Organization that owns the conversation</param>
        /// <returns>ApiResponse of String</returns>
        ApiResponse<string> GetTopicMuseTopicConversationIdGetWithHttpInfo(string conversationId, string organizationId);
        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>object</returns>
        object HealthHeadHealthHead();

        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> HealthHeadHealthHeadWithHttpInfo();
        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>object</returns>
        object HealthHealthGet();

        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> HealthHealthGetWithHttpInfo();
        /// <summary>
        /// Healthz
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>object</returns>
        object HealthzHealthzGet();

        /// <summary>
        /// Healthz
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> HealthzHealthzGetWithHttpInfo();
        /// <summary>
        /// Opt
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="optRequest"></param>
        /// <returns>object</returns>
        object OptMuseOptPost(OptRequest optRequest);

        /// <summary>
        /// Opt
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="optRequest"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> OptMuseOptPostWithHttpInfo(OptRequest optRequest);
        /// <summary>
        /// Patch Conversation Fragment Preference
        /// </summary>
        /// <remarks>
        /// Update the preference of a conversation fragment.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="conversationFragmentPatch"></param>
        /// <returns>ErrorResponse</returns>
        ErrorResponse PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatch(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch);

        /// <summary>
        /// Patch Conversation Fragment Preference
        /// </summary>
        /// <remarks>
        /// Update the preference of a conversation fragment.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="conversationFragmentPatch"></param>
        /// <returns>ApiResponse of ErrorResponse</returns>
        ApiResponse<ErrorResponse> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfo(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch);
        /// <summary>
        /// Patch Conversation
        /// </summary>
        /// <remarks>
        /// Update the attributes of a conversation.  At this point, only the closed state can be updated to `True` or `False`
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="conversationPatchRequest"></param>
        /// <returns>ErrorResponse</returns>
        ErrorResponse PatchConversationMuseConversationConversationIdPatch(string conversationId, ConversationPatchRequest conversationPatchRequest);

        /// <summary>
        /// Patch Conversation
        /// </summary>
        /// <remarks>
        /// Update the attributes of a conversation.  At this point, only the closed state can be updated to `True` or `False`
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="conversationPatchRequest"></param>
        /// <returns>ApiResponse of ErrorResponse</returns>
        ApiResponse<ErrorResponse> PatchConversationMuseConversationConversationIdPatchWithHttpInfo(string conversationId, ConversationPatchRequest conversationPatchRequest);
        #endregion Synchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    internal interface IDefaultApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <summary>
        /// Chat Foss
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="fOSSChatRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> ChatFossMuseChatV1FossPostAsync(FOSSChatRequest fOSSChatRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Chat Foss
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="fOSSChatRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ChatFossMuseChatV1FossPostWithHttpInfoAsync(FOSSChatRequest fOSSChatRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Generate a question/answer based on the conversation you provide, or start a new chat. Pass a conversation_id query parameter to indicate an existing conversation, then send a JSON document in the the request body containing message objects.
        /// </remarks>
        /// <param name="assistantModelsMuseRequestsChatRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> ChatMuseChatPostAsync(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Chat
        /// </summary>
        /// <remarks>
        /// Generate a question/answer based on the conversation you provide, or start a new chat. Pass a conversation_id query parameter to indicate an existing conversation, then send a JSON document in the the request body containing message objects.
        /// </remarks>
        /// <param name="assistantModelsMuseRequestsChatRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ChatMuseChatPostWithHttpInfoAsync(AssistantModelsMuseRequestsChatRequest assistantModelsMuseRequestsChatRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// Delete Conversation Fragment
        /// </summary>
        /// <remarks>
        /// Mark a conversation fragment as being deleted.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ErrorResponse</returns>
        System.Threading.Tasks.Task<ErrorResponse> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteAsync(string conversationId, string fragmentId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete Conversation Fragment
        /// </summary>
        /// <remarks>
        /// Mark a conversation fragment as being deleted.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ErrorResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ErrorResponse>> DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDeleteWithHttpInfoAsync(string conversationId, string fragmentId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Delete Conversation
        /// </summary>
        /// <remarks>
        /// Delete a conversation.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ErrorResponse</returns>
        System.Threading.Tasks.Task<ErrorResponse> DeleteConversationMuseConversationConversationIdDeleteAsync(string conversationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete Conversation
        /// </summary>
        /// <remarks>
        /// Delete a conversation.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ErrorResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ErrorResponse>> DeleteConversationMuseConversationConversationIdDeleteWithHttpInfoAsync(string conversationId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Delete Conversations By Tags
        /// </summary>
        /// <remarks>
        /// Delete all conversations with all the given tags.
        /// </remarks>
        /// <param name="tags"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ErrorResponse</returns>
        System.Threading.Tasks.Task<ErrorResponse> DeleteConversationsByTagsMuseConversationsByTagsDeleteAsync(List<string> tags, CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete Conversations By Tags
        /// </summary>
        /// <remarks>
        /// Delete all conversations with all the given tags.
        /// </remarks>
        /// <param name="tags"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ErrorResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ErrorResponse>> DeleteConversationsByTagsMuseConversationsByTagsDeleteWithHttpInfoAsync(List<string> tags, CancellationToken cancellationToken = default);
        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedback"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> FeedbackAssistantFeedbackPostAsync(Feedback feedback, string userId = null, string conversationId = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedback"></param>
        /// <param name="userId">User-ID if opted-in (optional)</param>
        /// <param name="conversationId">Conversation creation if opted-in (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> FeedbackAssistantFeedbackPostWithHttpInfoAsync(Feedback feedback, string userId = null, string conversationId = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedbackRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> FeedbackMuseFeedbackPostAsync(FeedbackRequest feedbackRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Feedback
        /// </summary>
        /// <remarks>
        /// Submit feedback to Muse about a chat response.
        /// </remarks>
        /// <param name="feedbackRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> FeedbackMuseFeedbackPostWithHttpInfoAsync(FeedbackRequest feedbackRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get Conversation
        /// </summary>
        /// <remarks>
        /// Retrieve the detail of a conversation.  Returns a `Conversation` object with a list of message fragments.  Raises a `404 NOT FOUND` error if the conversation is not found.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ResponseGetConversationMuseConversationConversationIdGet</returns>
        System.Threading.Tasks.Task<ResponseGetConversationMuseConversationConversationIdGet> GetConversationMuseConversationConversationIdGetAsync(string conversationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get Conversation
        /// </summary>
        /// <remarks>
        /// Retrieve the detail of a conversation.  Returns a `Conversation` object with a list of message fragments.  Raises a `404 NOT FOUND` error if the conversation is not found.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ResponseGetConversationMuseConversationConversationIdGet)</returns>
        System.Threading.Tasks.Task<ApiResponse<ResponseGetConversationMuseConversationConversationIdGet>> GetConversationMuseConversationConversationIdGetWithHttpInfoAsync(string conversationId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get Conversations
        /// </summary>
        /// <remarks>
        /// Retrieve a list of conversation summaries, paginated by `limit` and `skip` parameters.  Only returns conversations owned by the calling user, or closed conversations if asked by the user.  Each `ConversationInfo` provides a `conversation_id` that can be used to query the full conversation.
        /// </remarks>
        /// <param name="tags">Only select conversations with these tags. (optional)</param>
        /// <param name="skipProjectTag">Remove the default project tag if set to True. (optional)</param>
        /// <param name="limit">Maximum number of conversations returned. (optional)</param>
        /// <param name="skip">Number of conversations skipped. (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of List&lt;ConversationInfo&gt;</returns>
        System.Threading.Tasks.Task<List<ConversationInfo>> GetConversationsMuseConversationGetAsync(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get Conversations
        /// </summary>
        /// <remarks>
        /// Retrieve a list of conversation summaries, paginated by `limit` and `skip` parameters.  Only returns conversations owned by the calling user, or closed conversations if asked by the user.  Each `ConversationInfo` provides a `conversation_id` that can be used to query the full conversation.
        /// </remarks>
        /// <param name="tags">Only select conversations with these tags. (optional)</param>
        /// <param name="skipProjectTag">Remove the default project tag if set to True. (optional)</param>
        /// <param name="limit">Maximum number of conversations returned. (optional)</param>
        /// <param name="skip">Number of conversations skipped. (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (List&lt;ConversationInfo&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ConversationInfo>>> GetConversationsMuseConversationGetWithHttpInfoAsync(string tags = null, bool? skipProjectTag = null, int? limit = null, int? skip = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get Opt
        /// </summary>
        /// <remarks>
        /// Retrieve the list of current opt-options for this authenticated user.  The returned decisions are the user (or organization) decisions, or the server's default otherwise.  The `all_muse` option means that the user accepts that their requests are shared with the Muse Ag and Toolbar team. The `all_prerelease` option means that their requests are shared with the prerelease team.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of Dictionary&lt;string, OptDecision&gt;</returns>
        System.Threading.Tasks.Task<Dictionary<string, OptDecision>> GetOptMuseOptGetAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Get Opt
        /// </summary>
        /// <remarks>
        /// Retrieve the list of current opt-options for this authenticated user.  The returned decisions are the user (or organization) decisions, or the server's default otherwise.  The `all_muse` option means that the user accepts that their requests are shared with the Muse Ag and Toolbar team. The `all_prerelease` option means that their requests are shared with the prerelease team.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (Dictionary&lt;string, OptDecision&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<Dictionary<string, OptDecision>>> GetOptMuseOptGetWithHttpInfoAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Get Topic
        /// </summary>
        /// <remarks>
        /// Retrieve the topic of a given conversation.  The conversation ID must be valid.  Raise a `404 NOT FOUND` error if the conversation is not found, or if its topic is not set yet.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="organizationId">Organization that owns the conversation</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> GetTopicMuseTopicConversationIdGetAsync(string conversationId, string organizationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get Topic
        /// </summary>
        /// <remarks>
        /// Retrieve the topic of a given conversation.  The conversation ID must be valid.  Raise a `404 NOT FOUND` error if the conversation is not found, or if its topic is not set yet.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="organizationId">Organization that owns the conversation</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> GetTopicMuseTopicConversationIdGetWithHttpInfoAsync(string conversationId, string organizationId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> HealthHeadHealthHeadAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> HealthHeadHealthHeadWithHttpInfoAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> HealthHealthGetAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Health
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> HealthHealthGetWithHttpInfoAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Healthz
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> HealthzHealthzGetAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Healthz
        /// </summary>
        /// <remarks>
        /// Health Check.
        /// </remarks>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> HealthzHealthzGetWithHttpInfoAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Opt
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="optRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of object</returns>
        System.Threading.Tasks.Task<object> OptMuseOptPostAsync(OptRequest optRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Opt
        /// </summary>
        /// <remarks>
        /// 
        /// </remarks>
        /// <param name="optRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (object)</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> OptMuseOptPostWithHttpInfoAsync(OptRequest optRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch Conversation Fragment Preference
        /// </summary>
        /// <remarks>
        /// Update the preference of a conversation fragment.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="conversationFragmentPatch"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ErrorResponse</returns>
        System.Threading.Tasks.Task<ErrorResponse> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchAsync(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch, CancellationToken cancellationToken = default);

        /// <summary>
        /// Patch Conversation Fragment Preference
        /// </summary>
        /// <remarks>
        /// Update the preference of a conversation fragment.
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="fragmentId"></param>
        /// <param name="conversationFragmentPatch"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ErrorResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ErrorResponse>> PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchWithHttpInfoAsync(string conversationId, string fragmentId, ConversationFragmentPatch conversationFragmentPatch, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch Conversation
        /// </summary>
        /// <remarks>
        /// Update the attributes of a conversation.  At this point, only the closed state can be updated to `True` or `False`
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="conversationPatchRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ErrorResponse</returns>
        System.Threading.Tasks.Task<ErrorResponse> PatchConversationMuseConversationConversationIdPatchAsync(string conversationId, ConversationPatchRequest conversationPatchRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Patch Conversation
        /// </summary>
        /// <remarks>
        /// Update the attributes of a conversation.  At this point, only the closed state can be updated to `True` or `False`
        /// </remarks>
        /// <param name="conversationId"></param>
        /// <param name="conversationPatchRequest"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation. (optional)</param>
        /// <returns>Task of ApiResponse (ErrorResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ErrorResponse>> PatchConversationMuseConversationConversationIdPatchWithHttpInfoAsync(string conversationId, ConversationPatchRequest conversationPatchRequest, CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }
}
