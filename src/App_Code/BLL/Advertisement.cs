using System;
using System.Collections.Generic;
using System.Data;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    public class Advertisement
    {
        private const string SelectAds = "SELECT a.*, s.ShopName, s.ShopTypeId FROM Advertisement a JOIN Shop s ON s.ShopId = a.ShopId ";

        private static AdvertisementInfo Read(IDataRecord r)
        {
            return new AdvertisementInfo
            {
                Id = Convert.ToInt32(r["Id"]),
                ShopId = Convert.ToInt32(r["ShopId"]),
                ShopName = r["ShopName"] as string,
                ShopTypeId = Convert.ToInt32(r["ShopTypeId"]),
                Detail = r["Detail"] as string,
                Image = r["Image"] as string,
                Datetime = Convert.ToDateTime(r["Datetime"]),
                EndDatetime = Convert.ToDateTime(r["EndDatetime"]),
                Priority = Convert.ToInt32(r["Priority"])
            };
        }

        /// <summary>
        /// The ad of that id, running or not, or null when there is none.
        /// </summary>
        public AdvertisementInfo GetAdvertisement(int id)
        {
            return SqlHelper.ExecuteFirst(SelectAds + "WHERE a.Id = ?", Read, id);
        }

        /// <summary>
        /// At most top ads with Priority up to maxPriority of shops whose type is below
        /// shopTypeCount (the callers index their shop type names with it), lowest Priority first.
        /// Only the ads running now unless includeExpired.
        /// </summary>
        public IList<AdvertisementInfo> GetAdvertisementsByPriority(int top, int maxPriority, int shopTypeCount, bool includeExpired)
        {
            DateTime now = DateTime.Now;
            return SqlHelper.ExecuteList(SelectAds + "WHERE a.Priority <= ? AND s.ShopTypeId < ? AND (? OR a.Datetime <= ? AND a.EndDatetime >= ?) ORDER BY a.Priority, a.Id LIMIT ?",
                Read, maxPriority, shopTypeCount, includeExpired, now, now, top);
        }

        /// <summary>
        /// The shop's ads that run now, lowest Priority first.
        /// </summary>
        public IList<AdvertisementInfo> GetAdvertisementsByShop(int shopId)
        {
            DateTime now = DateTime.Now;
            return SqlHelper.ExecuteList(SelectAds + "WHERE a.ShopId = ? AND a.Datetime <= ? AND a.EndDatetime >= ? ORDER BY a.Priority, a.Id",
                Read, shopId, now, now);
        }
    }
}
