/*
 * Drives the about and licence windows by setting and clicking their private controls, reached
 * with FormsTests.Field, while a TestServiceHost over a new StandInData answers for the service
 * and a DialogCloser collects the texts of the dialogs it closes. The about test checks that a
 * support request reaches the host's message file only once the company name is filled. The
 * licence test checks that a refused activation changes none of the six stored licence settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Reports;
using DevExpress.XtraEditors;
using Entity;
using SqlBll;
using VelbeFen.Stubs;
using Xunit;

namespace VelbeFen.Tests
{
    /// <summary>The about and licence windows, which talk to the service stand-in.</summary>
    public class FormsWindowTests
    {
        [Fact]
        public void AboutWindowSendsTheSupportRequestWithTheVersionOnlyOnceEveryFieldIsFilled()
        {
            // Disposal runs in reverse order (closer, then form, then host), so the host outlives
            // the form.
            using (var host = new TestServiceHost(new StandInData()))
            using (var form = new AboutForm())
            using (var closer = new DialogCloser(DialogResult.OK))
            {
                form.Show();
                SimpleButton ok = FormsTests.Field<SimpleButton>(form, "btnTamam");
                FormsTests.Field<TextEdit>(form, "txtUrunVersiyonu").EditValue = Application.ProductVersion;
                FormsTests.Field<TextEdit>(form, "txtLisansNo").EditValue = "LIC-42";
                FormsTests.Field<MemoEdit>(form, "memDestekAlani").EditValue = "help";

                // The company name is blank: nothing is sent.
                ok.PerformClick();
                // No message file and no dialog show that the blank company name stops the click
                // before any send, without even a warning box.
                Assert.False(File.Exists(host.MessageFile));
                Assert.Empty(closer.Texts);

                FormsTests.Field<TextEdit>(form, "txtFirmaAdi").EditValue = "Lab";
                ok.PerformClick();
                // ReadAllText throws when the file is missing, so this line also fails the test if
                // nothing was sent.
                string sent = File.ReadAllText(host.MessageFile);
                Assert.Contains(Application.ProductVersion, sent);
                Assert.Contains("LIC-42", sent);
                Assert.Single(closer.Texts);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void LicenceWindowSendsTheTypedKeyAndShowsTheRefusalLeavingTheStoredLicence()
        {
            TestDatabase.EnsureSchema();
            Ayar stored = SettingsManager.Load(Db.ConnectionString);
            // The six licence fields are copied before the window opens so the end can compare
            // them element by element with a fresh load.
            object[] licence = { stored.LisansDurumu, stored.LisansAktif, stored.LisansBitisTarihi, stored.LisansSahibi, stored.LisansAnahtari, stored.LisansVerisi };

            using (new TestServiceHost(new StandInData()))
            using (var form = new LicenseForm())
            {
                // Opened from the stored settings: no licence yet, so the query button shows.
                form.Show();
                Assert.Equal(TextResources.GetString(43), FormsTests.Field<LabelControl>(form, "labelInfo").Text);
                Assert.True(FormsTests.Field<SimpleButton>(form, "buttonQuery").Visible);

                SimpleButton activate = FormsTests.Field<SimpleButton>(form, "buttonActivate");
                string[] parts = { "1a2b3c4d", "5e6f", "7a8b", "9c0d", "1e2f3a4b" };
                for (int index = 0; index < parts.Length; index++)
                    FormsTests.Field<TextEdit>(form, "textEditKey" + (index + 1)).EditValue = parts[index];
                // Lower-case input reads back in upper case, so the key field converts case as its
                // value is set.
                Assert.Equal("1A2B3C4D", FormsTests.Field<TextEdit>(form, "textEditKey1").Text);
                // The last part is four short of its twelve digits.
                Assert.False(activate.Enabled);
                FormsTests.Field<TextEdit>(form, "textEditKey5").EditValue = "1e2f3a4b5c6d";
                Assert.True(activate.Enabled);

                // The closer wraps only the click, so the single text it holds is the dialog the
                // activation shows.
                using (var closer = new DialogCloser(DialogResult.OK))
                {
                    activate.PerformClick();
                    Assert.Single(closer.Texts);
                }
                Assert.False(form.Succeeded);
            }

            // Reloaded after the form and host are disposed, so the comparison sees what was
            // persisted.
            Ayar reloaded = SettingsManager.Load(Db.ConnectionString);
            Assert.Equal(licence, new object[] { reloaded.LisansDurumu, reloaded.LisansAktif, reloaded.LisansBitisTarihi, reloaded.LisansSahibi, reloaded.LisansAnahtari, reloaded.LisansVerisi });
        }
    }
}
