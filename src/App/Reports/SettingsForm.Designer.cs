using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Reports {
    partial class SettingsForm {
        private System.ComponentModel.IContainer components;
        private GroupControl groupLogin;
        private TextEdit txtUserName;
        private LabelControl lblWarning;
        private TextEdit txtPassword;
        private LabelControl lblInfo;
        private SimpleButton btnNext;

        private void InitializeComponent() {
            try {
                this.groupLogin = new DevExpress.XtraEditors.GroupControl();
                this.txtUserName = new DevExpress.XtraEditors.TextEdit();
                this.lblWarning = new DevExpress.XtraEditors.LabelControl();
                this.txtPassword = new DevExpress.XtraEditors.TextEdit();
                this.lblInfo = new DevExpress.XtraEditors.LabelControl();
                this.btnNext = new DevExpress.XtraEditors.SimpleButton();
                ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).BeginInit();
                this.groupLogin.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
                this.SuspendLayout();

                this.toolTipController.DefaultController.ToolTipStyle = (DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt32(5924);
                this.toolTipController.SetAllowHtmlText(this.groupLogin, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(5928));

                this.groupLogin.Controls.Add(this.txtUserName);
                this.groupLogin.Controls.Add(this.lblWarning);
                this.groupLogin.Controls.Add(this.txtPassword);
                this.groupLogin.Controls.Add(this.lblInfo);
                this.groupLogin.Location = new Point(PermissionCatalog.GetInt32(5932), PermissionCatalog.GetInt32(5936));
                this.groupLogin.Name = TextResources.GetString(12506);
                this.groupLogin.Size = new Size(PermissionCatalog.GetInt32(5940), PermissionCatalog.GetInt32(5944));
                this.groupLogin.TabIndex = PermissionCatalog.GetInt32(5948);
                this.groupLogin.Text = TextResources.GetString(12523);

                this.txtUserName.EnterMoveNextControl = (PermissionCatalog.GetInt32(5952) != 0);
                this.txtUserName.Location = new Point(PermissionCatalog.GetInt32(5956), PermissionCatalog.GetInt32(5960));
                this.txtUserName.Name = TextResources.GetString(12576);
                this.txtUserName.Size = new Size(PermissionCatalog.GetInt32(5964), PermissionCatalog.GetInt32(5968));
                this.txtUserName.TabIndex = PermissionCatalog.GetInt32(5972);

                this.lblWarning.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(5976);
                this.lblWarning.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt32(5980);
                this.lblWarning.Location = new Point(PermissionCatalog.GetInt32(5984), PermissionCatalog.GetInt32(5988));
                this.lblWarning.Name = TextResources.GetString(1047);
                this.lblWarning.Size = new Size(PermissionCatalog.GetInt32(5992), PermissionCatalog.GetInt32(5996));
                this.lblWarning.TabIndex = PermissionCatalog.GetInt32(6000);
                this.lblWarning.Text = TextResources.GetString(5503);
                this.lblWarning.ToolTip = TextResources.GetString(5503);

                this.txtPassword.EnterMoveNextControl = (PermissionCatalog.GetInt32(6004) != 0);
                this.txtPassword.Location = new Point(PermissionCatalog.GetInt32(6008), PermissionCatalog.GetInt32(6012));
                this.txtPassword.Name = TextResources.GetString(12595);
                this.txtPassword.Properties.UseSystemPasswordChar = true;
                this.txtPassword.Size = new Size(PermissionCatalog.GetInt32(6016), PermissionCatalog.GetInt32(6020));
                this.txtPassword.TabIndex = PermissionCatalog.GetInt32(6024);

                this.lblInfo.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(6028);
                this.lblInfo.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)PermissionCatalog.GetInt32(6032);
                this.lblInfo.Location = new Point(PermissionCatalog.GetInt32(6036), PermissionCatalog.GetInt32(6040));
                this.lblInfo.Name = TextResources.GetString(1104);
                this.lblInfo.Size = new Size(PermissionCatalog.GetInt32(6044), PermissionCatalog.GetInt32(6048));
                this.lblInfo.TabIndex = PermissionCatalog.GetInt32(6052);
                this.lblInfo.Text = TextResources.GetString(12626);
                this.lblInfo.ToolTip = TextResources.GetString(12479);

                this.btnNext.Location = new Point(PermissionCatalog.GetInt32(6056), PermissionCatalog.GetInt32(6060));
                this.btnNext.Name = TextResources.GetString(12657);
                this.btnNext.Size = new Size(PermissionCatalog.GetInt32(6064), PermissionCatalog.GetInt32(6068));
                this.btnNext.TabIndex = PermissionCatalog.GetInt32(6072);
                this.btnNext.Text = TextResources.GetString(5649);
                this.btnNext.Click += new System.EventHandler(this.btnNext_Click);

                this.toolTipController.SetAllowHtmlText(this, (DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(6076));
                this.AutoScaleDimensions = new SizeF(PermissionCatalog.GetSingle(6080), PermissionCatalog.GetSingle(6084));
                this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt32(6088);
                this.ClientSize = new Size(PermissionCatalog.GetInt32(6092), PermissionCatalog.GetInt32(6096));
                this.Controls.Add(this.groupLogin);
                this.Controls.Add(this.btnNext);
                this.MaximumSize = new Size(PermissionCatalog.GetInt32(6100), PermissionCatalog.GetInt32(6104));
                this.MinimumSize = new Size(PermissionCatalog.GetInt32(6108), PermissionCatalog.GetInt32(6112));
                this.Name = TextResources.GetString(12676);
                this.Text = TextResources.GetString(12711);
                this.Load += new System.EventHandler(this.SettingsForm_Load);

                ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).EndInit();
                this.groupLogin.ResumeLayout(PermissionCatalog.GetInt32(6116) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
                this.ResumeLayout(PermissionCatalog.GetInt32(6120) != 0);
            }
            catch (Exception ex) {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }
    }
}
