namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// A shop contract for reading trade comments and posting a new one.
    /// </summary>
    public interface IComment
    {
        /// <summary>
        /// Search for comments.
        /// </summary>
        /// <param name="tradeID">The trade ID. You could use this argument to select comments for a specified trade.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="itemCount">The count of the items returned</param>
        CommentInfo[] SearchComments(string tradeID, byte pageSize, int pageNumber, out int itemCount);

        /// <summary>
        /// Post a new comment for a trade.
        /// </summary>
        /// <param name="comment">The comment.</param>
        /// <returns><c>true</c> if the comment is sucessful posted, otherwise <c>false</c>.</returns>
        bool PostComment(CommentInfo comment);
    }
}
