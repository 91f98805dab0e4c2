/*
 * Exercises the generated chat client against the in-process service, with one test per endpoint
 * group. Each test class instance builds both clients from one new caller configuration, so stored
 * conversations, opt choices and listings start empty for every test. StartConversation is the
 * shared setup step: it posts a stored chat and reads back its id. The later tests point the
 * clients at a raw TCP listener or swap interceptors and exception factories to check what the
 * client sends and how it reports failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Unity.Muse.Chat.Api;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Model;
using Xunit;

namespace Unity.Muse.Chat.Tests
{
    /// <summary>
    /// One test a job, through AssistantApi and DefaultApi against the service stand-in; each test is a new caller.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Both clients are built from the same configuration, so calls through either carry the
        /// same access token and see the same stored conversations.
        /// </summary>
        private readonly AssistantApi assistant;
        private readonly DefaultApi api;

        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own token; the exact
        /// or empty conversation lists asserted below depend on that.
        /// </summary>
        public JobTests()
        {
            var configuration = Service.NewCaller();
            assistant = new AssistantApi(configuration);
            api = new DefaultApi(configuration);
        }

        /// <summary>
        /// Reads back the list with limit 1 and takes its first entry. Listings come newest first,
        /// so this is the conversation the post just created. With no tags given, the request
        /// carries an empty tag list.
        /// </summary>
        private string StartConversation(string prompt, params string[] tags)
        {
            api.ChatMuseChatPost(new AssistantModelsMuseRequestsChatRequest { Prompt = prompt, Tags = tags.ToList() });
            return api.GetConversationsMuseConversationGet(limit: 1)[0].ConversationId;
        }

        [Fact]
        public void ChatWithProvidedConversation_RepliesFromMessageAndHistory()
        {
            var request = new AssistantModelsMessagesChatRequest
            {
                History = new List<Message> { new Message { Role = "user", Content = "Hi" }, new Message { Role = "assistant", Content = "Hello" } },
                Prompt = "How do I jump?"
            };

            // The count comes from the two History entries sent with the request. The empty
            // listing that follows shows this route stores nothing for the caller.
            Assert.Equal("You said \"How do I jump?\" after 2 earlier messages.", assistant.ChatAssistantChatPost(request, "user-1"));
            Assert.Empty(api.GetConversationsMuseConversationGet());
        }

        [Fact]
        public async Task Topic_IsMadeFromFirstUserMessage()
        {
            // The system message comes first but is skipped, so the topic is the content of the
            // first message with the user role.
            var request = new TopicRequest { Messages = new List<Message> { new Message { Role = "system", Content = "Be brief" }, new Message { Role = "user", Content = "Rigidbody physics" } } };

            Assert.Equal("Rigidbody physics", await assistant.TopicAssistantTopicPostAsync(request));
        }

        [Fact]
        public void FeedbackOnReply_IsAcknowledged()
        {
            // The WithHttpInfo variant returns the status code alongside Data. Here Data is a JSON
            // object, so it is cast to JObject to read its message field.
            var response = api.FeedbackAssistantFeedbackPostWithHttpInfo(new Feedback { Reply = "Use AddForce", Sentiment = AssistantModelsFeedbackSentiment.Negative }, "user-1");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("negative", (string)((JObject)response.Data)["message"]);
        }

        [Fact]
        public async Task ChatInStoredConversation_KeepsBothTurns()
        {
            // The first turn stores two fragments, the prompt and its reply, so the second reply
            // reports 2 earlier messages.
            var id = StartConversation("First question");
            var reply = await api.ChatMuseChatPostAsync(new AssistantModelsMuseRequestsChatRequest { ConversationId = id, Prompt = "Second question" });

            var conversation = api.GetConversationMuseConversationConversationIdGet(id);
            Assert.Equal("You said \"Second question\" after 2 earlier messages.", reply);
            Assert.Equal(new[] { "First question", "You said \"First question\" after 0 earlier messages.", "Second question", reply },
                conversation.Fragments.Select(fragment => fragment.Content));
            Assert.Equal(new[] { "user", "assistant", "user", "assistant" }, conversation.Fragments.Select(fragment => fragment.Role));
            // The title comes from the first prompt, not from the latest one.
            Assert.Equal("First question", conversation.Title);
        }

        [Fact]
        public async Task ChatThroughFossRoute_StartsTaggedConversation()
        {
            var response = await api.ChatFossMuseChatV1FossPostWithHttpInfoAsync(new FOSSChatRequest { Prompt = "Open question", Tags = new List<string> { "foss" } });

            Assert.Equal("You said \"Open question\" after 0 earlier messages.", response.Data);
            // Single also proves the FOSS route stored exactly one conversation, tagged with the
            // tag from the request.
            var info = Assert.Single(api.GetConversationsMuseConversationGet("foss"));
            Assert.Equal("Open question", info.Title);
            Assert.Equal(new[] { "foss" }, info.Tags);
        }

        [Fact]
        public void ListConversations_FiltersByEveryTagNewestFirstThenPages()
        {
            StartConversation("one", "a", "b");
            StartConversation("two", "a");
            StartConversation("three", "a", "b");
            StartConversation("four", "a", "b");

            // The filter "a,b" is comma-separated and matches only conversations carrying both
            // tags. "two" has only a, so it drops out, and the rest come newest first: four,
            // three, one.
            Assert.Equal(new[] { "four", "three", "one" }, api.GetConversationsMuseConversationGet("a,b").Select(c => c.Title));
            // With the two further arguments set to 1, the same filtered list yields only its
            // second entry, three.
            Assert.Equal(new[] { "three" }, api.GetConversationsMuseConversationGet("a,b", true, 1, 1).Select(c => c.Title));
        }

        [Fact]
        public void TopicOfConversation_IsItsFirstMessage()
        {
            var id = StartConversation("Lighting setup");

            // The topic of a stored conversation is its first prompt; the second argument is the
            // org value the route takes.
            Assert.Equal("Lighting setup", api.GetTopicMuseTopicConversationIdGet(id, "org-1"));
        }

        [Fact]
        public void CloseAndReopenConversation()
        {
            var id = StartConversation("question");

            // The patch sets Closed in both directions. The reply to reopening mentions "open",
            // and each change shows on the next read.
            api.PatchConversationMuseConversationConversationIdPatch(id, new ConversationPatchRequest { Closed = true });
            Assert.True(api.GetConversationMuseConversationConversationIdGet(id).Closed);
            Assert.Contains("open", api.PatchConversationMuseConversationConversationIdPatch(id, new ConversationPatchRequest { Closed = false }).Message);
            Assert.False(api.GetConversationMuseConversationConversationIdGet(id).Closed);
        }

        [Fact]
        public async Task PreferAndDeleteFragment()
        {
            var id = StartConversation("question");
            // Index 1 is the assistant reply to the first prompt; index 0 is the prompt itself.
            var reply = api.GetConversationMuseConversationConversationIdGet(id).Fragments[1];

            await api.PatchConversationFragmentPreferenceMuseConversationConversationIdFragmentFragmentIdPatchAsync(id, reply.Id, new ConversationFragmentPatch { Preferred = true });
            Assert.True(api.GetConversationMuseConversationConversationIdGet(id).Fragments[1].Preferred);

            // The delete message names the removed fragment id. Afterward only the user prompt is
            // left in the conversation.
            var deleted = api.DeleteConversationFragmentMuseConversationConversationIdFragmentFragmentIdDelete(id, reply.Id);
            Assert.Contains(reply.Id, deleted.Message);
            Assert.Equal(new[] { "question" }, api.GetConversationMuseConversationConversationIdGet(id).Fragments.Select(f => f.Content));
        }

        [Fact]
        public void DeleteConversation_RemovesOnlyIt()
        {
            var kept = StartConversation("kept");
            var id = StartConversation("gone");

            Assert.Contains("deleted", api.DeleteConversationMuseConversationConversationIdDelete(id).Message);
            // The listing keeps only the other conversation, so the delete did not touch anything
            // else stored for this caller.
            Assert.Equal(new[] { kept }, api.GetConversationsMuseConversationGet().Select(c => c.ConversationId));
        }

        [Fact]
        public void DeleteByTags_RemovesConversationsWithAllTags()
        {
            StartConversation("both", "x", "y");
            StartConversation("only x", "x");
            StartConversation("both again", "y", "x");

            // Tag order does not matter: "both again" has y before x and still matches. "only x"
            // lacks y and survives, giving a count of 2.
            Assert.Equal("2 conversations deleted", api.DeleteConversationsByTagsMuseConversationsByTagsDelete(new List<string> { "x", "y" }).Message);
            Assert.Equal(new[] { "only x" }, api.GetConversationsMuseConversationGet().Select(c => c.Title));
        }

        [Fact]
        public void FeedbackOnStoredReply_IsAcknowledged()
        {
            var id = StartConversation("question");
            var reply = api.GetConversationMuseConversationConversationIdGet(id).Fragments[1];

            // Feedback names the conversation and the fragment, and the answer echoes the fragment
            // id and the sentiment in lower case.
            var answer = (JObject)api.FeedbackMuseFeedbackPost(new FeedbackRequest { ConversationId = id, FragmentId = reply.Id, Sentiment = AssistantModelsMuseRequestsSentiment.Positive });
            Assert.Equal($"Feedback on fragment {reply.Id} recorded: positive", (string)answer["message"]);
        }

        [Fact]
        public async Task OptDecisions_AreOutUntilSet()
        {
            // A new caller starts with both keys set to Out.
            Assert.Equal(new Dictionary<string, OptDecision> { ["all_muse"] = OptDecision.Out, ["all_prerelease"] = OptDecision.Out }, api.GetOptMuseOptGet());

            // Setting the prerelease decision changes only the all_prerelease entry; all_muse
            // stays Out.
            await api.OptMuseOptPostAsync(new OptRequest { Type = OptType.Prerelease, Decision = OptDecision.In });
            Assert.Equal(OptDecision.In, (await api.GetOptMuseOptGetAsync())["all_prerelease"]);
            Assert.Equal(OptDecision.Out, api.GetOptMuseOptGet()["all_muse"]);
        }

        [Fact]
        public async Task HealthChecks_Answer200()
        {
            Assert.Equal(HttpStatusCode.OK, api.HealthHeadHealthHeadWithHttpInfo().StatusCode);
            Assert.Equal("ok", (string)((JObject)api.HealthHealthGet())["status"]);
            Assert.Equal(HttpStatusCode.OK, (await api.HealthzHealthzGetWithHttpInfoAsync()).StatusCode);
        }

        [Fact(Timeout = 10000)]
        public async Task Configuration_SetsBasePathHeadersTokenAndTimeout()
        {
            // Port 0 lets the system pick a free port. The listener accepts the raw connection but
            // never replies, so the test can read exactly what the client sent.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var configuration = new Configuration
            {
                BasePath = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/v2/",
                AccessToken = "token-1",
                UserAgent = "tests/1.0",
                DefaultHeaders = { ["X-Team"] = "blue" },
                Timeout = 1000
            };
            // The call is started before the connection is accepted so the request is already on
            // the way when the stream is read.
            var call = new DefaultApi(configuration).HealthHealthGetAsync();
            using var client = await listener.AcceptTcpClientAsync();
            var buffer = new byte[4096];
            // Only the bytes from a single read of up to 4096 are checked, so all the header lines
            // asserted below must arrive in that first read.
            var head = Encoding.ASCII.GetString(buffer, 0, await client.GetStream().ReadAsync(buffer));

            // The relative path health is appended to the /v2/ base path, giving /v2/health.
            Assert.StartsWith("GET /v2/health HTTP/1.1", head);
            Assert.Contains("Authorization: Bearer token-1", head);
            Assert.Contains("User-Agent: tests/1.0", head);
            Assert.Contains("X-Team: blue", head);
            // No response ever comes, so the 1000 ms client timeout ends the call. ErrorCode 0
            // means no HTTP status was received. The 10000 ms test timeout bounds the whole wait.
            Assert.Equal(0, (await Assert.ThrowsAsync<ApiException>(() => call)).ErrorCode);
            listener.Stop();
        }

        [Fact]
        public void Interceptors_SeeRequestBeforeSendingAndDataAfterReading()
        {
            var seen = new List<string>();
            // The request interceptor sees the outgoing body as options.Data, which is cast back
            // to the chat request to read its prompt.
            api.ApiClient.RequestInterceptor = (request, path, options, config) => seen.Add($"{request.method} {path} {((AssistantModelsMuseRequestsChatRequest)options.Data).Prompt}");
            api.ApiClient.ResponseInterceptor = (request, path, options, config, data) => seen.Add($"{request.responseCode} {data}");

            api.ChatMuseChatPost(new AssistantModelsMuseRequestsChatRequest { Prompt = "hello" });
            // The order of the entries shows the request interceptor ran before sending and the
            // response interceptor ran after the body was read.
            Assert.Equal(new[] { "POST /muse/chat hello", "200 You said \"hello\" after 0 earlier messages." }, seen);
        }

        [Fact]
        public void Errors_DefaultFactoryThrowsStatusAndBody_ReplacedFactoryIsUsed()
        {
            var error = Assert.Throws<ApiException>(() => api.GetConversationMuseConversationConversationIdGet("unknown"));
            // The default factory throws ApiException carrying the status code and the raw
            // response body.
            Assert.Equal((404, "{\"message\":\"Conversation unknown not found\"}"), (error.ErrorCode, error.ErrorContent));

            // The replacement factory turns any status of 400 or above into an
            // InvalidOperationException built from the method name and the status.
            api.ExceptionFactory = (method, response) => (int)response.StatusCode >= 400 ? new InvalidOperationException($"{method} {(int)response.StatusCode}") : null;
            // The method name reported is the async WithHttpInfo variant, even though the
            // synchronous call was made.
            Assert.Equal("GetTopicMuseTopicConversationIdGetWithHttpInfoAsync 404",
                Assert.Throws<InvalidOperationException>(() => api.GetTopicMuseTopicConversationIdGet("unknown", "org-1")).Message);
        }

        [Fact]
        public async Task Errors_MissingTokenOrMessageThrow_CancelledCallStops()
        {
            // This configuration has the service's base path but no access token, so the service
            // answers 401.
            var anonymous = new AssistantApi(new Configuration { BasePath = api.GetBasePath() });
            Assert.Equal(401, (await Assert.ThrowsAsync<ApiException>(() => anonymous.TopicAssistantTopicPostAsync(new TopicRequest()))).ErrorCode);
            // A chat request with no prompt is rejected with 422.
            Assert.Equal(422, (await Assert.ThrowsAsync<ApiException>(() => api.ChatMuseChatPostAsync(new AssistantModelsMuseRequestsChatRequest()))).ErrorCode);
            // A token that is already cancelled stops the call with an OperationCanceledException
            // or a subtype of it.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => api.HealthHealthGetAsync(new CancellationToken(true)));
        }
    }
}
