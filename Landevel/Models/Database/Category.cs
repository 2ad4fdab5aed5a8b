namespace Backend.Models.Database
{
    public class Category
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string NameVN { get; set; }
        public int? ParentID { get; set; }
    }
}
