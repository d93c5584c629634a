/*
 * Loads the samples of one test group and shows them in the detail grid gridView2/gridControl2,
 * choosing concrete, steel or core handling by the material kind passed in. Each branch builds a
 * parameter object from the group number and sequence number, fetches rows through VeriErisim, and
 * for concrete and core fills a derived average column on every row. It then sets grid columns
 * from the row type, applies kind-specific conditions for concrete and steel, tries to restore the
 * saved layout for the menu, and binds the data last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Entity;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using SqlBll;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {

		/// <summary>
		/// cesit picks the branch; deneyGrupNo and siraNo go into the query parameters, and menuId
		/// is only used to look up a saved grid layout.
		/// </summary>
		private void FillSampleGrid(EnumsCesit cesit, string deneyGrupNo, int siraNo, int menuId)
        {
            switch (cesit)
            {
                case EnumsCesit.Beton:
                    var prmBeton = new PrmBetonNumune();

                    prmBeton.SetLabGruptNo(deneyGrupNo);
                    prmBeton.SetSiraNo(siraNo);
                    var dtBeton = VeriErisim.BetonNumuneGetir(prmBeton);
                    // Rows are grouped by SiraNo and Serit is averaged per group; for example two
                    // rows with SiraNo 1 and Serit 10 and 14 give an average of 12.
                    var dtData = dtBeton.GroupBy(item => item.SiraNo).Select(g => new { SiraNo = g.Key, Serit = g.Average(o => o.Serit) }).ToList();

                    foreach (var item in dtData)
                    {
                        // The group's average is written into NumuneGir on each row of that group
                        // before the list is bound.
                        var dt = dtBeton.Where(p => p.SiraNo == item.SiraNo).ToList();
                        dt.ForEach(s =>
                        {
                            s.NumuneGir = item.Serit;
                        });
                    }

                    GridHelper.SetColumns(gridView2, typeof(BetonNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });
                    ApplyConcreteSampleConditions();

                    // When no saved layout is restored for menuId, the columns are built again
                    // from BetonNumune.
                    if (!RestoreDetailGridLayout(menuId))
                    {
                        GridHelper.SetColumns(gridView2, typeof(BetonNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });
                    }

                    // Binding happens after columns, conditions and layout are in place.
                    gridControl2.DataSource = dtBeton;

                    break;
                case EnumsCesit.Celik:

                    var prmCelik = new PrmCelikNumune();

                    prmCelik.SetNumuneGrupNo(deneyGrupNo);
                    prmCelik.SetSiraNo(siraNo);
                    // Steel rows get no averaged column; they are bound as fetched.
                    var dtCelik = VeriErisim.CelikNumuneGetir(prmCelik);

                    GridHelper.SetColumns(gridView2, typeof(CelikNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });
                    ApplySteelSampleConditions();

                    if (!RestoreDetailGridLayout(menuId))
                    {
                        GridHelper.SetColumns(gridView2, typeof(CelikNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });
                    }

                    gridControl2.DataSource = dtCelik;
                    break;
                case EnumsCesit.Karot:
                    var prmKarot = new PrmKarotNumune();

                    prmKarot.SetKarotGrupNo(deneyGrupNo);
                    prmKarot.SetSiraNo(siraNo);
                    var dtKarot = VeriErisim.KarotNumuneGetir(prmKarot);
                    // Core rows are grouped by the pair of KarotCap and KarotYukseklik, so rows
                    // match only when both values are equal, and DonatiRole is averaged per pair.
                    var dtKarotData = (from x in dtKarot.GroupBy(p => new { p.KarotCap, p.KarotYukseklik }) select new { x.Key, DonatiRole = x.Average(o => o.DonatiRole) }).ToList();

                    foreach (var item in dtKarotData)
                    {
                        var dt = dtKarot.Where(p => p.KarotCap == item.Key.KarotCap && p.KarotYukseklik == item.Key.KarotYukseklik).ToList();
                        dt.ForEach(s =>
                        {
                            s.DonatiRoleGir = item.DonatiRole;
                        });
                    }

                    GridHelper.SetColumns(gridView2, typeof(KarotNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });

                    if (!RestoreDetailGridLayout(menuId))
                    {
                        GridHelper.SetColumns(gridView2, typeof(KarotNumune), new ColumnLanguageOptions { Language = UiCultureNameReader.Resolve(CurrentSettingsReader.GetCurrent()) });
                    }

                    gridControl2.DataSource = dtKarot;
                    break;
                // Belirsiz leaves the grid and its data source unchanged.
                case EnumsCesit.Belirsiz:
                    break;
                default:
                    // Any other kind value throws instead of leaving the grid unchanged.
                    throw new ArgumentOutOfRangeException("cesit");
            }
        }
    }
}
