// Stand-in for the chat assistant web service, for running and testing the client here: no language model,
// everything in memory, every answer computed from what it was sent. The bearer token is the caller.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class ChatService
{
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>Builds the service; "--urls" among the arguments sets where it listens.</summary>
    public static WebApplication Build(params string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.ClearProviders();
        builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower);
        var app = builder.Build();
        var callers = new ConcurrentDictionary<string, Caller>();

        app.Use(async (context, next) =>
        {
            var authorization = context.Request.Headers.Authorization.ToString();
            if (authorization.StartsWith("Bearer ") && authorization.Length > 7)
                context.Items[typeof(Caller)] = callers.GetOrAdd(authorization[7..], _ => new Caller());
            else if (context.Request.Path.StartsWithSegments("/muse") || context.Request.Path.StartsWithSegments("/assistant"))
            {
                await Error(401, "Not authenticated").ExecuteAsync(context);
                return;
            }
            await next();
        });

        app.MapPost("/assistant/chat", (JsonObject body) =>
        {
            var prompt = (string?)body["prompt"];
            return prompt is null ? Error(422, "prompt is required") : Results.Text(Reply(prompt, body["history"]?.AsArray().Count ?? 0));
        });
        app.MapPost("/assistant/topic", (JsonObject body) =>
        {
            var first = body["messages"]?.AsArray().FirstOrDefault(message => (string?)message?["role"] == "user");
            return first?["content"] is null ? Error(422, "a user message is required") : Results.Json(Title((string)first["content"]!));
        });
        app.MapPost("/assistant/feedback", (HttpContext context, JsonObject body) =>
        {
            if (body["sentiment"] is null)
                return Error(422, "sentiment is required");
            Of(context).Feedback.Add(body);
            return Error(200, $"Feedback recorded: {body["sentiment"]}");
        });

        app.MapPost("/muse/chat", Chat);
        app.MapPost("/muse/chat/v1/foss", Chat);
        app.MapGet("/muse/conversation", (HttpContext context, string? tags, int? limit, int? skip) =>
        {
            var wanted = tags?.Split(',', StringSplitOptions.RemoveEmptyEntries) ?? [];
            lock (Of(context))
                return Results.Json(Of(context).Conversations.Where(c => wanted.All(c.Tags.Contains)).Skip(skip ?? 0).Take(limit ?? int.MaxValue)
                    .Select(c => new { ConversationId = c.Id, c.Title, c.Tags }).ToList());
        });
        app.MapGet("/muse/conversation/{conversation_id}", (HttpContext context, string conversation_id) =>
            Find(context, conversation_id, conversation => Results.Json(conversation)));
        app.MapGet("/muse/topic/{conversation_id}", (HttpContext context, string conversation_id, string? organization_id) =>
            organization_id is null
                ? Error(422, "organization_id is required")
                : Find(context, conversation_id, conversation => Results.Json(conversation.Title)));
        app.MapPatch("/muse/conversation/{conversation_id}", (HttpContext context, string conversation_id, JsonObject body) =>
            Find(context, conversation_id, conversation =>
            {
                conversation.Closed = (bool?)body["closed"] ?? conversation.Closed;
                return Error(200, $"Conversation {conversation_id} {(conversation.Closed ? "closed" : "open")}");
            }));
        app.MapPatch("/muse/conversation/{conversation_id}/fragment/{fragment_id}", (HttpContext context, string conversation_id, string fragment_id, JsonObject body) =>
            Find(context, conversation_id, fragment_id, (conversation, fragment) =>
            {
                fragment.Preferred = (bool?)body["preferred"] ?? fragment.Preferred;
                return Error(200, $"Fragment {fragment_id} {(fragment.Preferred ? "preferred" : "not preferred")}");
            }));
        app.MapDelete("/muse/conversation/{conversation_id}/fragment/{fragment_id}", (HttpContext context, string conversation_id, string fragment_id) =>
            Find(context, conversation_id, fragment_id, (conversation, fragment) =>
            {
                conversation.Fragments.Remove(fragment);
                return Error(200, $"Fragment {fragment_id} deleted");
            }));
        app.MapDelete("/muse/conversation/{conversation_id}", (HttpContext context, string conversation_id) =>
            Find(context, conversation_id, conversation =>
            {
                Of(context).Conversations.Remove(conversation);
                return Error(200, $"Conversation {conversation_id} deleted");
            }));
        app.MapDelete("/muse/conversations/by_tags", (HttpContext context, string[] tags) =>
        {
            lock (Of(context))
                return Error(200, $"{Of(context).Conversations.RemoveAll(c => tags.All(c.Tags.Contains))} conversations deleted");
        });
        app.MapPost("/muse/feedback", (HttpContext context, JsonObject body) =>
            body["sentiment"] is null
                ? Error(422, "sentiment is required")
                : Find(context, (string?)body["conversation_id"] ?? "", (string?)body["fragment_id"] ?? "", (conversation, fragment) =>
                {
                    Of(context).Feedback.Add(body);
                    return Error(200, $"Feedback on fragment {fragment.Id} recorded: {body["sentiment"]}");
                }));
        app.MapGet("/muse/opt", (HttpContext context) =>
        {
            lock (Of(context))
                return Results.Json(new Dictionary<string, string>(Of(context).Opt));
        });
        app.MapPost("/muse/opt", (HttpContext context, JsonObject body) =>
        {
            var (type, decision) = ((string?)body["type"], (string?)body["decision"]);
            lock (Of(context))
            {
                if (type is null || decision is null || !Of(context).Opt.ContainsKey(type))
                    return Error(422, "type and decision are required");
                Of(context).Opt[type] = decision;
            }
            return Error(200, $"{type}: {decision}");
        });
        app.MapMethods("/health", ["GET", "HEAD"], () => Results.Json(new { Status = "ok" }));
        app.MapGet("/healthz", () => Results.Json(new { Status = "ok" }));
        return app;
    }

    private static IResult Chat(HttpContext context, JsonObject body)
    {
        var prompt = (string?)body["prompt"];
        if (prompt is null)
            return Error(422, "prompt is required");
        var caller = Of(context);
        var id = (string?)body["conversation_id"];
        lock (caller)
        {
            var conversation = id is null ? null : caller.Conversations.Find(c => c.Id == id);
            if (id is not null && conversation is null)
                return Error(404, $"Conversation {id} not found");
            if (conversation is null)
            {
                conversation = new Conversation(Guid.NewGuid().ToString(), Title(prompt), body["tags"]?.AsArray().Select(tag => (string)tag!).ToList() ?? []);
                caller.Conversations.Insert(0, conversation);
            }
            var reply = Reply(prompt, conversation.Fragments.Count);
            conversation.Fragments.Add(new Fragment(Guid.NewGuid().ToString(), "user", prompt));
            conversation.Fragments.Add(new Fragment(Guid.NewGuid().ToString(), "assistant", reply));
            return Results.Text(reply);
        }
    }

    private static string Reply(string prompt, int earlier) => $"You said \"{prompt}\" after {earlier} earlier messages.";

    private static string Title(string message) => message.Length > 40 ? message[..40] : message;

    private static IResult Error(int status, string message) => Results.Json(new { Message = message }, statusCode: status);

    private static Caller Of(HttpContext context) => (Caller)context.Items[typeof(Caller)]!;

    private static IResult Find(HttpContext context, string id, Func<Conversation, IResult> found)
    {
        lock (Of(context))
        {
            var conversation = Of(context).Conversations.Find(c => c.Id == id);
            return conversation is null ? Error(404, $"Conversation {id} not found") : found(conversation);
        }
    }

    private static IResult Find(HttpContext context, string id, string fragmentId, Func<Conversation, Fragment, IResult> found) =>
        Find(context, id, conversation =>
        {
            var fragment = conversation.Fragments.Find(f => f.Id == fragmentId);
            return fragment is null ? Error(404, $"Fragment {fragmentId} not found") : found(conversation, fragment);
        });

    private class Caller
    {
        public List<Conversation> Conversations { get; } = [];
        public Dictionary<string, string> Opt { get; } = new() { ["all_muse"] = "out", ["all_prerelease"] = "out" };
        public List<JsonObject> Feedback { get; } = [];
    }

    private record Conversation(string Id, string Title, List<string> Tags)
    {
        public bool Closed { get; set; }
        public List<Fragment> Fragments { get; } = [];
    }

    private record Fragment(string Id, string Role, string Content)
    {
        public bool Preferred { get; set; }
    }
}
