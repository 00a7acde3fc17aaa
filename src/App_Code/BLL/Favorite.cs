using System.Collections.Generic;
using TuanStu.Model;

namespace TuanStu.BLL
{
    /// <summary>
    /// The visitor's favourite items, kept as XML in the profile property FavoriteList.
    /// </summary>
    public class Favorite
    {
        public Favorite()
        {
            FavoriteItems = new List<FavoriteInfo>();
        }

        public List<FavoriteInfo> FavoriteItems { get; set; }

        /// <summary>
        /// An item whose id is already in the list is not added again.
        /// </summary>
        public void Add(FavoriteInfo favorite)
        {
            if (!FavoriteItems.Exists(f => f.Id == favorite.Id))
                FavoriteItems.Add(favorite);
        }

        public void Remove(int id)
        {
            FavoriteItems.RemoveAll(f => f.Id == id);
        }
    }
}
