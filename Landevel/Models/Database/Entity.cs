using System.Data.Entity;

namespace Backend.Models.Database
{
    public class Entity : DbContext
    {
        public DbSet<Product> Products { get; set; }
        public DbSet<Category> Categorys { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<ProductQuanAo> ProductQuanAos { get; set; }
    }
}
