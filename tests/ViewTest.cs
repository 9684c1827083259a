/*
 * Draws the page in update and display mode and checks the values, read-only marks, row counts and
 * confirm button it writes. Display mode also takes a posted change and delete mark, and the
 * database must stay as seeded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ViewTest : PageTest
{
   [Fact]
   public void UpdateModeShowsEveryRowUnderItsDocumentTypeWithBlankRowsAndConfirm( )
   {
      string html = Get("UPD");
      Dictionary<string, string> f = Fields(html);
      // Document-type fields carry only the type row's suffix.
      Assert.Equal(new[] {"101", "111"}, new[] {f["REPTPOCMP_0001"], f["REPTPOCMP_0002"]});
      // Dates show as day/month/year and amounts with the decimal comma and thousands dot, so
      // 1234.56 shows as 1.234,56.
      Assert.Equal(new[] {"01/12/2026", "1", "0", "1.234,56", "1.234,56"}, new[] {f["REPFECHA_00010001"], f["REPCODSUC_00010001"], f["REPINDPAGCTA3ROS_00010001"], f["REPTOTMNTNOGRV_00010001"], f["REPTOTMNTTOTAL_00010001"]});
      Assert.Equal(new[] {"02/12/2026", "2", "1", "10,00"}, new[] {f["REPFECHA_00020001"], f["REPCODSUC_00020001"], f["REPINDPAGCTA3ROS_00020001"], f["REPTOTMNTNOGRV_00020001"]});
      Assert.Equal("99,50", f["REPTOTMNTNOGRV_00010002"]);
      Assert.Equal(new[] {"A", "1", "50", "B", "100", "200"}, new[] {f["RDUSERIE_00010001"], f["RDUNRODESDE_00010001"], f["RDUNROHASTA_00010001"], f["RDUSERIE_00010002"], f["RDUNRODESDE_00010002"], f["RDUNROHASTA_00010002"]});
      Assert.Equal(new[] {"A", "7", "8", "B", "150", "151"}, new[] {f["RDASERIE_00010001"], f["RDANRODESDE_00010001"], f["RDANROHASTA_00010001"], f["RDASERIE_00010002"], f["RDANRODESDE_00010002"], f["RDANROHASTA_00010002"]});
      // Stored rows: keys read-only, values editable; one blank editable row closes each grid.
      Assert.True(new[] {"REPFECHA_00010001", "REPCODSUC_00010001", "RDUSERIE_00010002", "RDANRODESDE_00010002"}.All(n => ReadOnly(html, n)));
      Assert.False(new[] {"REPTOTMNTNOGRV_00010001", "RDUNROHASTA_00010001", "RDANROHASTA_00010002"}.Any(n => ReadOnly(html, n)));
      // Each count is the stored rows plus one blank row; type 101 has two amounts rows, so its
      // count is 3.
      Assert.Equal(new[] {"3", "2", "2", "2", "2", "2"}, new[] {"nRC_GXsfl_91_0001", "nRC_GXsfl_91_0002", "nRC_GXsfl_136_0001", "nRC_GXsfl_136_0002", "nRC_GXsfl_146_0001", "nRC_GXsfl_146_0002"}.Select(n => f[n]));
      // A blank row shows an empty date or series, 0 for numbers, and nRcdExists 0.
      Assert.Equal(new[] {"", "", "0", "0"}, new[] {f["REPFECHA_00030001"], f["RDUSERIE_00020002"], f["RDANRODESDE_00020002"], f["nRcdExists_17_00020002"]});
      Assert.False(new[] {"REPFECHA_00030001", "RDUSERIE_00020002", "RDANRODESDE_00020001"}.Any(n => ReadOnly(html, n)));
      // The client script adds the delete checkboxes only when this button is on the page.
      Assert.Contains("name=\"BTN_ENTER\"", html);
   }

   [Fact]
   public void DisplayModeIsReadOnlyWithoutBlankRowsAndSavesNothing( )
   {
      string html = Get("DSP");
      Dictionary<string, string> f = Fields(html);
      Assert.Equal("1.234,56", f["REPTOTMNTNOGRV_00010001"]);
      Assert.All(Regex.Matches(html, "<input type=\"text\"[^>]*>").Cast<Match>(), m => Assert.EndsWith(" readonly>", m.Value));
      // Display mode counts only stored rows, with no blank row.
      Assert.Equal(new[] {"2", "1", "1", "1"}, new[] {"nRC_GXsfl_91_0001", "nRC_GXsfl_91_0002", "nRC_GXsfl_136_0001", "nRC_GXsfl_146_0002"}.Select(n => f[n]));
      Assert.DoesNotContain("name=\"BTN_ENTER\"", html);
      f["REPTOTMNTNOGRV_00010001"] = "5,00";
      f["nIsMod_110_00010001"] = "1";
      f["nRcdDeleted_16_00010001"] = "1";
      // The posted change and delete mark must have no effect.
      Post("DSP", f);
      Assert.Equal("1234.56", Rows("SELECT RepTotMntNoGrv FROM ResumenTipoCompMontos WHERE RepTpoCmp = 101 AND RepCodSuc = 1"));
      Assert.Equal("2", Rows("SELECT COUNT(*) FROM ResumenTipoCompRangoUtil"));
   }
}
