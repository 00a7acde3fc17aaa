/*
 * One cart line. Price is set when the line is made, and Add raises Quantity.
 */
namespace TuanStu.Model
{
    public class CartItemInfo
    {
        public int ItemId { get; set; }
        public int ShopId { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
    }
}
