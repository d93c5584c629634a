namespace App.Reports
{
	partial class AboutForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.gcTop = new DevExpress.XtraEditors.GroupControl();
			this.lblTelif = new DevExpress.XtraEditors.LabelControl();
			this.picHakkindaResmi = new System.Windows.Forms.PictureBox();
			this.txtUrunVersiyonu = new DevExpress.XtraEditors.TextEdit();
			this.lblUrunVersiyonu = new DevExpress.XtraEditors.LabelControl();
			this.lblVersiyon = new DevExpress.XtraEditors.LabelControl();
			this.memDestekAlani = new DevExpress.XtraEditors.MemoEdit();
			this.txtLisansNo = new DevExpress.XtraEditors.TextEdit();
			this.lblLisansNo = new DevExpress.XtraEditors.LabelControl();
			this.txtFirmaAdi = new DevExpress.XtraEditors.TextEdit();
			this.lblFirmaAdi = new DevExpress.XtraEditors.LabelControl();
			this.hlServisBlg = new DevExpress.XtraEditors.HyperLinkEdit();
			this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
			this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
			((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTop)).BeginInit();
			this.gcTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHakkindaResmi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUrunVersiyonu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memDestekAlani.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLisansNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirmaAdi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hlServisBlg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// toolTipController
			// 
			this.toolTipController.DefaultController.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
			// 
			// gcTop
			// 
			this.toolTipController.SetAllowHtmlText(this.gcTop, DevExpress.Utils.DefaultBoolean.True);
			this.gcTop.Controls.Add(this.lblTelif);
			this.gcTop.Controls.Add(this.picHakkindaResmi);
			this.gcTop.Controls.Add(this.txtUrunVersiyonu);
			this.gcTop.Controls.Add(this.lblUrunVersiyonu);
			this.gcTop.Controls.Add(this.lblVersiyon);
			this.gcTop.Controls.Add(this.memDestekAlani);
			this.gcTop.Controls.Add(this.txtLisansNo);
			this.gcTop.Controls.Add(this.lblLisansNo);
			this.gcTop.Controls.Add(this.txtFirmaAdi);
			this.gcTop.Controls.Add(this.lblFirmaAdi);
			this.gcTop.Location = new System.Drawing.Point(0, 0);
			this.gcTop.Name = "gcTop";
			this.gcTop.Size = new System.Drawing.Size(244, 302);
			this.gcTop.TabIndex = 0;
			this.gcTop.Text = "Destek Talebi";
			// 
			// lblTelif
			// 
			this.lblTelif.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTelif.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblTelif.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTelif.Location = new System.Drawing.Point(7, 264);
			this.lblTelif.Name = "lblTelif";
			this.lblTelif.Size = new System.Drawing.Size(230, 14);
			this.lblTelif.TabIndex = 14;
			this.lblTelif.Text = "Telif Hakk\u0131:";
			this.lblTelif.ToolTip = "Telif Hakk\u0131:";
			// 
			// picHakkindaResmi
			// 
			this.toolTipController.SetAllowHtmlText(this.picHakkindaResmi, DevExpress.Utils.DefaultBoolean.True);
			this.picHakkindaResmi.Enabled = false;
			this.picHakkindaResmi.Image = ((System.Drawing.Image)(resources.GetObject("picHakkindaResmi.Image")));
			this.picHakkindaResmi.Location = new System.Drawing.Point(217, 5);
			this.picHakkindaResmi.Name = "picHakkindaResmi";
			this.picHakkindaResmi.Size = new System.Drawing.Size(20, 20);
			this.picHakkindaResmi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picHakkindaResmi.TabIndex = 15;
			this.picHakkindaResmi.TabStop = false;
			// 
			// txtUrunVersiyonu
			// 
			this.txtUrunVersiyonu.EnterMoveNextControl = true;
			this.txtUrunVersiyonu.Location = new System.Drawing.Point(51, 56);
			this.txtUrunVersiyonu.Name = "txtUrunVersiyonu";
			this.txtUrunVersiyonu.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.txtUrunVersiyonu.Properties.Mask.BeepOnError = true;
			this.txtUrunVersiyonu.Properties.Mask.EditMask = "\\d{1,2}\\.\\d{1,2}\\.\\d{1,4}\\.\\d{1,4}";
			this.txtUrunVersiyonu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtUrunVersiyonu.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtUrunVersiyonu.Size = new System.Drawing.Size(186, 20);
			this.txtUrunVersiyonu.TabIndex = 2;
			// 
			// lblUrunVersiyonu
			// 
			this.lblUrunVersiyonu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblUrunVersiyonu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblUrunVersiyonu.Location = new System.Drawing.Point(7, 59);
			this.lblUrunVersiyonu.Name = "lblUrunVersiyonu";
			this.lblUrunVersiyonu.Size = new System.Drawing.Size(28, 14);
			this.lblUrunVersiyonu.TabIndex = 14;
			this.lblUrunVersiyonu.Text = "Versiyon:";
			this.lblUrunVersiyonu.ToolTip = "\u00DCr\u00FCn Versiyonu";
			// 
			// lblVersiyon
			// 
			this.lblVersiyon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblVersiyon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblVersiyon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVersiyon.Location = new System.Drawing.Point(7, 190);
			this.lblVersiyon.Name = "lblVersiyon";
			this.lblVersiyon.Size = new System.Drawing.Size(38, 14);
			this.lblVersiyon.TabIndex = 14;
			this.lblVersiyon.Text = "Telif Hakk\u0131:";
			this.lblVersiyon.ToolTip = "Destek Alan\u0131";
			// 
			// memDestekAlani
			// 
			this.memDestekAlani.Location = new System.Drawing.Point(7, 209);
			this.memDestekAlani.Name = "memDestekAlani";
			this.memDestekAlani.Properties.MaxLength = 50;
			this.memDestekAlani.Size = new System.Drawing.Size(230, 50);
			this.memDestekAlani.TabIndex = 11;
			// 
			// txtLisansNo
			// 
			this.txtLisansNo.EnterMoveNextControl = true;
			this.txtLisansNo.Location = new System.Drawing.Point(51, 82);
			this.txtLisansNo.Name = "txtLisansNo";
			this.txtLisansNo.Properties.Mask.BeepOnError = true;
			this.txtLisansNo.Properties.Mask.EditMask = "[A-Z0-9\\-]+";
			this.txtLisansNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtLisansNo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtLisansNo.Size = new System.Drawing.Size(186, 20);
			this.txtLisansNo.TabIndex = 3;
			// 
			// lblLisansNo
			// 
			this.lblLisansNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblLisansNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblLisansNo.Location = new System.Drawing.Point(7, 85);
			this.lblLisansNo.Name = "lblLisansNo";
			this.lblLisansNo.Size = new System.Drawing.Size(32, 14);
			this.lblLisansNo.TabIndex = 14;
			this.lblLisansNo.Text = "Versiyon:";
			this.lblLisansNo.ToolTip = "Lisans Numaras\u0131";
			// 
			// txtFirmaAdi
			// 
			this.txtFirmaAdi.EnterMoveNextControl = true;
			this.txtFirmaAdi.Location = new System.Drawing.Point(51, 108);
			this.txtFirmaAdi.Name = "txtFirmaAdi";
			this.txtFirmaAdi.Size = new System.Drawing.Size(186, 20);
			this.txtFirmaAdi.TabIndex = 4;
			// 
			// lblFirmaAdi
			// 
			this.lblFirmaAdi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblFirmaAdi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFirmaAdi.Location = new System.Drawing.Point(7, 111);
			this.lblFirmaAdi.Name = "lblFirmaAdi";
			this.lblFirmaAdi.Size = new System.Drawing.Size(38, 14);
			this.lblFirmaAdi.TabIndex = 14;
			this.lblFirmaAdi.Text = "Firma Ad\u0131:";
			this.lblFirmaAdi.ToolTip = "Firma Ad\u0131";
			// 
			// hlServisBlg
			// 
			this.hlServisBlg.EditValue = "http://www.servis-bilgi.example";
			this.hlServisBlg.Location = new System.Drawing.Point(88, 5);
			this.hlServisBlg.Name = "hlServisBlg";
			this.hlServisBlg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hlServisBlg.Properties.Appearance.Options.UseBackColor = true;
			this.hlServisBlg.Properties.Appearance.Options.UseTextOptions = true;
			this.hlServisBlg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.hlServisBlg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hlServisBlg.Size = new System.Drawing.Size(123, 20);
			this.hlServisBlg.TabIndex = 0;
			this.hlServisBlg.ToolTip = "http://www.servis-bilgi.example";
			// 
			// btnTamam
			// 
			this.btnTamam.Location = new System.Drawing.Point(157, 305);
			this.btnTamam.Name = "btnTamam";
			this.btnTamam.Size = new System.Drawing.Size(80, 23);
			this.btnTamam.TabIndex = 13;
			this.btnTamam.Text = "&Tamam";
			this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
			// 
			// hyperLinkEdit1
			// 
			this.hyperLinkEdit1.EditValue = "www.yazilimevi.example";
			this.hyperLinkEdit1.Location = new System.Drawing.Point(7, 307);
			this.hyperLinkEdit1.Name = "hyperLinkEdit1";
			this.hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit1.Properties.Appearance.Options.UseTextOptions = true;
			this.hyperLinkEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit1.Properties.DisplayFormat.FormatString = "{0}";
			this.hyperLinkEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.hyperLinkEdit1.Size = new System.Drawing.Size(124, 20);
			this.hyperLinkEdit1.TabIndex = 12;
			this.hyperLinkEdit1.ToolTip = "www.yazilimevi.example";
			this.hyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit1_OpenLink);
			// 
			// AboutForm
			// 
			this.toolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.True);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(244, 332);
			this.Controls.Add(this.hyperLinkEdit1);
			this.Controls.Add(this.hlServisBlg);
			this.Controls.Add(this.gcTop);
			this.Controls.Add(this.btnTamam);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(426, 428);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(250, 326);
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sistem Bilgileri...";
			this.Load += new System.EventHandler(this.AboutForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTop)).EndInit();
			this.gcTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picHakkindaResmi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUrunVersiyonu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memDestekAlani.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLisansNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirmaAdi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hlServisBlg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl gcTop;
		private DevExpress.XtraEditors.TextEdit txtFirmaAdi;
		private DevExpress.XtraEditors.LabelControl lblFirmaAdi;
		private DevExpress.XtraEditors.TextEdit txtLisansNo;
		private DevExpress.XtraEditors.LabelControl lblLisansNo;
		private DevExpress.XtraEditors.LabelControl lblVersiyon;
		private DevExpress.XtraEditors.MemoEdit memDestekAlani;
		private DevExpress.XtraEditors.SimpleButton btnTamam;
		private DevExpress.XtraEditors.TextEdit txtUrunVersiyonu;
		private DevExpress.XtraEditors.LabelControl lblUrunVersiyonu;
		private System.Windows.Forms.PictureBox picHakkindaResmi;
		private DevExpress.XtraEditors.LabelControl lblTelif;
		private DevExpress.XtraEditors.HyperLinkEdit hlServisBlg;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
	}
}
