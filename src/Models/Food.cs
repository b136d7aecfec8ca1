/*
 * Menu item; Type groups dishes and the whole-number Price feeds the checkout total.
 */
namespace ProjectEAD.Models
{
    public class Food
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public int Price { get; set; }
    }
}
