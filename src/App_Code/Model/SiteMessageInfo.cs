/*
 * A board message. AddSiteMessage sets Datetime to the time of posting.
 */
using System;

namespace TuanStu.Model
{
    public class SiteMessageInfo
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Content { get; set; }
        public DateTime Datetime { get; set; }
    }
}
