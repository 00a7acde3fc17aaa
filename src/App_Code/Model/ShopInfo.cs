/*
 * A row of the Shop table, as Shop.Read fills it.
 */
namespace TuanStu.Model
{
    public class ShopInfo
    {
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public int ShopTypeId { get; set; }
        public int SchoolId { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string ShippingTime { get; set; }
        public string Detail { get; set; }
        public string Image { get; set; }
        public string CouponUrl { get; set; }
        /// <summary>
        /// ShopList shows only shops with Enable true, while GetShop returns disabled ones too.
        /// </summary>
        public bool Enable { get; set; }
    }
}
