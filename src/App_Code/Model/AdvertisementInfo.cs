using System;

namespace TuanStu.Model
{
    /// <summary>
    /// An ad of a shop; ShopName and ShopTypeId come from the shop.
    /// </summary>
    public class AdvertisementInfo
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public int ShopTypeId { get; set; }
        public string Detail { get; set; }
        public string Image { get; set; }
        public DateTime Datetime { get; set; }
        public DateTime EndDatetime { get; set; }
        public int Priority { get; set; }
    }
}
