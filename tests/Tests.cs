/*
 * Three xUnit tests cover sign-up and login, stored admins and identity users, and menu edits with
 * checkout. Each reads back through a fresh repository or context, so saved rows must outlive the
 * object that saved them.
 */
using System.Linq;
using Xunit;

namespace ProjectEAD.Models
{
    public class Tests
    {
        [Fact]
        public void MemberSignsUpAndLogsIn()
        {
            var ann = new Member { Name = "ann", Password = "pw" };
            // checkAvail is false before saving and true after, so true means the name is taken.
            Assert.False(new UserRepository().checkAvail("ann"));
            new UserRepository().Save(ann);
            var users = new UserRepository();
            Assert.True(users.checkAvail("ann"));
            Assert.True(users.ValidateLogin(ann));
            // No stored member may hold the plain password, yet ValidateLogin must still accept
            // it.
            Assert.DoesNotContain(new Database1Entities3().Members, x => x.Password == "pw");
            // A wrong password and an unknown name both fail.
            Assert.False(users.ValidateLogin(new Member { Name = "ann", Password = "no" }));
            Assert.False(users.ValidateLogin(new Member { Name = "bob", Password = "pw" }));
        }

        [Fact]
        public void AdminsAndIdentityUsersAreKept()
        {
            var admins = new Database1Entities2();
            admins.Admins.Add(new Admin { Name = "root" });
            admins.SaveChanges();
            Assert.Single(new Database1Entities2().Admins, x => x.Name == "root");
            var identity = new ApplicationDbContext();
            identity.Users.Add(new ApplicationUser { UserName = "ann" });
            identity.SaveChanges();
            Assert.Single(new ApplicationDbContext().Users, x => x.UserName == "ann");
        }

        [Fact]
        public void AdminEditsMenuAndCheckoutSumsOrders()
        {
            var foods = new FoodRepository();
            var soup = new Food { Name = "Soup", Type = "Starter" };
            var pie = new Food { Name = "Pie", Type = "Main" };
            foods.save(soup);
            foods.save(pie);
            // updateConfirm copies the fields onto the stored row with that Id rather than adding
            // this object.
            foods.updateConfirm(new Food { Id = pie.Id, Name = "Pie", Type = "Main", Price = 11 });
            Assert.Equal(11, foods.editPage(pie.Id).Price);
            Assert.Equal("Pie", foods.getList("Main").Single().Name);
            foods.delete(soup.Id);
            Assert.Equal(new[] { "Pie" }, foods.update().Select(x => x.Name));
            var db = new Database1Entities1();
            db.Orders.Add(new Order { Type = pie.Id, Quantity = 3 });
            db.Orders.Add(new Order { Type = pie.Id, Quantity = 1 });
            db.SaveChanges();
            // Type holds the food id for getPrice; Type and Quantity are nullable, so .Value
            // throws when either is empty.
            foreach (Order o in foods.getFoods()) { foods.calculateAmount(foods.getPrice(o.Type.Value) * o.Quantity.Value); }
            // Pie costs 11, so 11 × 3 + 11 × 1 gives 44.
            Assert.Equal(44, foods.getAmount());
            foods.deleteOrders();
            Assert.Empty(foods.getFoods());
        }
    }
}
