/*
 * Creates the context's database schema, taking the connection string from the first argument or
 * falling back to a local SQLite file.
 */
using Microsoft.EntityFrameworkCore;
namespace Grapecity.PowerTools.Api.Models
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var connection = args.Length > 0 ? args[0] : "Data Source=api.db";
            var options = new DbContextOptionsBuilder<ApiContext>().UseSqlite(connection).Options;
            using (var context = new ApiContext(options))
            {
                // Only creates tables when the database has none.
                context.Database.EnsureCreated();
            }
        }
    }
}
