namespace Backend.Models.Database
{
    public class Supplier
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
