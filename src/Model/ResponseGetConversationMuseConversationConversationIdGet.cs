namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// The conversation that Get Conversation answers with
    /// </summary>
    internal class ResponseGetConversationMuseConversationConversationIdGet : Conversation
    {
    }
}
