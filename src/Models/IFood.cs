/*
 * Declares the Food and Order operations that callers use through this interface rather than a
 * concrete repository.
 */
using System.Collections.Generic;
using System.Web;

namespace ProjectEAD.Models
{
    public interface IFood
    {
        void save(Food f);
        void updateConfirm(Food f);
        void delete(int id);
        List<Food> update();
        Food editPage(int id);
        List<Food> getList(string type);
        void calculateAmount(int t);
        int getAmount();
        List<Order> getFoods();
        void deleteOrders();
        int getPrice(int id);
    }
}
