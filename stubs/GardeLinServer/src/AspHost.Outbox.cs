// Stand-in for the product's back-end server, which can't be had here (see the README):
// a test-only call (no web method reaches it) that reads the mails and messages the stand-in
// "sent" (its Outbox table), as the account's owner would read them.
using System.Collections.Generic;
using System.Data;

namespace GardeLin.StandIn
{
    public partial class AspHost
    {
        /// <summary>
        /// The contents sent to sSendTo (an e-mail account or phone number), oldest first.
        /// </summary>
        public string[] Sent(string sSendTo)
        {
            lock (StandInData.Db)
            {
                List<string> oContents = new List<string>();
                foreach (DataRow dr in StandInData.Table("Outbox", "SendTo", "Content", "CreateDate").Rows)
                {
                    if (string.Equals(dr["SendTo"].ToString(), sSendTo, System.StringComparison.OrdinalIgnoreCase))
                    {
                        oContents.Add(dr["Content"].ToString());
                    }
                }
                return oContents.ToArray();
            }
        }
    }
}
