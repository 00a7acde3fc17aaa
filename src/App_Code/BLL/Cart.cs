using System;
using System.Collections.Generic;
using TuanStu.DAL;
using TuanStu.Model;

namespace TuanStu.BLL
{
    /// <summary>
    /// The visitor's shopping cart, kept as XML in the profile property ShoppingCart. It may hold
    /// lines of several shops; each shop's lines are ordered on their own.
    /// </summary>
    public class Cart
    {
        public Cart()
        {
            CartItems = new List<CartItemInfo>();
        }

        public List<CartItemInfo> CartItems { get; set; }

        /// <summary>
        /// One more of an item already in the cart, else a new line of one.
        /// </summary>
        public void Add(ItemInfo item)
        {
            CartItemInfo line = CartItems.Find(c => c.ItemId == item.ItemId);
            if (line != null)
                line.Quantity++;
            else
                CartItems.Add(new CartItemInfo { ItemId = item.ItemId, ShopId = item.ShopId, Name = item.ItemName, Price = item.Price, Quantity = 1 });
        }

        /// <summary>
        /// Stores the shop's lines in Orders under the user's name and takes them out of the cart.
        /// </summary>
        public void SubmitOrder(string userName, int shopId)
        {
            DateTime now = DateTime.Now;
            foreach (CartItemInfo line in CartItems.FindAll(c => c.ShopId == shopId))
            {
                SqlHelper.ExecuteNonQuery("INSERT INTO Orders (UserName, ShopId, ItemId, Quantity, Price, Datetime) VALUES (?, ?, ?, ?, ?, ?)",
                    userName, line.ShopId, line.ItemId, line.Quantity, line.Price, now);
            }
            CartItems.RemoveAll(c => c.ShopId == shopId);
        }
    }
}
