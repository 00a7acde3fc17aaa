using System;
using TuanStu.Model;

/// <summary>
/// The item of the query string's id, with a link to its shop and a button that keeps it as a
/// favourite.
/// </summary>
public partial class Controls_ItemDetail : System.Web.UI.UserControl
{
    private ItemInfo item;

    /// <summary>
    /// Loaded on first use, because Items.aspx reads it in its own Load, before this control's;
    /// null for a missing or unknown id.
    /// </summary>
    public ItemInfo Item
    {
        get
        {
            int id;
            if (item == null && int.TryParse(Request.QueryString["id"], out id))
                item = new TuanStu.BLL.Item().GetItem(id);
            return item;
        }
    }

    protected void Favorite_Click(object sender, EventArgs e)
    {
        ProfileCommon profile = (ProfileCommon)Context.Profile;
        profile.FavoriteList.Add(new FavoriteInfo { Id = Item.ItemId, Name = Item.ItemName });
        profile.Save();
    }
}
