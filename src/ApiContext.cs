/*
 * Maps seven entity sets onto one Entity Framework Core context and configures the two keys set
 * explicitly. Product rows are identified by name plus version, and ARDemoTemplate rows by name
 * alone.
 */
using Microsoft.EntityFrameworkCore;
namespace Grapecity.PowerTools.Api.Models
{
    public class ApiContext : DbContext
    {
        public ApiContext(DbContextOptions<ApiContext> options) : base(options)
        {
        }

        public DbSet<User> user { get; set; }
        public DbSet<ARDemoOperation> ar_demo_operation { get; set; }
        public DbSet<ARDemoTemplate> ar_demo_template { get; set; }
        public DbSet<ARDemoTemplateMark> ar_demo_template_mark { get; set; }
        public DbSet<Feedback> feedback { get; set; }
        public DbSet<Product> product { get; set; }
        public DbSet<RequestLog> request_log { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ARDemoTemplate>().HasKey(t => t.name);
            // Composite key: one product name may have several versions, but each name and version
            // pair is unique.
            modelBuilder.Entity<Product>().HasKey(p => new { p.name, p.version });
        }
    }
}
