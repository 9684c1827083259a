/*
 * Posts the update form with changed rows of the amounts grid and checks ResumenTipoCompMontos and
 * the page's messages. Row fields end in the amounts row, then the document-type row, so 00030001
 * is the blank third row under type 101. A post with any error saves none of its rows. Rows
 * changed, deleted or locked by another connection are reported, not overwritten.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Xunit;

public class AmountsTest : PageTest
{
   /// <summary>
   /// RepFecha || '' reads the date back as its stored yyyy-MM-dd text, so rows compare as plain
   /// strings.
   /// </summary>
   const string Stored = "SELECT RepTpoCmp, RepFecha || '', RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntTotal FROM ResumenTipoCompMontos ORDER BY 1, 2";
   const string Seeded = "101|2026-12-01|1|0|1234.56|1234.56\n101|2026-12-02|2|1|10|10\n111|2026-12-01|1|0|99.5|99.5";

   [Fact]
   public void PostInsertsUpdatesAndDeletesAmountsRows( )
   {
      // Row 0002 of type 101 is deleted and the blank row is filled; 2.000,50 uses the page's
      // thousands dot and decimal comma, and the two-digit year 26 becomes 2026.
      string html = Post("REPTOTMNTNOGRV_00010001", "2.000,50", "nIsMod_110_00010001", "1", "nRcdDeleted_110_00020001", "1",
         "REPFECHA_00030001", "03/12/26", "REPCODSUC_00030001", "3", "REPTOTMNTRETENIDO_00030001", "-1.500,25", "REPIVATASABAS_00030001", "22,5", "nIsMod_110_00030001", "1");
      Assert.Empty(Messages(html));
      Assert.Equal("101|2026-12-01|1|0|2000.50|1234.56\n101|2026-12-03|3|0|0.00|0.00\n111|2026-12-01|1|0|99.5|99.5", Rows(Stored));
      Assert.Equal("-1500.25|22.5", Rows("SELECT RepTotMntRetenido, RepIVATasaBas FROM ResumenTipoCompMontos WHERE RepCodSuc = 3"));
      Dictionary<string, string> f = Fields(html);
      // After the delete the new row is redrawn as row 0002, with a four-digit year and the rate
      // at three decimals.
      Assert.Equal(new[] {"2.000,50", "03/12/2026", "-1.500,25", "22,500"}, new[] {f["REPTOTMNTNOGRV_00010001"], f["REPFECHA_00020001"], f["REPTOTMNTRETENIDO_00020001"], f["REPIVATASABAS_00020001"]});
   }

   [Fact]
   public void BadNumbersAndDatesGiveEveryMessageAndSaveNothing( )
   {
      string html = Post("REPTOTMNTNOGRV_00010001", "7,00", "nIsMod_110_00010001", "1", "REPFECHA_00030001", "31/12/1752", "nIsMod_110_00030001", "1",
         "REPIVATASAMIN_00010002", "1.000", "nIsMod_110_00010002", "1", "REPFECHA_00020002", "31/02/2026", "nIsMod_110_00020002", "1");
      Assert.Equal(new[] {"Campo B-10-Fecha de comprobante fuera de rango", "Número no válido", "Fecha no válida en B-10-Fecha de comprobante"}, Messages(html));
      // The valid 7,00 change to row 0001 is not saved either.
      Assert.Equal(Seeded, Rows(Stored));
   }

   [Fact]
   public void RowChangedOrDeletedSinceDrawnIsReportedAndNotOverwritten( )
   {
      Dictionary<string, string> f = Fields(Get("UPD"));
      Sql("UPDATE ResumenTipoCompMontos SET RepTotMntNoGrv = '5' WHERE RepTpoCmp = 101 AND RepCodSuc = 1; DELETE FROM ResumenTipoCompMontos WHERE RepTpoCmp = 111");
      f["REPTOTMNTTOTAL_00010001"] = f["REPTOTMNTTOTAL_00010002"] = "1,00";
      f["nIsMod_110_00010001"] = f["nIsMod_110_00010002"] = "1";
      // The form was drawn before the other connection's change and delete, so both posted rows
      // are out of date.
      Assert.Equal(new[] {"ResumenTipoCompMontos fue modificado por otro usuario", "El registro fue eliminado por otro usuario"}, Messages(Post("UPD", f)));
      Assert.Equal("101|2026-12-01|1|0|5|1234.56\n101|2026-12-02|2|1|10|10", Rows(Stored));
   }

   [Fact]
   public void LockedRowAndDuplicateKeyAreReported( )
   {
      using ( SqliteConnection other = Open() )
      {
         // The open transaction holds the write lock until the using block disposes the
         // connection.
         new SqliteCommand("BEGIN IMMEDIATE", other).ExecuteNonQuery();
         Assert.Equal(new[] {"ResumenTipoCompMontos está bloqueado por otro usuario"}, Messages(Post("REPTOTMNTNOGRV_00010001", "1,00", "nIsMod_110_00010001", "1")));
         // An insert waits for the lock, then fails the request.
         Assert.ThrowsAny<Exception>(() => Post("REPFECHA_00030001", "03/12/2026", "REPCODSUC_00030001", "3", "nIsMod_110_00030001", "1"));
      }
      // With the lock gone, this row repeats the type, date, branch and third-party flag of the
      // seeded 2026-12-02 row.
      string html = Post("REPFECHA_00030001", "02/12/2026", "REPCODSUC_00030001", "2", "REPINDPAGCTA3ROS_00030001", "1", "REPTOTMNTNOGRV_00030001", "3", "nIsMod_110_00030001", "1");
      Assert.Equal(new[] {"Ya existe un registro con esa clave"}, Messages(html));
      Assert.Equal(Seeded, Rows(Stored));
   }
}
