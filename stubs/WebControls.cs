// Stand-in for the page's runtime: grid and form controls (GeneXus.WebControls), written from the
// page's calls: a grid row collects its edit cells and hidden fields, and the grid writes it as a <tr>.
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
   public static class GxWebStd
   {
      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         string html = "<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">";
         GXWebRow row = context.httpAjaxContext.SendingRow;
         if ( row != null )
         {
            row.Hidden.Append(html);
         }
         else
         {
            context.WriteHtmlText(html);
         }
      }
   }

   public class GXWebRow
   {
      internal readonly StringBuilder Cells = new StringBuilder();
      internal readonly StringBuilder Hidden = new StringBuilder();

      public static GXWebRow GetNew( GxContext context )
      {
         return new GXWebRow();
      }

      // props[0] name and id, props[2] shown text or props[1] when it is empty, props[3] raw
      // attributes, props[15] enabled (0: read-only), props[23] maxlength.
      public void AddColumnProperties( string type, int visible, bool ajax, object[] props )
      {
         string text = (string)props[2] == "" ? (string)props[1] : (string)props[2];
         Cells.Append("<td><input type=\"text\" name=\"" + props[0] + "\" id=\"" + props[0] + "\" value=\"" + HttpUtility.HtmlAttributeEncode(text)
            + "\" maxlength=\"" + props[23] + "\"" + props[3] + ( (int)props[15] == 0 ? " readonly" : "" ) + "></td>");
      }
   }

   public class GXWebGrid
   {
      readonly GxContext context;

      public GXWebGrid( GxContext context )
      {
         this.context = context;
      }

      public void AddRow( GXWebRow row )
      {
         context.WriteHtmlText("<tr>" + row.Cells + "<td>" + row.Hidden + "</td></tr>");
      }
   }
}
