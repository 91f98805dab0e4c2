namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// Represents configuration aspects required to interact with the API endpoints.
    /// </summary>
    internal interface IApiAccessor
    {
        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Gets the base path
        /// </summary>
        /// <returns>Base path</returns>
        string GetBasePath();

        /// <summary>
        /// Gets or sets the hook that builds an Exception from the calling method's name and its
        /// API response.
        /// </summary>
        ExceptionFactory ExceptionFactory { get; set; }
    }
}
