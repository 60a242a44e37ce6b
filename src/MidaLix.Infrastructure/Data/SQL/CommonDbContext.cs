using Microsoft.EntityFrameworkCore;

namespace MidaLix.Infrastructure.Data.SQL
{
    /// <summary>
    /// The base of the product's Entity Framework contexts.
    /// </summary>
    public class CommonDbContext : DbContext
    {
        public CommonDbContext(DbContextOptions options) : base(options)
        {
        }
    }
}
