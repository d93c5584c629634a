using System;
using System.Reflection;
using System.Windows.Forms;
using App.Reports;
using DevExpress.XtraEditors;
using Xunit;

namespace VelbeFen.Tests
{
    public class FormsTests
    {
        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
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
                password.EditValue = "secret";
                userName.EditValue = "";

                Field<SimpleButton>(form, "btnNext").PerformClick();

                ValidationProvider provider = Field<ValidationProvider>(form, "validationProvider");
                Assert.Equal(TextResources.GetString(4406), provider.GetError(userName));
                Assert.Equal("", provider.GetError(password));
            }
        }
    }
}
