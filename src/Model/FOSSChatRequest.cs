namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A chat message in a stored conversation, through the FOSS route
    /// </summary>
    internal class FOSSChatRequest : AssistantModelsMuseRequestsChatRequest
    {
    }
}
