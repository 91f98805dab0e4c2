/*
 * Runs a sample chat session against the service: it sends a prompt, finds the conversation by its
 * tag, continues it, lists and reads conversations, asks for topics, posts feedback, reads opt
 * decisions and then deletes the conversation. Both API objects share one configuration, so one
 * base path and token serve every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Muse.Chat.Api;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Model;

// The first argument replaces the base path and the second the token, which the client sends as a
// Bearer header when it is non-empty.
var configuration = new Configuration
{
    BasePath = args.Length > 0 ? args[0] : "http://127.0.0.1:5080",
    AccessToken = args.Length > 1 ? args[1] : "example-user"
};
var api = new DefaultApi(configuration);
var assistant = new AssistantApi(configuration);

Console.WriteLine($"health: {api.HealthHealthGetWithHttpInfo().StatusCode}");
Console.WriteLine($"reply: {api.ChatMuseChatPost(new AssistantModelsMuseRequestsChatRequest { Prompt = "How do I make a cube spin?", Tags = new List<string> { "example" } })}");
// Takes the first of at most one conversation tagged "example"; an empty list makes the index
// throw.
var conversationId = api.GetConversationsMuseConversationGet("example", limit: 1)[0].ConversationId;
Console.WriteLine($"reply: {api.ChatMuseChatPost(new AssistantModelsMuseRequestsChatRequest { ConversationId = conversationId, Prompt = "And faster?" })}");
foreach (var info in api.GetConversationsMuseConversationGet())
    Console.WriteLine($"conversation: {info.ConversationId} \"{info.Title}\" [{string.Join(", ", info.Tags)}]");
var conversation = api.GetConversationMuseConversationConversationIdGet(conversationId);
foreach (var fragment in conversation.Fragments)
    Console.WriteLine($"  {fragment.Role}: {fragment.Content}");
Console.WriteLine($"topic: {api.GetTopicMuseTopicConversationIdGet(conversationId, "example-org")}");
Console.WriteLine($"title from the assistant: {assistant.TopicAssistantTopicPost(new TopicRequest { Messages = new List<Message> { new Message { Role = "user", Content = "Spinning cubes" } } })}");
// Last() throws if the conversation has no fragments.
Console.WriteLine($"feedback: {api.FeedbackMuseFeedbackPost(new FeedbackRequest { ConversationId = conversationId, FragmentId = conversation.Fragments.Last().Id, Sentiment = AssistantModelsMuseRequestsSentiment.Positive })}");
Console.WriteLine($"opt: {string.Join(", ", api.GetOptMuseOptGet().Select(decision => $"{decision.Key}={decision.Value}"))}");
// Deletion comes last because each earlier step uses this conversation id.
Console.WriteLine($"delete: {api.DeleteConversationMuseConversationConversationIdDelete(conversationId).Message}");
