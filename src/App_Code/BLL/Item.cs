using System;
using System.Collections.Generic;
using System.Data;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    public class Item
    {
        private const string SelectItems = "SELECT i.*, t.Name AS ShopType FROM Item i JOIN Shop s ON s.ShopId = i.ShopId JOIN ShopType t ON t.ShopTypeId = s.ShopTypeId ";

        private static ItemInfo Read(IDataRecord r)
        {
            return new ItemInfo
            {
                ItemId = Convert.ToInt32(r["ItemId"]),
                ShopId = Convert.ToInt32(r["ShopId"]),
                ShopType = r["ShopType"] as string,
                ItemName = r["ItemName"] as string,
                Price = Convert.ToDecimal(r["Price"]),
                Image = r["Image"] as string,
                Detail = r["Detail"] as string,
                Status = Convert.ToBoolean(r["Status"])
            };
        }

        /// <summary>
        /// All of the shop's items; the callers pick those with Status true.
        /// </summary>
        public IList<ItemInfo> GetItemsByShop(int shopId)
        {
            return SqlHelper.ExecuteList(SelectItems + "WHERE i.ShopId = ? ORDER BY i.ItemId", Read, shopId);
        }

        /// <summary>
        /// The item of that id, or null when there is none.
        /// </summary>
        public ItemInfo GetItem(int id)
        {
            return SqlHelper.ExecuteFirst(SelectItems + "WHERE i.ItemId = ?", Read, id);
        }
    }
}
