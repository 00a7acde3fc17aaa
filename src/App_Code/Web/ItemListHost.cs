namespace TuanStu.Web
{
    /// <summary>
    /// Base of the item lists that Hotel, Life and Medium fill: their markup holds an ItemList,
    /// and the DataSource that the page sets goes straight to it.
    /// </summary>
    public class ItemListHost : System.Web.UI.UserControl
    {
        protected global::Controls_ItemList ItemList;

        public object DataSource
        {
            get { return ItemList.DataSource; }
            set { ItemList.DataSource = value; }
        }
    }
}
