/*
 * Tests the data layer against the test database; every test keys its rows by a fresh random user
 * id or a GUID-based name, so runs sharing one database do not see each other's rows, and removes
 * them in a finally block. The tests check concrete tests saved with their samples and deleted by
 * code, type id and user; reports filtered by date and activity and locked on their stored row; a
 * user's deletion, which takes only that user's records; SqlSorgusu running SQL Server-style SQL
 * on Postgres; and ScriptExecutor running GO-separated batches as one transaction.
 */
using System;
using System.Data;
using System.Linq;
using App.Reports;
using Entity;
using SqlBll;
using Xunit;

namespace VelbeFen.Tests
{
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the schema is checked before every test,
        /// whichever runs first.
        /// </summary>
        public DataTests()
        {
            TestDatabase.EnsureSchema();
        }

        private static long UniqueId()
        {
            // Reads the first eight bytes of a new GUID as a long and clears the sign bit, so the
            // id is never negative. For example, bytes that read as -5 (0xFFFFFFFFFFFFFFFB) become
            // 0x7FFFFFFFFFFFFFFB.
            return BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
        }

        [Fact]
        public void ConcreteTestsAreSavedWithTheirSamplesAndClearedByTheSyncFilter()
        {
            long usid = UniqueId();
            try
            {
                foreach (string name in new[] { "A", "B" })
                {
                    // Both tests share Id 7 and the user and differ only in their code, so only
                    // the code can tell their rows apart in the delete below.
                    var test = new Beton { Id = 7, Kod = name, USID = usid };
                    var samples = new[] { new BetonNumune { SiraNo = 1, Serit = 10m }, new BetonNumune { SiraNo = 2, Serit = 20.5m } };
                    ConcreteStore.Save(test, samples, TransactionHolder.Transaction);
                    ConcreteStore.SaveChanges(test, samples, ChangeStateKind.Transaction);
                }

                // The user set, the codes left null: every sample of the user, with its test's keys.
                var listed = VeriErisim.BetonNumuneGetir(new PrmBetonNumune { USID = usid });
                // Assert.Equal compares the sequences in order: two samples of A, then two of B,
                // and each carries the code and id of the test it was saved with.
                Assert.Equal(new[] { "A", "A", "B", "B" }, listed.Select(s => s.DeneyKod));
                Assert.All(listed, s => Assert.Equal(7, s.DeneyId));
                // The decimal strip values come back unchanged, 20.5 included, in sample order
                // within each test.
                Assert.Equal(new decimal?[] { 10m, 20.5m, 10m, 20.5m }, listed.Select(s => s.Serit));

                // The sync job's delete: codes, type id and user, the active flag left null.
                ConcreteStore.Delete(new PrmBeton { TANIMLAMALAR = new[] { "A" }, ID = 7, USID = usid }, TransactionHolder.Transaction);
                ConcreteStore.DeleteChanges(null, ChangeStateKind.Transaction);
                // The samples are deleted with the same filter as their tests: code A, type id 7
                // and this user.
                ConcreteSampleStore.Delete(new PrmBetonNumune { TANIMLAMALAR = new[] { "A" }, ID = 7, USID = usid }, TransactionHolder.Transaction);

                // Only B's two samples remain, so the sample delete removed A's rows and left B's,
                // which share the same id and user.
                Assert.Equal(new[] { "B", "B" }, VeriErisim.BetonNumuneGetir(new PrmBetonNumune { USID = usid }).Select(s => s.DeneyKod));
                // Exactly one concrete test row is left for the user, namely B. count(*) returns a
                // Postgres bigint, which is read as a long and hence compared with 1L.
                Assert.Equal(1L, TestDatabase.Scalar("SELECT count(*) FROM \"Beton\" WHERE \"USID\" = @p0", usid));
            }
            finally
            {
                // Runs even when an assertion fails, clearing both tables of this user's rows.
                TestDatabase.Execute("DELETE FROM \"Beton\" WHERE \"USID\" = @p0; DELETE FROM \"BetonNumune\" WHERE \"USID\" = @p0", usid);
            }
        }

        [Fact]
        public void ReportsListByDateRangeAndALockedReportIsUpdatedInPlace()
        {
            long usid = UniqueId();
            // Both reports share Id 1 and the user; only their codes and registration dates, the
            // 10th of January and of February, differ.
            var january = new Rapor { Id = 1, Kod = "R1", USID = usid, KayitTarihi = new DateTime(2030, 1, 10) };
            var february = new Rapor { Id = 1, Kod = "R2", USID = usid, KayitTarihi = new DateTime(2030, 2, 10) };
            try
            {
                ReportStore.Save(january);
                ReportStore.Save(february);

                // The main window passes an empty period text when its menu item has none.
                var range = new PrmRapor { USID = usid, CinsAdi = "", BaslangicTarihi = new DateTime(2030, 1, 1), BitisTarihi = new DateTime(2030, 1, 31) };
                // The January range keeps R1 and drops R2, dated 10 February. R1's own CinsAdi was
                // never set, so an empty CinsAdi must not restrict the list.
                Assert.Equal(new[] { "R1" }, ReportStore.Load(range, TransactionHolder.Transaction).Select(r => r.Kod));

                january.ClassAktifMi = false;
                ReportStore.RaporKilitle(january);
                // Two rows come back, R1 now inactive and R2 still active. The lock therefore
                // changed R1's stored row and did not add a new one.
                Assert.Equal(new[] { false, true }, ReportStore.GetList(new PrmRapor { USID = usid }, null).Select(r => r.ClassAktifMi));
                // AKTIF = true keeps only the active report, R2.
                Assert.Equal(new[] { "R2" }, ReportStore.GetList(new PrmRapor { USID = usid, AKTIF = true }, null).Select(r => r.Kod));

                ReportStore.Delete(february, TransactionHolder.Transaction);
                // Deleting February leaves R1, although both reports share Id 1, so the delete
                // does not match on Id alone.
                Assert.Equal(new[] { "R1" }, ReportStore.GetList(new PrmRapor { USID = usid }, null).Select(r => r.Kod));
            }
            finally
            {
                TestDatabase.Execute("DELETE FROM \"Rapor\" WHERE \"USID\" = @p0", usid);
            }
        }

        [Fact]
        public void DeletingAUserRemovesTheRecordsSyncedForItAndNoOthers()
        {
            string name = Guid.NewGuid().ToString("N");
            var user = new Kullanici { KulAdi = "a" + name };
            var other = new Kullanici { KulAdi = "b" + name };
            // The customers below use each user's USID after this call, so the test relies on Save
            // filling it in.
            UserService.Save(user, TransactionHolder.Transaction);
            UserService.Save(other, TransactionHolder.Transaction);
            try
            {
                CustomerService.Save(new Musteri { USID = user.USID, Unvan = name });
                CustomerService.Save(new Musteri { USID = other.USID, Unvan = name });
                // Both users are found by the shared GUID suffix. The ?. call skips users with no
                // name, and == true turns its bool? into a plain condition.
                Assert.Equal(2, new PrmKullanici().Select(TransactionHolder.Transaction).Count(k => k.KulAdi?.EndsWith(name) == true));

                // The user's related records are deleted before the user row itself.
                UserService.DeleteRelations(user, TransactionHolder.Transaction);
                UserService.Delete(user, TransactionHolder.Transaction);

                Assert.Equal(new[] { other.KulAdi }, new PrmKullanici().Select(null).Where(k => k.KulAdi?.EndsWith(name) == true).Select(k => k.KulAdi));
                // The deleted user has no customers left, while the other user's customer remains
                // untouched.
                Assert.Empty(CustomerService.GetList(new PrmMusteri { USID = user.USID }));
                Assert.Equal(new[] { name }, CustomerService.GetList(new PrmMusteri { USID = other.USID }).Select(m => m.Unvan));
            }
            finally
            {
                // Matches the users by suffix with LIKE '%' + name, so both users go even when the
                // test failed before deleting one.
                TestDatabase.Execute("DELETE FROM \"Musteri\" WHERE \"Unvan\" = @p0; DELETE FROM \"Kullanici\" WHERE \"KulAdi\" LIKE @p1", name, "%" + name);
            }
        }

        [Fact]
        public void SqlSorgusuRunsSqlServerQuotingAndDatesAndReportsABadQuery()
        {
            // Non-ASCII letters and a closing bracket in the name check that the bracketed
            // identifier survives the conversion.
            string customer = "Müşteri ]" + Guid.NewGuid().ToString("N");
            string column = "\"" + customer + "\"";
            // The column is added in Postgres syntax, with double quotes, on the real table; the
            // finally block drops it.
            TestDatabase.Execute("ALTER TABLE CikartTutarlariTablosu ADD COLUMN " + column + " numeric");
            try
            {
                // The rows are 5 January 2.5, 20 January 4 and 1 February 8.
                TestDatabase.Execute("INSERT INTO CikartTutarlariTablosu (Yil, Ay, Gun, Tarih, " + column + ") VALUES (2031, 1, 5, @p0, 2.5), (2031, 1, 20, @p1, 4), (2031, 2, 1, @p2, 8)",
                    new DateTime(2031, 1, 5), new DateTime(2031, 1, 20), new DateTime(2031, 2, 1));

                var query = new SqlSorgusu();
                // Uses SQL Server forms: bracketed names with ] doubled, as SQL Server escapes it
                // (for example [Müşteri ]]abc]), and dates as MM/dd/yyyy text.
                query.Sql = string.Format("SELECT Yil, Ay, SUM([{2}]) AS Tutar FROM CikartTutarlariTablosu WHERE Tarih >= '{0}' AND Tarih <= '{1}' AND [{2}] IS NOT NULL GROUP BY Yil, Ay ORDER BY Yil, Ay",
                    new DateTime(2031, 1, 1).ToString("MM/dd/yyyy"), new DateTime(2031, 1, 31).ToString("MM/dd/yyyy"), customer.Replace("]", "]]"));
                DataTable table = query.GetDataTable();
                Assert.False(query.HasError);
                // Only the January rows fall in the range, so there is a single group, 2031/1,
                // with 2.5 + 4 = 6.5, read back as a decimal from the numeric column.
                Assert.Equal(6.5m, Assert.Single(table.Rows.Cast<DataRow>())["Tutar"]);

                query.Sql = "SELECT [NoSuchColumn] FROM CikartTutarlariTablosu";
                // A failing query returns null instead of throwing, and it sets HasError and the
                // error texts.
                Assert.Null(query.GetDataTable());
                Assert.True(query.HasError);
                Assert.Contains("NoSuchColumn", query.Error);
                // The detail shows the name double-quoted, so the bracketed name reached the
                // database as a Postgres quoted identifier.
                Assert.Contains("\"NoSuchColumn\"", query.ErrorDetail);
            }
            finally
            {
                TestDatabase.Execute("ALTER TABLE CikartTutarlariTablosu DROP COLUMN " + column);
            }
        }

        [Fact]
        public void UpdateScriptsRunAsOneTransaction()
        {
            string table = "[Script " + Guid.NewGuid().ToString("N") + "]";
            // to_regclass gives null for an unknown relation, so the query returns false when the
            // table does not exist.
            string exists = "SELECT to_regclass(@p0) IS NOT NULL";
            string name = SqlSorgusu.ToPostgres(table);

            // The GO line splits two batches; the second one fails, so the call returns false.
            Assert.False(ScriptExecutor.ExecuteScripts(new[] { "CREATE TABLE " + table + " (A int)", "GO", "SELECT * FROM [NoSuchTable]" }));
            // The table from the first batch is gone, so a failure in one batch undoes all of
            // them.
            Assert.Equal(false, TestDatabase.Scalar(exists, name));

            // A statement split over two lines is joined into one statement, and a lower-case go
            // still separates batches.
            Assert.True(ScriptExecutor.ExecuteScripts(new[] { "CREATE TABLE " + table, "(A int)", "go", "INSERT INTO " + table + " VALUES (1)" }));
            Assert.Equal(1L, TestDatabase.Scalar("SELECT count(*) FROM " + name));
            TestDatabase.Execute("DROP TABLE " + name);
        }
    }
}
