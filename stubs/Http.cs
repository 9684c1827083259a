// Stand-in for the page's runtime: web page base (GeneXus.Http), written from the page's calls:
// the HTTP handler that builds the context, writes the page shell and its small client script,
// runs the page and closes its connection. The page is never in an Ajax call here.
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      // The client's part: gx.evt.onchange runs the control's gxoch1 attribute, setControlValue sets a
      // field where the page has it, the other calls do nothing, and while the page can be confirmed
      // each grid row gets a delete mark that sets its nRcdDeleted_ field.
      const string ClientScript = "var gx={fn:{setControlValue:function(n,v){var e=document.getElementsByName(n)[0];if(e)e.value=v;}},"
         + "evt:{onchange:function(c){eval(c.getAttribute('gxoch1')||'');},onfocus:function(){},onblur:function(){}},"
         + "num:{valid_integer:function(){},valid_decimal:function(){}},date:{valid_date:function(){}}};"
         + "document.addEventListener('DOMContentLoaded',function(){if(!document.getElementsByName('BTN_ENTER').length)return;"
         + "document.querySelectorAll('input[name^=nRcdDeleted_]').forEach(function(h){var c=document.createElement('input');"
         + "c.type='checkbox';c.title='Eliminar';c.onchange=function(){h.value=c.checked?1:0;};h.parentNode.appendChild(c);});});";

      protected GxContext context;
      protected msglist GX_msglist = new msglist();

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext(httpContext);
         httpContext.Response.ContentType = "text/html";
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Resumen</title><script>" + ClientScript
            + "</script></head><body><form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(httpContext.Request.RawUrl) + "\">");
         try
         {
            webExecute();
         }
         finally
         {
            context.DataStore.Close();
         }
         context.WriteHtmlText("</form></body></html>");
      }

      public abstract void webExecute( );

      protected string cgiGet( string name )
      {
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected string GetPar( string name )
      {
         return context.HttpContext.Request.QueryString[name] ?? "";
      }

      protected bool isAjaxCallMode( )
      {
         return false;
      }
   }

   public class HttpAjaxContext
   {
      internal GXWebRow SendingRow;

      // Without an Ajax call there is no response to assign attributes to.
      public void ajax_rsp_assign_attri( string ctx, bool send, string name, object value )
      {
      }

      // Hidden fields written between a row and null belong to that row.
      public void ajax_sending_grid_row( GXWebRow row )
      {
         SendingRow = row;
      }
   }
}

// The page's remaining usings name these namespaces; it takes nothing from them.
namespace GeneXus.Http.Client { class Unused { } }
namespace GeneXus.Web { class Unused { } }
namespace GeneXus.Procedure { class Unused { } }
namespace GeneXus.Metadata { class Unused { } }
namespace GxClasses.Helpers { class Unused { } }
