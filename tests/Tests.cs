using System.Linq;
using ProjectEAD.Models;
using Xunit;

namespace ProjectEAD.Tests
{
    public class Tests
    {
        [Fact]
        public void MemberSignsUpAndLogsIn()
        {
            Assert.False(new UserRepository().checkAvail("ann"));
            new UserRepository().Save(new Member { Name = "ann", Password = "pw" });
            var users = new UserRepository();
            Assert.True(users.checkAvail("ann"));
            Assert.True(users.ValidateLogin(new Member { Name = "ann", Password = "pw" }));
            Assert.False(users.ValidateLogin(new Member { Name = "ann", Password = "no" }));
            Assert.False(users.ValidateLogin(new Member { Name = "bob", Password = "pw" }));
        }

        [Fact]
        public void AdminsAndIdentityUsersAreKept()
        {
            var admins = new Database1Entities2();
            admins.Admins.Add(new Admin { Name = "root", Password = "pw" });
            admins.SaveChanges();
            Assert.Equal("pw", new Database1Entities2().Admins.First(x => x.Name == "root").Password);
            var identity = new ApplicationDbContext();
            identity.Users.Add(new ApplicationUser { UserName = "ann" });
            identity.SaveChanges();
            Assert.Single(new ApplicationDbContext().Users.Where(x => x.UserName == "ann"));
        }

        [Fact]
        public void AdminEditsMenuAndListsItByType()
        {
            var foods = new FoodRepository();
            var soup = new Food { Name = "Soup", Type = "Starter", Price = 4 };
            var pie = new Food { Name = "Pie", Type = "Main", Price = 9 };
            foods.save(soup);
            foods.save(pie);
            var edit = foods.editPage(pie.Id);
            foods.updateConfirm(new Food { Id = edit.Id, Name = edit.Name, Type = edit.Type, Price = 11 });
            Assert.Equal(11, new FoodRepository().getPrice(pie.Id));
            Assert.Equal(new[] { "Pie" }, foods.getList("Main").Select(x => x.Name));
            foods.delete(soup.Id);
            var left = new FoodRepository().update().Select(x => x.Name).ToList();
            Assert.Contains("Pie", left);
            Assert.DoesNotContain("Soup", left);
        }

        [Fact]
        public void CheckoutSumsAndClearsOrders()
        {
            var foods = new FoodRepository();
            var tea = new Food { Name = "Tea", Type = "Drink", Price = 2 };
            var cake = new Food { Name = "Cake", Type = "Sweet", Price = 5 };
            foods.save(tea);
            foods.save(cake);
            var db = new Database1Entities1();
            db.Orders.Add(new Order { Type = tea.Id, Name = tea.Name, Quantity = 3 });
            db.Orders.Add(new Order { Type = cake.Id, Name = cake.Name, Quantity = 1 });
            db.SaveChanges();
            Assert.Equal(0, foods.getAmount());
            foreach (Order o in foods.getFoods()) { foods.calculateAmount(foods.getPrice(o.Type.Value) * o.Quantity.Value); }
            Assert.Equal(11, foods.getAmount());
            foods.deleteOrders();
            Assert.Empty(foods.getFoods());
        }
    }
}
