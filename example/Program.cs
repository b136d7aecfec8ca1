/*
 * Registers a member from the two arguments unless the name is taken, prints the login result,
 * then adds a main dish and lists main dishes.
 */
using System;

namespace ProjectEAD.Models
{
    class Program
    {
        static void Main(string[] args)
        {
            // Fewer than two arguments throw IndexOutOfRangeException.
            var member = new Member { Name = args[0], Password = args[1] };
            if (new UserRepository().checkAvail(member.Name)) Console.WriteLine("Name taken");
            else new UserRepository().Save(member);
            Console.WriteLine("Login: " + new UserRepository().ValidateLogin(member));
            var foods = new FoodRepository();
            foods.save(new Food { Name = "Pie", Type = "Main", Price = 9 });
            foreach (Food f in foods.getList("Main")) Console.WriteLine(f.Name + " " + f.Price);
        }
    }
}
