// Stand-in for the product's back-end server, which can't be had here (see the README):
// a test-only call (no web method reaches it) that reads the feedback the users sent
// (SaveNotice), as the platform's staff would read it.
using System.Collections.Generic;
using System.Data;

namespace GardeLin.StandIn
{
    public partial class AspHost
    {
        /// <summary>
        /// The feedback the user sent, oldest first.
        /// </summary>
        public string[] Ideas(int iUserID)
        {
            lock (StandInData.Db)
            {
                List<string> oIdeas = new List<string>();
                foreach (DataRow dr in StandInData.Table("Idea", "UserID", "Idea", "CreateDate").Rows)
                {
                    if (dr["UserID"].ToString() == iUserID.ToString())
                    {
                        oIdeas.Add(dr["Idea"].ToString());
                    }
                }
                return oIdeas.ToArray();
            }
        }
    }
}
