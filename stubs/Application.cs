// Stand-in for the page's runtime: request context (GeneXus.Application), written from the page's
// calls: the response, the request method, the message table, and commit and rollback of the data store.
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         {"GXM_lock", "{0} está bloqueado por otro usuario"},
         {"GXM_waschg", "{0} fue modificado por otro usuario"},
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_faildate", "Fecha no válida en {0}"},
         {"GXM_badnum", "Número no válido"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
      };

      public readonly HttpContext HttpContext;
      public readonly GxDataStore DataStore = new GxDataStore();
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public LocalUtil localUtil = new LocalUtil();
      public string wjLoc = "";
      public short nUserReturn;

      public GxContext( HttpContext httpContext )
      {
         HttpContext = httpContext;
      }

      public string GetMessage( string id, params object[] args )
      {
         return string.Format(Messages[id], args);
      }

      public void WriteHtmlText( string text )
      {
         HttpContext.Response.Write(text);
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      public void CommitDataStores( )
      {
         DataStore.End("COMMIT");
      }

      public void RollbackDataStores( )
      {
         DataStore.End("ROLLBACK");
      }
   }
}
