/*
 * A form with a user-name box, a masked password box and a Next button. On load, it attaches
 * validation rules taken from text resources to both boxes, and clicking Next runs the validation
 * provider. Every handler logs any exception with its context through ErrorLogger and then
 * rethrows it.
 */
using System;
using System.Windows.Forms;

namespace App.Reports {
    public partial class SettingsForm : BaseForm {
        public SettingsForm() {
            InitializeComponent();
        }

        void SettingsForm_Load(object sender, EventArgs e) {
            try {
                ValidationRules.SetValidationRule(validationProvider, TextResources.GetString(12479), txtPassword);
                ValidationRules.SetValidationRule(validationProvider, TextResources.GetString(4406), txtUserName);
            }
            catch (Exception ex) {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        void btnNext_Click(object sender, EventArgs e) {
            try {
                validationProvider.Validate();
            }
            catch (Exception ex) {
                ErrorLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing) {
            try {
                // The components container is released only when disposing is true, while
                // base.Dispose runs in either case.
                if (disposing) {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex) {
                ErrorLogger.Log(ex, this, disposing);
                throw;
            }
        }
    }
}
