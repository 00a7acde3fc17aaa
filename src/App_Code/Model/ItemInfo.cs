namespace TuanStu.Model
{
    /// <summary>
    /// An item of a shop; ShopType is the name of its shop's type, such as "Shop" or "Life".
    /// </summary>
    public class ItemInfo
    {
        public int ItemId { get; set; }
        public int ShopId { get; set; }
        public string ShopType { get; set; }
        public string ItemName { get; set; }
        public decimal Price { get; set; }
        public string Image { get; set; }
        public string Detail { get; set; }
        public bool Status { get; set; }
    }
}
