namespace Backend.Models.Database
{
    public class Product
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
