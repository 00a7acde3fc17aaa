using System;
using System.Collections.Generic;
using System.Data;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    public class Shop
    {
        private static ShopInfo Read(IDataRecord r)
        {
            return new ShopInfo
            {
                ShopId = Convert.ToInt32(r["ShopId"]),
                ShopName = r["ShopName"] as string,
                ShopTypeId = Convert.ToInt32(r["ShopTypeId"]),
                SchoolId = Convert.ToInt32(r["SchoolId"]),
                Address = r["Address"] as string,
                Phone = r["Phone"] as string,
                ShippingTime = r["ShippingTime"] as string,
                Detail = r["Detail"] as string,
                Image = r["Image"] as string,
                CouponUrl = r["CouponUrl"] as string,
                Enable = Convert.ToBoolean(r["Enable"])
            };
        }

        /// <summary>
        /// The shop of that id, or null when there is none.
        /// </summary>
        public ShopInfo GetShop(int id)
        {
            return SqlHelper.ExecuteFirst("SELECT * FROM Shop WHERE ShopId = ?", Read, id);
        }

        /// <summary>
        /// The shops of that type at that school, or at every school when schoolId is negative,
        /// disabled ones included.
        /// </summary>
        public IList<ShopInfo> GetShopByServiceAreaAndType(int schoolId, int shopTypeId)
        {
            return SqlHelper.ExecuteList("SELECT * FROM Shop WHERE ShopTypeId = ? AND (? < 0 OR SchoolId = ?) ORDER BY ShopId",
                Read, shopTypeId, schoolId, schoolId);
        }
    }
}
