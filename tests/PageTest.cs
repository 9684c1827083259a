/*
 * Hosts resumen_bc in an ASP.NET application domain, rebuilds the database before each test, and
 * sends it GET and POST requests carrying the mode and summary key. Post first draws the update
 * form and sends back every field it found, so a test names only the fields it changes; the other
 * helpers read the returned HTML or the database. Parallel runs are off because all tests share
 * one database file and one host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using GeneXus.Programs;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Runs resumen_bc in-process in an ASP.NET application at app/, as its host does, against a fresh
// database made from schema.sql holding one summary with document types 101 (row 0001 of grid 76)
// and 111 (row 0002).
public abstract class PageTest
{
   /// <summary>
   /// The same summary key twice: Key as the page's query string, Summary as the first four SQL
   /// values of every seeded row.
   /// </summary>
   const string Key = "EmpresaId=1&RepRUCEmisor=211234560018&RepFechaResumen=2026/12/01&RepSecEnvio=1";
   protected const string Summary = "1, '211234560018', '2026-12-01', 1";
   /// <summary>
   /// The parent of the test binaries' folder, so /x/app/bin/ becomes /x/app/bin and then /x/app.
   /// </summary>
   static readonly string App = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
   // The database file that web.config names.
   static readonly string Db = Path.Combine(App, "resumen.db");
   /// <summary>
   /// Made once for the whole run; Host derives from MarshalByRefObject so its calls cross into the
   /// new application domain.
   /// </summary>
   static readonly Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", App);

   public class Host : MarshalByRefObject
   {
      public string Run( string query, byte[] body )
      {
         StringWriter output = new StringWriter();
         HttpContext context = new HttpContext(new Request(query, body, output));
         new resumen_bc().ProcessRequest(context);
         // Flush pushes the buffered response into the StringWriter before it is read.
         context.Response.Flush();
         return output.ToString();
      }
   }

   class Request : SimpleWorkerRequest
   {
      readonly byte[] body;

      public Request( string query, byte[] body, TextWriter output ) : base("/", AppDomain.CurrentDomain.BaseDirectory, "resumen_bc.aspx", query, output)
      {
         this.body = body;
      }

      public override string GetHttpVerbName( )
      {
         return body == null ? "GET" : "POST";
      }

      public override byte[] GetPreloadedEntityBody( )
      {
         return body;
      }

      public override string GetKnownRequestHeader( int index )
      {
         // These two headers let ASP.NET read the preloaded body as Request.Form.
         if ( body != null && index == HeaderContentType )
         {
            return "application/x-www-form-urlencoded";
         }
         return body != null && index == HeaderContentLength ? body.Length.ToString() : base.GetKnownRequestHeader(index);
      }
   }

   protected PageTest( )
   {
      // xUnit makes a new instance for each test, so each test begins from this fresh file.
      File.Delete(Db);
      Sql(File.ReadAllText(Path.Combine(App, "schema.sql")));
      Sql("INSERT INTO ResumenTipoComp VALUES (" + Summary + ", 101), (" + Summary + ", 111)");
      Amounts(101, "2026-12-01", 1, 0, "1234.56");
      Amounts(101, "2026-12-02", 2, 1, "10");
      Amounts(111, "2026-12-01", 1, 0, "99.5");
      Sql("INSERT INTO ResumenTipoCompRangoUtil VALUES (" + Summary + ", 101, 'A', 1, 50), (" + Summary + ", 111, 'B', 100, 200)");
      Sql("INSERT INTO ResumenTipoCompRangoAnul VALUES (" + Summary + ", 101, 'A', 7, 8), (" + Summary + ", 111, 'B', 150, 151)");
   }

   // An amounts row whose first amount and total are the given value, and whose other amounts are 0.
   protected static void Amounts( int tipo, string fecha, int sucursal, int terceros, string amount )
   {
      // Relies on the table's column order: the four key values, type, date, branch, flag, the
      // amount, eleven zeros, the total, then two more zeros, with every amount as text.
      Sql("INSERT INTO ResumenTipoCompMontos VALUES (" + Summary + ", " + tipo + ", '" + fecha + "', " + sucursal + ", " + terceros + ", '" + amount
         + "', " + string.Join(", ", Enumerable.Repeat("'0'", 11)) + ", '" + amount + "', '0', '0')");
   }

   protected static SqliteConnection Open( )
   {
      SqliteConnection connection = new SqliteConnection("Data Source=" + Db);
      connection.Open();
      return connection;
   }

   protected static void Sql( string sql )
   {
      using ( SqliteConnection connection = Open() )
      {
         new SqliteCommand(sql, connection).ExecuteNonQuery();
      }
   }

   // The rows a query returns, each as its columns joined by "|".
   protected static string Rows( string sql )
   {
      List<string> rows = new List<string>();
      using ( SqliteConnection connection = Open() )
      using ( SqliteDataReader reader = new SqliteCommand(sql, connection).ExecuteReader() )
      {
         while ( reader.Read() )
         {
            // Values print as their default text, so a stored 99.5 shows as 99.5; a query with no
            // rows gives an empty string.
            rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i))));
         }
      }
      return string.Join("\n", rows);
   }

   protected static string Get( string mode )
   {
      return Run(mode, null);
   }

   // Posts the form as the update page draws it, with the given fields changed.
   protected static string Post( params string[] changes )
   {
      Dictionary<string, string> fields = Fields(Get("UPD"));
      for ( int i = 0 ; i < changes.Length ; i += 2 )
      {
         // Changes come as name, value pairs; a name the form lacks is added.
         fields[changes[i]] = changes[i + 1];
      }
      return Post("UPD", fields);
   }

   protected static string Post( string mode, Dictionary<string, string> fields )
   {
      return Run(mode, Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => f.Key + "=" + HttpUtility.UrlEncode(f.Value)))));
   }

   static string Run( string mode, byte[] body )
   {
      return host.Run("Mode=" + mode + "&" + Key, body);
   }

   protected static Dictionary<string, string> Fields( string html )
   {
      // Matches inputs whose name, id and value come in that order, as hidden and grid fields are
      // written; a name found twice would make ToDictionary throw.
      return Regex.Matches(html, "name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"").Cast<Match>()
         .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
   }

   protected static bool ReadOnly( string html, string name )
   {
      // True only for a text input whose tag ends in readonly.
      return Regex.IsMatch(html, "<input type=\"text\" name=\"" + name + "\"[^>]* readonly>");
   }

   protected static string[] Messages( string html )
   {
      // Message texts in page order, HTML-decoded.
      return Regex.Matches(html, "<div class=\"ErrorViewer\">([^<]*)</div>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
   }
}
