/*
 * Round-trips TBL_SIRKET rows through a TextFileWorkspace file in the temp directory: one instance
 * adds, deletes, refreshes and commits, new instances then read the file back, and a read-only
 * instance is shown to write nothing.
 */
using System;
using System.IO;
using System.Linq;
using MidaLix.Infrastructure.Data.Model;
using MidaLix.Infrastructure.Data.Text;
using Xunit;

namespace MidaLix.Tests
{
    public class TextFileWorkspaceTests
    {
        [Fact]
        public void NewWorkspaceOverSameFile_ReadsBackWhatWasCommitted()
        {
            // A Guid file name keeps runs apart, and the finally block deletes the file whatever
            // the outcome.
            var dosya = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            try
            {
                var workspace = new TextFileWorkspace(dosya, false);
                var ilk = new TBL_SIRKET { SirketAdi = "Ilk" };
                var ikinci = new TBL_SIRKET { SirketAdi = "Ikinci" };
                workspace.Add(ilk);
                workspace.Add(ikinci);
                // This row gets Id 3 and is deleted before the commit, so only Ids 1 and 2 reach
                // the file.
                workspace.Add(new TBL_SIRKET { SirketAdi = "Silinen" });
                workspace.Delete(workspace.Query<TBL_SIRKET>(a => a.SirketAdi == "Silinen").First());
                // Refresh swaps in a new object by Id and assigns no Guid, unlike Add, so the Guid
                // is copied over by hand.
                workspace.Refresh(new TBL_SIRKET { Id = ikinci.Id, Guid = ikinci.Guid, SirketAdi = "Degisti" });
                Assert.True(workspace.CommitChanges());

                var okunan = new TextFileWorkspace(dosya, false).Query<TBL_SIRKET>(a => a.Id > 0).OrderBy(a => a.Id).ToList();
                Assert.Equal(new[] { "Ilk", "Degisti" }, okunan.Select(a => a.SirketAdi));
                Assert.Equal(new[] { 1, 2 }, okunan.Select(a => a.Id));
                Assert.Equal(ilk.Guid, okunan[0].Guid);
                // Each Add gave its row its own Guid.
                Assert.NotEqual(okunan[0].Guid, okunan[1].Guid);

                var saltOkunur = new TextFileWorkspace(dosya, true);
                saltOkunur.Add(new TBL_SIRKET { SirketAdi = "Yazilmaz" });
                // CommitChanges returns false at once for a read-only workspace, so a fresh reader
                // still counts 2 rows.
                Assert.False(saltOkunur.CommitChanges());
                Assert.Equal(2, new TextFileWorkspace(dosya, false).Query<TBL_SIRKET>(a => a.Id > 0).Count());
            }
            finally
            {
                File.Delete(dosya);
            }
        }
    }
}
