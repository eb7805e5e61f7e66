/*
 * Reads an evaluation-list XML response into a total count and an array of CommentInfo entries.
 * GetItemCount and GetComments both go through Parse, which fills the count and the array from the
 * parsed DataSet only when the response carries no error code. Each deal row can yield up to two
 * comments, one for each party that wrote text, and both are copied from a shared base object.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of GetDealEvalList.
    /// </summary>
    public sealed class CommentResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public CommentResponse(ApiClient client)
            : base(client.GetResponseStream())
        {
        }

        /// <summary>
        /// Gets the count of item returned by API.
        /// </summary>
        public int GetItemCount()
        {
            this.Parse();
            return this._itemCount;
        }

        /// <summary>
        /// Gets the results returned by API.
        /// </summary>
        public CommentInfo[] GetComments()
        {
            this.Parse();
            return this._comments;
        }

        /// <summary>
        /// Parse the returned XML into meaningful CLR instances.
        /// </summary>
        private void Parse()
        {
            // With an error code set, _itemCount stays 0 and _comments stays null, so GetComments
            // returns null.
            if (!this._parsed && !this.HasError)
            {
                DataRow row = this.DataSource.Tables["getDealEvalList"].Rows[0];
                this._itemCount = Convert.ToInt32(row["countTotal"]);

                DataTable table = this.DataSource.Tables["eval"];
                // Capacity is twice the row count because each row adds at most a seller and a
                // buyer comment; for example, 3 rows give at most 6 comments.
                List<CommentInfo> comments = new List<CommentInfo>(table.Rows.Count * 2);
                CommentInfo comment = null;
                CommentInfo item = null;

                foreach (DataRow r in table.Rows)
                {
                    // Fields common to both parties are set once here and then cloned into each
                    // party's comment.
                    comment = new CommentInfo();
                    comment.TradeID = this.GetValue(r["dealCode"]);
                    comment.OrderID = this.GetValue(r["subDealCode"]);
                    comment.ItemTitle = this.GetValue(r["itemName"]);
                    comment.Price = Convert.ToDecimal(r["itemPrice"]);

                    // A row whose seller text is null or empty adds no seller comment.
                    if (!string.IsNullOrEmpty(this.GetValue(r["sellerEvalContent"])))
                    {
                        item = (CommentInfo)comment.Clone();
                        item.Role = BusinessParties.Seller;
                        item.Content = this.GetValue(r["sellerEvalContent"]);
                        item.From = this.GetValue(r["sellerUin"]);
                        item.To = this.GetValue(r["buyerUin"]);
                        // Levels 1, 2 and 3 map to Bad, NotBad and Good; any other level leaves
                        // Result as cloned from the base comment.
                        switch (this.GetValue(r["sellerEvalLevel"]))
                        {
                            case "1":
                                item.Result = CommentResults.Bad;
                                break;
                            case "2":
                                item.Result = CommentResults.NotBad;
                                break;
                            case "3":
                                item.Result = CommentResults.Good;
                                break;
                        }
                        // An unreadable evaluation time is ignored, so the comment is still added
                        // with the cloned time.
                        try
                        {
                            item.CommentTime = Convert.ToDateTime(r["sellerEvalTime"]);
                        }
                        catch { }
                        comments.Add(item);
                    }

                    if (!string.IsNullOrEmpty(this.GetValue(r["buyerEvalContent"])))
                    {
                        item = (CommentInfo)comment.Clone();
                        item.Role = BusinessParties.Buyer;
                        item.Content = this.GetValue(r["buyerEvalContent"]);
                        // From and To are swapped relative to the seller case, because here the
                        // buyer writes to the seller.
                        item.From = this.GetValue(r["buyerUin"]);
                        item.To = this.GetValue(r["sellerUin"]);
                        switch (this.GetValue(r["buyerEvalLevel"]))
                        {
                            case "1":
                                item.Result = CommentResults.Bad;
                                break;
                            case "2":
                                item.Result = CommentResults.NotBad;
                                break;
                            case "3":
                                item.Result = CommentResults.Good;
                                break;
                        }
                        try
                        {
                            item.CommentTime = Convert.ToDateTime(r["buyerEvalTime"]);
                        }
                        catch { }
                        comments.Add(item);
                    }
                }

                // Within a row the seller comment comes before the buyer comment, and rows keep
                // their table order.
                this._comments = new CommentInfo[comments.Count];
                comments.CopyTo(this._comments);
            }
        }

        private bool _parsed;

        private int _itemCount;

        private CommentInfo[] _comments;
    }
}
