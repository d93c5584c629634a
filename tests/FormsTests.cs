/*
 * Drives the program's forms directly, reaching their designer-created controls by reflection
 * through Field. One test clicks Next on the settings window with a blank user name and checks
 * which editor gets the validation error. The other fills CikartTutarlariTablosu for a random year
 * and checks the sales chart's series and titles as the period changes and the date range becomes
 * empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Reports;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace VelbeFen.Tests
{
    public class FormsTests
    {
        /// <summary>A form's field, a control or component its designer code created.</summary>
        internal static T Field<T>(object owner, string name)
        {
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Is reached only when no type in the chain has the field, so a renamed designer field
            // fails with the type's and the field's names.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        [Fact]
        public void SettingsWindowMarksABlankUserNameOnNext()
        {
            using (var form = new SettingsForm())
            {
                form.Show();
                TextEdit userName = Field<TextEdit>(form, "txtUserName");
                TextEdit password = Field<TextEdit>(form, "txtPassword");
                // The password editor's inner TextBox masks what is typed.
                Assert.True(((TextBox)password.Controls[0]).UseSystemPasswordChar);
                password.EditValue = "secret";
                userName.EditValue = "";

                Field<SimpleButton>(form, "btnNext").PerformClick();

                ValidationProvider provider = Field<ValidationProvider>(form, "validationProvider");
                // The blank user name gets text resource 4406, and the filled password gets no
                // error text.
                Assert.Equal(TextResources.GetString(4406), provider.GetError(userName));
                Assert.Equal("", provider.GetError(password));
            }
        }

        [Fact]
        public void SalesChartBuildsEachPeriodsSeriesFromTheDailyAmountsAndNothingForAnEmptyRange()
        {
            const string customer = "FormsTestMusteri";
            TestDatabase.EnsureSchema();
            // The column name is fixed, so IF NOT EXISTS lets the column left by an earlier run be
            // reused.
            TestDatabase.Execute("ALTER TABLE CikartTutarlariTablosu ADD COLUMN IF NOT EXISTS \"" + customer + "\" numeric");
            // Next(7000) gives 0 to 6999, so the year falls between 2200 and 9199, a range where
            // other runs' rows are unlikely.
            int year = 2200 + new Random().Next(7000);
            try
            {
                // Each entry is month, day and amount: 3 January 10, 20 January 15, 5 February 7.
                foreach (int[] day in new[] { new[] { 1, 3, 10 }, new[] { 1, 20, 15 }, new[] { 2, 5, 7 } })
                    TestDatabase.Execute("INSERT INTO CikartTutarlariTablosu (Yil, Ay, Gun, Tarih, \"" + customer + "\") VALUES (@p0, @p1, @p2, @p3, @p4)",
                        year, day[0], day[1], new DateTime(year, day[0], day[1]), day[2]);
                var first = new DateEdit { EditValue = new DateTime(year, 1, 1) };
                var last = new DateEdit { EditValue = new DateTime(year, 12, 31) };

                using (var form = new SalesChartForm { DteIlkTarih = first, DteSonTarih = last, MusteriAdi = customer })
                {
                    // Loading builds nothing; activating it, as the main window does, shows the
                    // first period: a series per distinct day amount.
                    form.Show();
                    ChartControl chart = Field<ChartControl>(form, "AnaChart");
                    ComboBoxEdit period = Field<ComboBoxEdit>(form, "RaporPeriyoduCmb");
                    Assert.Empty(chart.Series);
                    form.IsActive = true;
                    // There is one series per distinct daily amount, named by the amount.
                    Assert.Equal(new[] { "10", "15", "7" }, chart.Series.Select(s => s.Name));
                    Assert.Equal("Günlük Tutarlar", Assert.Single(chart.Titles).Text);

                    // Monthly amounts: January's days summed.
                    period.SelectedIndex = 1;
                    // The January days are summed, 10 + 15 = 25, while February stays 7.
                    Assert.Equal(new[] { "25", "7" }, chart.Series.Select(s => s.Name));
                    Assert.Equal(new[] { 1, 2 }, chart.Series.Select(s => Convert.ToInt32(((DataTable)s.DataSource).Rows.Cast<DataRow>().Single()["Ay"])));

                    // The yearly table: one series, a point per year.
                    period.SelectedIndex = 6;
                    // Index 6 gives the yearly table: one point, with the year as argument and the
                    // value 10 + 15 + 7 = 32.
                    SeriesPoint point = Assert.Single(Assert.Single(chart.Series).Points);
                    Assert.Equal(year.ToString(), point.Argument);
                    Assert.Equal(32d, point.Values[0]);

                    first.EditValue = new DateTime(year, 6, 1);
                    last.EditValue = new DateTime(year, 6, 30);
                    period.SelectedIndex = 0;
                    // The June range has no rows, so switching back to the first period clears the
                    // series and titles instead of keeping the earlier chart.
                    Assert.Empty(chart.Series);
                    Assert.Empty(chart.Titles);
                }
            }
            finally
            {
                // Removes the rows of this run's random year; the added column is kept for later
                // runs.
                TestDatabase.Execute("DELETE FROM CikartTutarlariTablosu WHERE Yil = @p0", year);
            }
        }
    }
}
