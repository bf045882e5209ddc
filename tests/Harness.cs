/*
 * Drives the export procedure outside a web server: TestRequest plays the web server's side of a
 * request and records status, headers and body, while Harness resets the PostgreSQL tables,
 * inserts rows and saved user state, builds the grid-state and column-selector XML, and runs the
 * procedure either as an HTTP handler or with a caller's GxContext. Parallel test runs are turned
 * off for the assembly because every test shares the same tables, the program folder and static
 * GAMStandIn settings. Tests call Reset, then Row or Save, then HttpGet or Export, and read the
 * results with Cells.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Security;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cro.Tests
{
   /// <summary>A request to the handler that keeps the response as the web server would send it.</summary>
   public class TestRequest : HttpWorkerRequest
   {
      /// <summary>
      /// Collects every chunk the response sends, from memory or from a file, in order.
      /// </summary>
      private readonly MemoryStream body = new MemoryStream();
      public int Status;
      public readonly List<string> Headers = new List<string>();
      public string Body => Encoding.UTF8.GetString(body.ToArray());
      /// <summary>
      /// Blank lines are dropped and a trailing "\r" is stripped, so Length counts only the header
      /// and data lines and a final CRLF adds nothing.
      /// </summary>
      public string[] Lines => Body.Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line != "").ToArray();

      /// <summary>
      /// Every request is a plain GET of the procedure's URL with no query string.
      /// </summary>
      public override string GetUriPath() => "/cro_microsswwexportcsv.aspx";
      public override string GetQueryString() => "";
      public override string GetRawUrl() => GetUriPath();
      public override string GetHttpVerbName() => "GET";
      public override string GetHttpVersion() => "HTTP/1.0";
      public override string GetRemoteAddress() => "127.0.0.1";
      public override int GetRemotePort() => 50000;
      public override string GetLocalAddress() => "127.0.0.1";
      public override int GetLocalPort() => 8080;
      public override void SendStatus(int statusCode, string statusDescription) => Status = statusCode;
      /// <summary>
      /// Known headers are turned back into their names, giving the "Content-Type: text/csv" form
      /// the tests search for.
      /// </summary>
      public override void SendKnownResponseHeader(int index, string value) => Headers.Add(GetKnownResponseHeaderName(index) + ": " + value);
      public override void SendUnknownResponseHeader(string name, string value) => Headers.Add(name + ": " + value);
      public override void SendResponseFromMemory(byte[] data, int length) => body.Write(data, 0, length);
      /// <summary>
      /// A negative length means the rest of the file from the offset: for a 10-byte file, offset 4
      /// and length -1 write 6 bytes.
      /// </summary>
      public override void SendResponseFromFile(string filename, long offset, long length)
      {
         byte[] data = File.ReadAllBytes(filename);
         body.Write(data, (int)offset, (int)(length < 0 ? data.Length - offset : length));
      }
      public override void SendResponseFromFile(IntPtr handle, long offset, long length) => throw new NotSupportedException();
      /// <summary>
      /// Nothing to do here, since each send is already written to the body.
      /// </summary>
      public override void FlushResponse(bool finalFlush) { }
      public override void EndOfRequest() { }

      /// <summary>
      /// Each call builds a new HttpContext with a new, empty and writable in-process session (id
      /// "test", 20-minute timeout, cookie mode), so no session value carries over between
      /// requests.
      /// </summary>
      public HttpContext NewContext()
      {
         HttpContext httpContext = new HttpContext(this);
         SessionStateUtility.AddHttpSessionStateToContext(httpContext, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
         return httpContext;
      }
   }

   public static class Harness
   {
      /// <summary>The repository's root (where db/ and web/ are).</summary>
      public static readonly string Root = FindRoot();
      /// <summary>The folder the program runs in, outside a web server.</summary>
      public static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;

      /// <summary>
      /// Outside a web server, System.Web's configuration (in force from the first HttpContext on)
      /// finds no application web.config, so the program's settings are read from the tests' copy
      /// of it first, as they are read once in the program.
      /// </summary>
      static Harness()
      {
         // RunClassConstructor runs each static constructor at most once, so later uses of these
         // types keep the settings read here.
         foreach (Type type in new[] { typeof(Crypto), typeof(DataStoreUtil), typeof(GAMStandIn) })
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
      }

      /// <summary>
      /// Walks up from the test binaries until a folder holds db/schema.sql.
      /// </summary>
      private static string FindRoot()
      {
         string folder = AppDomain.CurrentDomain.BaseDirectory;
         while (!File.Exists(Path.Combine(folder, "db", "schema.sql"))) folder = Path.GetDirectoryName(folder.TrimEnd('/'));
         return folder;
      }

      /// <summary>
      /// The full header the export writes when no layout applies, in default order.
      /// </summary>
      public const string Header = "Pais Código;Tipo;Numero;SII Folio;HDL;Rut;Nombres;Apellidos;Correo;Vin;Aak;Homologado;SII Fecha;Fecha Carga;Hora Carga;Empresa;HDLNombre;Giro;Fono;Celular;Dirección;Tratamiento;Comuna;Ciudad;SII Codigo;Descuento;Neto;Iva;Bruto;Contacto;Asesor;Estado;CarAdvisor;Servicio;Kilometraje;Patente;Marca;Modelo;Version;Base;Facturación";
      /// <summary>
      /// Starts with ";Empresa;", leading separator included, so "País;Rut" + Appended gives
      /// "País;Rut;Empresa;…" with no extra separator.
      /// </summary>
      public static readonly string Appended = Header.Substring(Header.IndexOf(";Empresa;"));

      /// <summary>
      /// Read from the tests' configuration as the type is first used.
      /// </summary>
      private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["Default"].ConnectionString;

      private static NpgsqlConnection Connect()
      {
         NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
         connection.Open();
         return connection;
      }

      /// <summary>
      /// Opens a connection of its own for each statement and disposes it; parameter types follow
      /// the CLR values passed, so callers pass short, long or DateTime values as needed.
      /// </summary>
      private static void Run(string sql, IDictionary<string, object> values = null)
      {
         using (NpgsqlConnection connection = Connect())
         using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
         {
            foreach (KeyValuePair<string, object> value in values ?? new Dictionary<string, object>())
               command.Parameters.AddWithValue(value.Key, value.Value);
            command.ExecuteNonQuery();
         }
      }

      /// <summary>Loads db/schema.sql, empties its tables and removes the export files of the program's folder.</summary>
      public static void Reset()
      {
         // The schema script and the TRUNCATE run as one multi-statement command, so both tables
         // are empty afterwards.
         Run(File.ReadAllText(Path.Combine(Root, "db", "schema.sql")) + "TRUNCATE Micross, UserState;");
         foreach (string file in ExportFiles(ProgramFolder)) File.Delete(file);
      }

      /// <summary>Inserts a micross row: the key columns with the given values and anything else named.</summary>
      public static void Row(string country, string number, object others = null)
      {
         // Defaults derived from the number: Row("CL", "2") writes type "A", folio "F2" and HDL
         // "H2".
         Dictionary<string, object> values = new Dictionary<string, object> { ["tbCountry"] = country, ["Mi_Type"] = "A", ["Mi_Number"] = number, ["Mi_SIIFolio"] = "F" + number, ["Mi_HDL"] = "H" + number };
         // Each property of the anonymous object adds a column or overrides a default of the same
         // name; property names are used as column names.
         foreach (var property in others?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
            values[property.Name] = property.GetValue(others);
         // Values are bound as parameters, so quotes and semicolons such as "O'Brien; Carina" need
         // no escaping; column names go in unquoted.
         Run("INSERT INTO Micross (" + string.Join(",", values.Keys) + ") VALUES (" + string.Join(",", values.Keys.Select(key => "@" + key)) + ")", values);
      }

      /// <summary>Saves a value for the signed-in user under the key.</summary>
      public static void Save(string key, string value)
      {
         // Stored under the user id GAMStandIn gives, the one the procedure reads saved state for
         // in these tests.
         Run("INSERT INTO UserState (UserId, StateKey, StateValue) VALUES (@user, @key, @value)", new Dictionary<string, object> { ["user"] = GAMStandIn.UserId, ["key"] = key, ["value"] = value });
      }

      /// <summary>
      /// dynamicFilters and filterValues are inserted as raw XML fragments, built by
      /// RuleTests.Filter and Value; with no arguments the state orders by 0 ascending with no
      /// filters.
      /// </summary>
      public static string GridState(string dynamicFilters = "", string filterValues = "", int orderedBy = 0, bool orderedDsc = false)
      {
         return $"<WWPGridState><OrderedBy>{orderedBy}</OrderedBy><OrderedDsc>{(orderedDsc ? "true" : "false")}</OrderedDsc><FilterValues>{filterValues}</FilterValues><DynamicFilters>{dynamicFilters}</DynamicFilters></WWPGridState>";
      }

      /// <summary>
      /// Concatenates the Column fragments in the order given; the output order comes from each
      /// column's Order element, not from this order.
      /// </summary>
      public static string Columns(params string[] columns)
      {
         return "<WWPColumnsSelector><Columns>" + string.Concat(columns) + "</Columns></WWPColumnsSelector>";
      }

      public static string Column(string name, string displayName, bool visible, int order)
      {
         return $"<Column><ColumnName>{name}</ColumnName><DisplayName>{displayName}</DisplayName><IsVisible>{(visible ? "true" : "false")}</IsVisible><Order>{order}</Order></Column>";
      }

      /// <summary>A GET of the procedure's URL, as the web server hands it to the handler.</summary>
      public static TestRequest HttpGet()
      {
         TestRequest request = new TestRequest();
         HttpContext httpContext = request.NewContext();
         new cro_microsswwexportcsv().ProcessRequest(httpContext);
         httpContext.Response.Flush();
         return request;
      }

      /// <summary>A caller's context: the data stores loaded, a request with a session, and its own folder.</summary>
      public static GxContext CallerContext(TestRequest request, string physicalPath = null)
      {
         // A null request leaves HttpContext null; without a given path each caller gets a fresh
         // temporary folder, so its export file is the only one there.
         GxContext context = new GxContext { HttpContext = request?.NewContext(), PhysicalPath = physicalPath ?? NewFolder() };
         // Loaded here so the procedure, and tests calling GetDataStore("Default"), find the data
         // stores.
         DataStoreUtil.LoadDataStores(context);
         return context;
      }

      /// <summary>Runs the export with the caller's context (and session values) and returns the response.</summary>
      public static TestRequest Export(string gridState = "", string columnsSelector = "")
      {
         TestRequest request = new TestRequest();
         GxContext context = CallerContext(request);
         // Both keys are always set, an omitted argument as an empty string.
         context.GetSession().Set("CRO_MicrossWWGridState", gridState);
         context.GetSession().Set("CRO_MicrossWWColumnsSelector", columnsSelector);
         new cro_microsswwexportcsv(context).execute();
         context.HttpContext.Response.Flush();
         return request;
      }

      public static string NewFolder()
      {
         string folder = Path.Combine(Path.GetTempPath(), "cro-tests-" + Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(folder);
         return folder;
      }

      public static string[] ExportFiles(string folder)
      {
         // A folder that does not exist yields no files rather than an exception, which the test
         // for an uncreatable folder relies on.
         return Directory.Exists(folder) ? Directory.GetFiles(folder, "CRO_MicrossWWExportCSV-*.csv") : new string[0];
      }

      /// <summary>The values of the named header cells in each data line.</summary>
      public static string[][] Cells(TestRequest response, params string[] headerCells)
      {
         string[] header = response.Lines[0].Split(';');
         // Finds each named cell's index in the header and takes that field from each data line:
         // with header "Pais Código;Tipo;Numero" and line "CL ;A;1", asking for "Numero" gives
         // ["1"]. The export writes ';' inside values as ',', so splitting on ';' keeps fields
         // aligned.
         return response.Lines.Skip(1).Select(line => headerCells.Select(cell => line.Split(';')[Array.IndexOf(header, cell)]).ToArray()).ToArray();
      }
   }
}
