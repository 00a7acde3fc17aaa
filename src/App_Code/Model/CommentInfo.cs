using System;

namespace TuanStu.Model
{
    /// <summary>
    /// A comment on a shop or an item: Type is "shop" or "item", TargetId that one's id.
    /// </summary>
    public class CommentInfo
    {
        public int CommentId { get; set; }
        public int TargetId { get; set; }
        public string Type { get; set; }
        public string UserName { get; set; }
        public string Content { get; set; }
        public int Score { get; set; }
        public DateTime Datetime { get; set; }
    }
}
