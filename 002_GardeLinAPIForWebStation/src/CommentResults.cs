namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Result of the comment.
    /// </summary>
    public enum CommentResults
    {
        /// <summary>
        /// The commentResult is unknow.
        /// </summary>
        Unknow,
        /// <summary>
        /// The commentResult is good.
        /// </summary>
        Good,
        /// <summary>
        /// The commentResult is not bad.
        /// </summary>
        NotBad,
        /// <summary>
        /// The commentResult is bad.
        /// </summary>
        Bad,
        Positive = Good
    }
}
