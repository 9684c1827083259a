/*
 * Posts changes to the used-range grid (row flags numbered 16, fields RDU...) and the voided-range
 * grid (flags numbered 17, fields RDA...) and checks the two range tables. As with amounts,
 * numbers accept the page's thousands dot. A post with a bad number or a duplicate key saves none
 * of its rows, and a row changed elsewhere since drawing keeps the other value.
 */
using System.Collections.Generic;
using Xunit;

public class RangesTest : PageTest
{
   const string Used = "SELECT RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil ORDER BY 1, 2, 3";
   const string Voided = "SELECT RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul ORDER BY 1, 2, 3";

   [Fact]
   public void PostInsertsUpdatesAndDeletesUsedRanges( )
   {
      // Row 0002 of used ranges (type 111, B 100 to 200) is deleted and a C range is added under
      // type 101, its end 1.000 stored as 1000.
      string html = Post("RDUNROHASTA_00010001", "60", "nIsMod_16_00010001", "1", "nRcdDeleted_16_00010002", "1",
         "RDUSERIE_00020001", "C", "RDUNRODESDE_00020001", "300", "RDUNROHASTA_00020001", "1.000", "nIsMod_16_00020001", "1");
      Assert.Empty(Messages(html));
      Assert.Equal("101|A|1|60\n101|C|300|1000", Rows(Used));
   }

   [Fact]
   public void UsedRangeErrorsGiveTheirMessageAndSaveNothing( )
   {
      // An eight-digit start gives the number message, and the valid change to row 0001 is lost
      // with it.
      Assert.Equal(new[] {"Número no válido"}, Messages(Post("RDUNROHASTA_00010001", "60", "nIsMod_16_00010001", "1",
         "RDUSERIE_00020001", "C", "RDUNRODESDE_00020001", "10000000", "RDUNROHASTA_00020001", "1", "nIsMod_16_00020001", "1")));
      // Series B from 100 under type 111 repeats the seeded range.
      Assert.Equal(new[] {"Ya existe un registro con esa clave"}, Messages(Post("RDUSERIE_00020002", "B", "RDUNRODESDE_00020002", "100", "RDUNROHASTA_00020002", "1", "nIsMod_16_00020002", "1")));
      Assert.Equal("101|A|1|50\n111|B|100|200", Rows(Used));
      Dictionary<string, string> f = Fields(Get("UPD"));
      Sql("UPDATE ResumenTipoCompRangoUtil SET RDUNroHasta = 55 WHERE RDUSerie = 'A'");
      f["RDUNROHASTA_00010001"] = "60";
      f["nIsMod_16_00010001"] = "1";
      Assert.Equal(new[] {"ResumenTipoCompRangoUtil fue modificado por otro usuario"}, Messages(Post("UPD", f)));
      Assert.Equal("101|A|1|55\n111|B|100|200", Rows(Used));
   }

   [Fact]
   public void PostInsertsUpdatesAndDeletesVoidedRanges( )
   {
      string html = Post("RDANROHASTA_00010001", "9", "nIsMod_17_00010001", "1", "nRcdDeleted_17_00010002", "1",
         "RDASERIE_00020002", "C", "RDANRODESDE_00020002", "1.200", "RDANROHASTA_00020002", "1.201", "nIsMod_17_00020002", "1");
      Assert.Empty(Messages(html));
      Assert.Equal("101|A|7|9\n111|C|1200|1201", Rows(Voided));
   }

   [Fact]
   public void VoidedRangeErrorsGiveTheirMessageAndSaveNothing( )
   {
      // A negative end gives the number message.
      Assert.Equal(new[] {"Número no válido"}, Messages(Post("RDANROHASTA_00010001", "9", "nIsMod_17_00010001", "1",
         "RDASERIE_00020001", "C", "RDANRODESDE_00020001", "1", "RDANROHASTA_00020001", "-1", "nIsMod_17_00020001", "1")));
      Dictionary<string, string> f = Fields(Get("UPD"));
      Sql("UPDATE ResumenTipoCompRangoAnul SET RDANroHasta = 160 WHERE RDASerie = 'B'");
      f["RDANROHASTA_00010002"] = "152";
      f["nIsMod_17_00010002"] = "1";
      Assert.Equal(new[] {"ResumenTipoCompRangoAnul fue modificado por otro usuario"}, Messages(Post("UPD", f)));
      // The other connection's end of 160 stays instead of the posted 152.
      Assert.Equal("101|A|7|8\n111|B|150|160", Rows(Voided));
   }
}
