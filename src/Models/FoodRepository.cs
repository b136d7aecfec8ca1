/*
 * Reads and changes menu items and orders through one context per repository. Update, delete and
 * price reads all find the row through editPage; amount is a checkout total kept only in this
 * instance, not stored.
 */
using System.Collections.Generic;
using System.Linq;

namespace ProjectEAD.Models
{
    public class FoodRepository : IFood
    {
        Database1Entities1 db = new Database1Entities1();
        int amount;
        public void save(Food f) { db.Foods.Add(f); db.SaveChanges(); }

        public void updateConfirm(Food f)
        {
            Food food = editPage(f.Id);
            food.Name = f.Name;
            food.Type = f.Type;
            food.Price = f.Price;
            db.SaveChanges();
        }

        public void delete(int id) { db.Foods.Remove(editPage(id)); db.SaveChanges(); }

        public List<Food> update() { return db.Foods.ToList(); }

        /// <summary>
        /// First throws InvalidOperationException when no food has the id.
        /// </summary>
        public Food editPage(int id) { return db.Foods.Where(x => x.Id == id).First(); }

        public List<Food> getList(string type) { return db.Foods.Where(x => x.Type == type).ToList(); }

        public void calculateAmount(int t) { amount += t; }

        public int getAmount() { return amount; }

        public List<Order> getFoods() { return db.Orders.ToList(); }

        /// <summary>
        /// ToList takes a snapshot, so removing rows does not change the sequence being walked.
        /// </summary>
        public void deleteOrders() { db.Orders.ToList().ForEach(db.Orders.Remove); db.SaveChanges(); }

        public int getPrice(int id) { return editPage(id).Price; }
    }
}
