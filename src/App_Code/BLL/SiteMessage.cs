/*
 * Lists and adds the rows of the SiteMessage table through SqlHelper. The list maps each row
 * straight to a SiteMessageInfo. The insert stores the name, text and time as given and leaves Id
 * out.
 */
using System;
using System.Collections.Generic;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    public class SiteMessage
    {
        /// <summary>
        /// Every message on the board, newest first.
        /// </summary>
        public IList<SiteMessageInfo> GetAllMessage()
        {
            // Messages with equal Datetime are ordered by the larger Id.
            return SqlHelper.ExecuteList("SELECT * FROM SiteMessage ORDER BY Datetime DESC, Id DESC",
                r => new SiteMessageInfo
                {
                    Id = Convert.ToInt32(r["Id"]),
                    UserName = r["UserName"] as string,
                    Content = r["Content"] as string,
                    Datetime = Convert.ToDateTime(r["Datetime"])
                });
        }

        public void AddMessage(SiteMessageInfo message)
        {
            SqlHelper.ExecuteNonQuery("INSERT INTO SiteMessage (UserName, Content, Datetime) VALUES (?, ?, ?)",
                message.UserName, message.Content, message.Datetime);
        }
    }
}
