using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Entity;
using EntityHelper;
using VelbeFen.Properties;
using VelbeFen.Stubs;
using VelbeFen.WsVelbeFen;
using Xunit;
using Kullanici = Entity.Kullanici;
using Musteri = Entity.Musteri;

namespace VelbeFen.Tests
{
    /// <summary>
    /// The editor window as the program opens it, on the program's database: its users' grid, its
    /// customers' list and its save button.
    /// </summary>
    public class EditorFormTests
    {
        private static EditorForm Open()
        {
            TestDatabase.EnsureSchema();
            // The program opens the editor from its main window, whose handle the save's reload
            // posts to.
            Assert.NotEqual(IntPtr.Zero, MainForm.Instance.Handle);
            var form = new EditorForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Save(EditorForm form, params DialogResult[] answers)
        {
            using (new DialogCloser(answers))
                FormsTests.Field<SimpleButton>(form, "saveButton").PerformClick();
            Application.DoEvents();
        }

        private static long StoredUsers(string name)
        {
            return Convert.ToInt64(TestDatabase.Scalar("SELECT count(*) FROM \"Kullanici\" WHERE \"KulAdi\" = @p0", name));
        }

        /// <summary>
        /// Adds a filled row to the grid's users, as its new-item row does, and validates it as
        /// the grid does when the row is posted. (Mono's DataGridView adds a second item when a
        /// row is added to its list while its own new row shows, so that row is hidden meanwhile.)
        /// </summary>
        private static void AddUserRow(EditorForm form, string name, string password)
        {
            GridControl grid = FormsTests.Field<GridControl>(form, "userGrid");
            grid.Controls.OfType<DataGridView>().Single().AllowUserToAddRows = false;
            var users = (IList)grid.DataSource;
            var user = new Kullanici { KulAdi = name, Sifre = password };
            users.Add(user);
            typeof(EditorForm).GetMethod("OnGridValidateRow", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { FormsTests.Field<GridView>(form, "userGridView"), new ValidateRowEventArgs(users.IndexOf(user), user) });
            Application.DoEvents();
        }

        [Fact]
        public void OpensWithTheStoredUsersInTheGridAndTheCustomersInTheList()
        {
            string key = "editor-" + Guid.NewGuid().ToString("N");
            TestDatabase.EnsureSchema();
            UserService.Save(new Kullanici { KulAdi = key, Sifre = key }, TransactionHolder.Transaction);
            CustomerService.Save(new Musteri { MusteriNo = key, Unvan = key });
            try
            {
                using (EditorForm form = Open())
                {
                    var users = (IList)FormsTests.Field<GridControl>(form, "userGrid").DataSource;
                    Assert.Contains(users.Cast<Kullanici>(), user => user.KulAdi == key);
                    // The users' columns come after the designer's delete button column.
                    Assert.Contains(FormsTests.Field<GridColumn>(form, "deleteUserColumn"), FormsTests.Field<GridView>(form, "userGridView").Columns);
                    var customers = (IList)FormsTests.Field<CheckedListBoxControl>(form, "customerList").DataSource;
                    Assert.Contains(customers.Cast<Musteri>(), customer => customer.MusteriNo == key);
                }
            }
            finally
            {
                TestDatabase.Execute("DELETE FROM \"Kullanici\" WHERE \"KulAdi\" = @p0; DELETE FROM \"Musteri\" WHERE \"MusteriNo\" = @p0", key);
            }
        }

        [Fact]
        public void SavingStoresAUserRowTheServiceAcceptsAndRefusesARowWithAnEmptyPassword()
        {
            string accepted = "editor-" + Guid.NewGuid().ToString("N");
            string refused = "editor-" + Guid.NewGuid().ToString("N");
            var data = new StandInData();
            data.Users.Add(new StandInUser { Kullanici = new VelbeFenKullanici { KulAdi = accepted, Sifre = accepted } });
            data.Users.Add(new StandInUser { Kullanici = new VelbeFenKullanici { KulAdi = refused, Sifre = refused } });
            try
            {
                using (new TestServiceHost(data))
                {
                    // The refused row's lookup fails, so the save stops at the warning and stores
                    // neither row.
                    using (EditorForm form = Open())
                    {
                        AddUserRow(form, accepted, accepted);
                        AddUserRow(form, refused, "");
                        Save(form, DialogResult.OK);
                        Assert.Equal(0, StoredUsers(accepted));
                        Assert.Equal(0, StoredUsers(refused));
                    }

                    using (EditorForm form = Open())
                    {
                        AddUserRow(form, accepted, accepted);
                        Save(form);
                        Assert.Equal(1, StoredUsers(accepted));
                    }
                }
            }
            finally
            {
                TestDatabase.Execute("DELETE FROM \"Kullanici\" WHERE \"KulAdi\" IN (@p0, @p1)", accepted, refused);
            }
        }

        [Fact]
        public void SavingStoresAChangedSettingsField()
        {
            TestDatabase.EnsureSchema();
            Ayar settings = CurrentSettingsReader.Call();
            string before = settings.KurulumDizini;
            string changed = "editor-" + Guid.NewGuid().ToString("N");
            try
            {
                using (EditorForm form = Open())
                {
                    settings.KurulumDizini = changed;
                    Save(form);
                }
                Assert.Equal(changed, TestDatabase.Scalar("SELECT \"KurulumDizini\" FROM \"Ayar\""));
            }
            finally
            {
                settings.KurulumDizini = before;
                SettingsService.Save(settings, TransactionHolder.Transaction);
            }
        }

        [Fact]
        public void SavingTheSkinKeepsTheOtherSettingsAtTheirValues()
        {
            // A first run, with no settings file yet, that saves only the skin as the editor does.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string file in Directory.GetFiles(folder, "user.config", SearchOption.AllDirectories).Where(f => f.Contains(typeof(EditorFormTests).Assembly.GetName().Name)))
                File.Delete(file);
            var settings = new Settings();
            StoredSkinNameSetter.Call(settings, StoredSkinNameReader.Invoke(settings));
            AppSettingsSaver.Call(settings);
            settings.Reload();
            Assert.Equal(Color.LightSkyBlue, settings.KarotColor);
        }
    }
}
