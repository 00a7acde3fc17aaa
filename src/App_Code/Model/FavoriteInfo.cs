namespace TuanStu.Model
{
    /// <summary>
    /// A favourite item: Id is the item's id.
    /// </summary>
    public class FavoriteInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
