/*
 * Reads and writes rows of the Comment table through SqlHelper, each call on its own connection:
 * the average score of a target, its list of comments, and the insert of a new one. Every query
 * filters on both TargetId and Type, so a shop and an item with the same id keep separate comments
 * and scores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    public class Comment
    {
        /// <summary>
        /// The average score of the target's comments of that type, 0 when it has none.
        /// </summary>
        public float GetAvgScore(int targetId, string type)
        {
            object avg = SqlHelper.ExecuteScalar("SELECT AVG(Score) FROM Comment WHERE TargetId = ? AND Type = ?", targetId, type);
            // AVG over no matching rows gives NULL, which ExecuteScalar returns as null, hence the
            // 0. For scores 4 and 5 it gives 4.5.
            return avg == null ? 0 : Convert.ToSingle(avg);
        }

        /// <summary>
        /// The target's comments of that type, newest first.
        /// </summary>
        public IList<CommentInfo> GetComments(int targetId, string type)
        {
            // Comments with equal Datetime fall back to the larger CommentId, so their order stays
            // fixed between requests.
            return SqlHelper.ExecuteList("SELECT * FROM Comment WHERE TargetId = ? AND Type = ? ORDER BY Datetime DESC, CommentId DESC",
                r => new CommentInfo
                {
                    CommentId = Convert.ToInt32(r["CommentId"]),
                    TargetId = Convert.ToInt32(r["TargetId"]),
                    Type = r["Type"] as string,
                    UserName = r["UserName"] as string,
                    Content = r["Content"] as string,
                    Score = Convert.ToInt32(r["Score"]),
                    Datetime = Convert.ToDateTime(r["Datetime"])
                }, targetId, type);
        }

        public void AddComment(CommentInfo comment)
        {
            // CommentId is left out of the insert, so whatever value the object carries is not
            // stored.
            SqlHelper.ExecuteNonQuery("INSERT INTO Comment (TargetId, Type, UserName, Content, Score, Datetime) VALUES (?, ?, ?, ?, ?, ?)",
                comment.TargetId, comment.Type, comment.UserName, comment.Content, comment.Score, comment.Datetime);
        }
    }
}
