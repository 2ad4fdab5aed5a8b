namespace Backend.Models.Database
{
    public class ProductQuanAo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int CategoryId { get; set; }
    }
}
