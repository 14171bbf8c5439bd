/*
 * Checks that every entity set is stored and read back, and that the configured keys reject
 * duplicates. Each test instance gets its own temporary SQLite file. The constructor builds the
 * file's schema through Program.Main, and Dispose deletes the file. The helpers open a new context
 * for each call, so reads come from the database rather than from an instance the context is still
 * tracking.
 */
using System;
using System.IO;
using System.Linq;
using Grapecity.PowerTools.Api.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;
namespace Grapecity.PowerTools.Api.Tests
{
    public class ApiContextTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public ApiContextTests()
        {
            Program.Main(new[] { Connection() });
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private string Connection()
        {
            // Pooling is off so that no cached connection keeps the file open when Dispose deletes
            // it.
            return "Data Source=" + file + ";Pooling=False";
        }

        private ApiContext Open()
        {
            return new ApiContext(new DbContextOptionsBuilder<ApiContext>().UseSqlite(Connection()).Options);
        }

        private void Save(object record)
        {
            using (var context = Open())
            {
                context.Add(record);
                context.SaveChanges();
            }
        }

        private void RoundTrip<T>(T record) where T : class
        {
            Save(record);
            using (var context = Open())
            {
                // Single throws unless the set holds exactly one row, so each entity type may be
                // saved only once per test.
                Assert.Equivalent(record, context.Set<T>().Single(), true);
            }
        }

        [Fact]
        public void StoresAndReadsEveryRecord()
        {
            var time = new DateTime(2026, 12, 14, 10, 30, 0);
            // The user is saved first because the later records reuse its id, and the fixed time
            // keeps the comparison exact.
            var user = new User { id = Guid.NewGuid(), create_time = time, product_name = "tools", unique_sign = "sign", os = "Linux", dotnet_version = "10.0" };
            RoundTrip(user);
            RoundTrip(new ARDemoTemplate { name = "invoice", business_description = "d", reference_guide_url = "http://localhost/g", version = "2", create_version = "1", update_version = "2", update_comments = "c" });
            RoundTrip(new ARDemoOperation { name = "open", data = "{}", operation_time = time, user_id = user.id });
            RoundTrip(new ARDemoTemplateMark { user_id = user.id, template_name = "invoice", mark = 4.5, time = time });
            RoundTrip(new Feedback { user_id = user.id, xm = "Li", phone = "123", mail_address = "li@localhost", feedback_content = "ok", time = time });
            RoundTrip(new Product { name = "tools", version = "1.0", release_time = time, release_note = "first" });
            RoundTrip(new RequestLog { log_time = time, remote_addr = "127.0.0.1", remote_x_forward_addr = "127.0.0.2", url = "/api", args = "a=1" });
        }

        [Fact]
        public void KeysRefuseDuplicateProductReleaseAndTemplateName()
        {
            Save(new Product { name = "tools", version = "1.0" });
            Save(new Product { name = "tools", version = "2.0" });
            // Only this third save repeats an existing name and version pair, so it alone breaks
            // the composite key.
            Assert.Throws<DbUpdateException>(() => Save(new Product { name = "tools", version = "2.0" }));
            Save(new ARDemoTemplate { name = "invoice" });
            // The template key is the name alone, so a different version still collides.
            Assert.Throws<DbUpdateException>(() => Save(new ARDemoTemplate { name = "invoice", version = "2" }));
            using (var context = Open())
            {
                // Two rows remain, because the failed insert added nothing.
                Assert.Equal(2, context.product.Count());
            }
        }
    }
}
