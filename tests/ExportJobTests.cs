/*
 * Runs each way of starting the export procedure against a freshly reset database and checks the
 * CSV it produces: an HTTP GET handled by the procedure, execute with a caller's GxContext, and
 * executeSubmit in the background. Every test starts with Harness.Reset, so rows, saved state and
 * export files from earlier tests cannot leak in. Grid state and column layout come either from
 * session values or from values saved for the user. Assertions read cells by header name, so they
 * hold whatever order the columns are in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Security;
using Npgsql;
using Xunit;

namespace Cro.Tests
{
   /// <summary>One test for each job of the program.</summary>
   public class ExportJobTests
   {
      /// <summary>
      /// The HTTP-path tests look for the written file here, the same folder Reset cleans.
      /// </summary>
      private static readonly string ProgramFolder = Harness.ProgramFolder;

      [Fact]
      public void HttpExportSendsTheHeaderAndTheDefaultCountryRowsInKeyOrder()
      {
         // Rows go in out of key order and one has country AR: only the two CL rows are expected,
         // sorted 1 then 2, with the country cell keeping its trailing space as written.
         Harness.Reset();
         Harness.Row("CL", "2");
         Harness.Row("AR", "3");
         Harness.Row("CL", "1");

         TestRequest response = Harness.HttpGet();

         Assert.Equal(200, response.Status);
         Assert.Contains("Content-Type: text/csv", response.Headers);
         Assert.Contains("Content-Disposition: attachment;filename=CRO_MicrossWWExportCSV.csv", response.Headers);
         // The handler gives the request a session, seen as the session-id cookie.
         Assert.Contains(response.Headers, header => header.StartsWith("Set-Cookie: GX_SESSION_ID="));
         Assert.Equal(Harness.Header, response.Lines[0]);
         Assert.Equal(new[] { "CL |1", "CL |2" }, Harness.Cells(response, "Pais Código", "Numero").Select(cells => string.Join("|", cells)));
         // The body sent must be exactly the text of the single file left in the program folder.
         Assert.Equal(response.Body, File.ReadAllText(Harness.ExportFiles(ProgramFolder).Single()));
      }

      [Fact]
      public void GridStateIsTakenFromTheSessionElseFromTheUsersSavedState()
      {
         Harness.Reset();
         foreach (var (number, name) in new[] { ("1", "Maria"), ("2", "Carina"), ("3", "Juan"), ("4", "Mario") })
            Harness.Row("CL", number, new { Mi_Nombres = name });
         // HttpGet sets no session values, so this saved state is what applies: operator 1 with
         // "ari" keeps Maria, Carina and Mario, and ordering by 7 descending yields Mario, Maria,
         // Carina, which is descending by name.
         Harness.Save("CRO_MicrossWWGridState", Harness.GridState(RuleTests.Filter("MI_NOMBRES", 1, "ari"), orderedBy: 7, orderedDsc: true));

         Assert.Equal(new[] { "Mario", "Maria", "Carina" }, Harness.Cells(Harness.HttpGet(), "Nombres").Select(cells => cells[0]));
         // The saved state is still in the table here, yet the session value wins: operator 0 with
         // "J" leaves only Juan.
         Assert.Equal(new[] { "Juan" }, Harness.Cells(Harness.Export(Harness.GridState(RuleTests.Filter("MI_NOMBRES", 0, "J"))), "Nombres").Select(cells => cells[0]));
      }

      [Fact]
      public void ColumnsComeFromTheSessionElseFromTheSavedLayoutAndTheOthersAreAppended()
      {
         Harness.Reset();
         Harness.Row("CL", "1", new { Mi_Rut = "11-1", Mi_Nombres = "Maria" });

         // The session selector's display names are used ("País" rather than "Pais Código"),
         // visible columns follow their Order, the hidden Tipo is left out, and only the Appended
         // group follows.
         TestRequest fromSession = Harness.Export(columnsSelector: Harness.Columns(Harness.Column("Mi_Rut", "Rut", true, 2), Harness.Column("tbCountry", "País", true, 1), Harness.Column("Mi_Type", "Tipo", false, 3)));
         Assert.Equal("País;Rut" + Harness.Appended, fromSession.Lines[0]);
         Assert.StartsWith("CL ;11-1;;", fromSession.Lines[1]);

         Harness.Save("CRO_MicrossWWColumnsSelector", Harness.Columns(Harness.Column("Mi_Nombres", "Nombres", true, 1), Harness.Column("tbCountry", "Pais Código", true, 2), Harness.Column("Mi_Type", "Tipo", false, 3)));
         TestRequest fromSaved = Harness.HttpGet();
         // With the saved layout, the remaining standard columns from Numero to Hora Carga follow
         // the two chosen ones in their default order, before the Appended group.
         Assert.Equal("Nombres;Pais Código;Numero;SII Folio;HDL;Rut;Apellidos;Correo;Vin;Aak;Homologado;SII Fecha;Fecha Carga;Hora Carga" + Harness.Appended, fromSaved.Lines[0]);
         Assert.StartsWith("Maria;CL ;1;F1;H1;11-1;", fromSaved.Lines[1]);
      }

      [Fact]
      public void UserWithoutTheFunctionalityKeyGetsNoFile()
      {
         Harness.Reset();
         Harness.Row("CL", "1");
         // Functionalities is static and shared, so the finally block restores it for the
         // following tests.
         string[] granted = GAMStandIn.Functionalities;
         GAMStandIn.Functionalities = new[] { "other_Execute" };
         try
         {
            TestRequest response = Harness.HttpGet();
            Assert.DoesNotContain("Content-Type: text/csv", response.Headers);
            Assert.Equal("", response.Body);
            Assert.Empty(Harness.ExportFiles(ProgramFolder));
         }
         finally
         {
            GAMStandIn.Functionalities = granted;
         }
      }

      [Fact]
      public void FileThatCannotBeCreatedSendsTheErrorText()
      {
         Harness.Reset();
         Harness.Row("CL", "1");
         // A folder that does not exist, so the file cannot be created there.
         string missing = Path.Combine(Path.GetTempPath(), "cro-missing-" + Guid.NewGuid().ToString("N"));
         TestRequest request = new TestRequest();
         GxContext context = Harness.CallerContext(request, missing);

         new cro_microsswwexportcsv(context).execute();
         context.HttpContext.Response.Flush();

         // The response carries the error text, which names the path, instead of the CSV, and the
         // run does not create the folder.
         Assert.Contains(missing, request.Body);
         Assert.DoesNotContain("Pais Código", request.Body);
         Assert.DoesNotContain(request.Headers, header => header.StartsWith("Content-Disposition"));
         Assert.False(Directory.Exists(missing));
      }

      [Fact]
      public void ExecuteWritesIntoTheCallersResponseAndLeavesItsConnectionOpen()
      {
         Harness.Reset();
         Harness.Row("CL", "1");
         TestRequest request = new TestRequest();
         GxContext context = Harness.CallerContext(request);
         // Taken before the run so its state can still be checked after the procedure returns.
         NpgsqlConnection connection = context.GetDataStore("Default").Connection;

         new cro_microsswwexportcsv(context).execute();
         context.HttpContext.Response.Flush();

         Assert.Equal(2, request.Lines.Length);
         Assert.Equal(Harness.Header, request.Lines[0]);
         Assert.Equal(ConnectionState.Open, connection.State);
         // The file lands in the caller's own PhysicalPath, not in the program folder.
         Assert.Single(Harness.ExportFiles(context.PhysicalPath));
      }

      [Fact]
      public void SubmittedExportWritesTheFileInTheBackgroundWithTheSubmittersSession()
      {
         Harness.Reset();
         Harness.Row("CL", "1");
         Harness.Row("CL", "2");
         // No request, so the context has no HttpContext; the grid state is set in this context's
         // session before submitting.
         GxContext context = Harness.CallerContext(null);
         context.GetSession().Set("CRO_MicrossWWGridState", Harness.GridState(RuleTests.Filter("MI_NUMBER", 0, "2")));

         new cro_microsswwexportcsv(context).executeSubmit();

         string[] lines = new string[0];
         // Polls for up to 300 × 100 ms, about 30 seconds, until the file holds the header and one
         // row; before the file exists the previous empty result is kept.
         for (int wait = 0; wait < 300 && lines.Length < 2; wait++)
         {
            Thread.Sleep(100);
            lines = Harness.ExportFiles(context.PhysicalPath).Select(File.ReadAllLines).FirstOrDefault() ?? lines;
         }
         Assert.Equal(2, lines.Length);
         Assert.Equal(Harness.Header, lines[0]);
         // The MI_NUMBER filter leaves row 2 only; "A", "F2" and "H2" are the defaults Row writes
         // for number 2.
         Assert.StartsWith("CL ;A;2;F2;H2;", lines[1]);
      }
   }
}
