/*
 * Collects a firm name, license number, product version and support text, then sends them, along
 * with screen size, machine name and user name, as one message through ServiceInvoker. Load
 * attaches validation rules to the four editors. The OK button click checks those rules, builds
 * the text and closes the form with OK only when the service reports success. In each handler, an
 * exception is passed to ex.Handle and then rethrown.
 */
using System;
using System.Text;
using System.Windows.Forms;

using CommonUtilities;

using VelbeFen.WsVelbeFen;

using DevExpress.XtraEditors;

using FormsHelper;

// ReSharper disable LocalizableElement

namespace App.Reports
{
	public partial class AboutForm : BaseForm
	{
		#region constructors

		public AboutForm()
		{
			InitializeComponent();
		}

		#endregion

		#region methods

		/// <summary>
		/// The designer components are disposed only when disposing is true, but base.Dispose runs
		/// in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				#region Guard Statements

				#endregion

				if( disposing )
				{
					if( components != null )
					{
						components.Dispose();
					}
				}

				#region Expected Finally Statements

				base.Dispose( disposing );

				#endregion
			}
			#region Unexpected Catch Statements
			catch( Exception ex )
			{
				// Rethrowing after Handle lets the caller still see the disposal failure.
				ex.Handle( this, disposing );

				throw;
			}
			#endregion
		}

		#endregion

		#region event handlers

		private void AboutForm_Load( object sender, EventArgs e )
		{
			try
			{
				// These rules are set on Load, so validationProvider.Validate in btnTamam_Click
				// checks exactly these four editors.
				ValidationRules.SetValidationRule( validationProvider, "Firma Ad\u0131", txtFirmaAdi );
				ValidationRules.SetValidationRule( validationProvider, "Lisans Numaras\u0131", txtLisansNo );
				ValidationRules.SetValidationRule( validationProvider, "\u00DCr\u00FCn Versiyonu", txtUrunVersiyonu );
				ValidationRules.SetValidationRule( validationProvider, "Destek Alan\u0131", memDestekAlani );
			}
			#region Unexpected Catch Statements
			catch( Exception ex )
			{
				ex.Handle( this, sender, e );

				throw;
			}
			#endregion
		}

		private void btnTamam_Click( object sender, EventArgs e )
		{
			StringBuilder sb = null;
			Sonuc sonuc = null;
			Mesaj mesaj = null;

			try
			{
				#region Guard Statements

				// If any rule fails, nothing is sent and the form stays open for correction.
				if( !validationProvider.Validate() )
				{
					return;
				}

				#endregion

				// Each entry is a "label: value" line ended by CRLF, so the message holds eight
				// lines in this fixed order.
				sb = new StringBuilder();
				sb.Append( String.Format( "Ekran Geni\u015fli\u011fi: {0}\r\n", SystemInformation.PrimaryMonitorSize.Width ) );
				sb.Append( String.Format( "Ekran Y\u00FCksekli\u011fi: {0}\r\n", SystemInformation.PrimaryMonitorSize.Height ) );
				sb.Append( String.Format( "Bilgisayar Ad\u0131: {0}\r\n", Environment.MachineName ) );
				sb.Append( String.Format( "Kullan\u0131c\u0131 Ad\u0131: {0}\r\n", Environment.UserName ) );
				sb.Append( String.Format( "Firma Ad\u0131: {0}\r\n", txtFirmaAdi.Text ) );
				sb.Append( String.Format( "Lisans Numaras\u0131: {0}\r\n", txtLisansNo.Text ) );
				sb.Append( String.Format( "\u00DCr\u00FCn Versiyonu: {0}\r\n", txtUrunVersiyonu.Text ) );
				sb.Append( String.Format( "Destek Alan\u0131: {0}\r\n", memDestekAlani.Text ) );

				mesaj = new Mesaj();
				mesaj.MesajTuru = EnumsMesajTuru.UyariBilgi;
				mesaj.Bilgi = sb.ToString();
				// The license number entered also serves as the message sender.
				mesaj.Gonderen = txtLisansNo.Text;

				sonuc = ServiceInvoker.SendMessage( mesaj );

				// Setting DialogResult closes a modal form. On failure, the service message is
				// shown and the form stays open for a retry.
				if( sonuc.IsOk )
				{
					DialogService.ShowInformation( "Destek talebiniz ba\u015far\u0131yla g\u00F6nderilmi\u015ftir." );
					DialogResult = DialogResult.OK;
					return;
				}

				DialogService.ShowError( String.Format( "Hakk\u0131nda Servis hatas\u0131 meydana gelmi\u015ftir:{0}{1}", Environment.NewLine, sonuc.Message ), "" );
			}
			#region Unexpected Catch Statements
			catch( Exception ex )
			{
				ex.Handle( this, sender, e );

				throw;
			}
			#endregion
		}

		private void hyperLinkEdit1_OpenLink( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
		{
			HyperLinkEdit linkEdit = null;

			try
			{
				#region Guard Statements

				// A sender of any other type leaves the link unchanged.
				linkEdit = sender as HyperLinkEdit;

				if( linkEdit == null )
				{
					return;
				}

				#endregion

				if( !linkEdit.EditValue.ToString().StartsWith( "http://" ) )
				{
					e.EditValue = String.Concat( "http://", linkEdit.Text );
				}
			}
			#region Unexpected Catch Statements
			catch( Exception ex )
			{
				ex.Handle( this, sender, e );

				throw;
			}
			#endregion
		}

		#endregion
	}
}
