/*
 * Checks the filter rules and the way values are written, always through Harness.Export with
 * session values. Filter and Value build the DynamicFilter and FilterValue fragments that
 * GridState embeds; the Filters table pairs each set with the Numero values expected, in output
 * order, from the four rows the theory inserts. The other test compares one whole data line with a
 * chosen column layout.
 */
using System.Linq;
using Xunit;

namespace Cro.Tests
{
   /// <summary>The rules the export rests on: filters, operators and how values are written.</summary>
   public class RuleTests
   {
      /// <summary>
      /// Only Value is XML-escaped, so "'Brien;" travels as "&amp;apos;Brien;" and is read back as
      /// text. The cases show text operators 0 begins-with and 1 contains; for numbers and dates 0
      /// is less than, 1 equal, 2 greater than and 3 a range from Value to ValueTo.
      /// </summary>
      public static string Filter(string selected, int op, string value, string valueTo = "")
      {
         return $"<DynamicFilter><Selected>{selected}</Selected><Operator>{op}</Operator><Value>{System.Security.SecurityElement.Escape(value)}</Value><ValueTo>{valueTo}</ValueTo></DynamicFilter>";
      }

      private static string Value(string name, string value, string valueTo = "")
      {
         return $"<FilterValue><Name>{name}</Name><Value>{value}</Value><ValueTo>{valueTo}</ValueTo></FilterValue>";
      }

      /// <summary>
      /// Against the rows below: AAK "5" gives 1 for less (3), 2 for equal (5) and 3 for greater
      /// (7); dates are dd/MM/yyyy, so 10/02/2026 matches row 2; TFMI_RUT "11" keeps 11-1 and 11-2,
      /// and a _SEL value narrows it to one; the AAK range 4 to 7 keeps 5 and 7; homologado
      /// selection "2" picks the row stored as 0. Row 4 appears only once the country selection is
      /// AR or cleared, and then AR sorts first, giving 4,1,2,3.
      /// </summary>
      public static readonly object[][] Filters =
      {
         new object[] { Filter("MI_NOMBRES", 0, "Mar"), "", "1,2" },
         new object[] { Filter("MI_NOMBRES", 1, "rio"), "", "2" },
         new object[] { Filter("MI_NOMBRES", 1, "'Brien;"), "", "3" },
         new object[] { Filter("MI_AAK", 0, "5"), "", "1" },
         new object[] { Filter("MI_AAK", 1, "5"), "", "2" },
         new object[] { Filter("MI_AAK", 2, "5"), "", "3" },
         new object[] { Filter("MI_HOMOLOGADO", 0, "1"), "", "1,3" },
         new object[] { Filter("MI_SIIFECHA", 0, "10/02/2026"), "", "1" },
         new object[] { Filter("MI_SIIFECHA", 1, "10/02/2026"), "", "2" },
         new object[] { Filter("MI_SIIFECHA", 2, "10/02/2026"), "", "3" },
         new object[] { Filter("MI_SIIFECHA", 3, "01/02/2026", "01/03/2026"), "", "2" },
         new object[] { Filter("MI_NOMBRES", 0, "Mar") + Filter("MI_AAK", 2, "1") + Filter("MI_SIIFECHA", 2, "01/02/2026"), "", "2" },
         new object[] { "", Value("TFMI_RUT", "11"), "1,2" },
         new object[] { "", Value("TFMI_RUT", "11") + Value("TFMI_RUT_SEL", "11-2"), "2" },
         new object[] { "", Value("TFMI_AAK", "4", "7"), "2,3" },
         new object[] { "", Value("TFMI_HOMOLOGADO_SEL", "1"), "1,3" },
         new object[] { "", Value("TFMI_HOMOLOGADO_SEL", "2"), "2" },
         new object[] { "", Value("TFMI_SIIFECHA", "01/02/2026", "01/03/2026"), "2" },
         new object[] { "", Value("TFTBCOUNTRY_SEL", "AR"), "4" },
         new object[] { "", Value("TFTBCOUNTRY_SEL", "") + Value("TFTBCOUNTRY", ""), "4,1,2,3" },
      };

      [Theory]
      [MemberData(nameof(Filters))]
      public void FiltersSelectTheMatchingRows(string dynamicFilters, string filterValues, string expectedNumbers)
      {
         Harness.Reset();
         // Row 4 repeats the values of the others but has country AR, so every case also shows the
         // default country filter dropping it; the short casts match the parameter types the
         // columns take.
         Harness.Row("CL", "1", new { Mi_Rut = "11-1", Mi_Nombres = "Maria", Mi_Aak = (short)3, Mi_SIIFecha = new System.DateTime(2026, 1, 10), Mi_Homologado = (short)1 });
         Harness.Row("CL", "2", new { Mi_Rut = "11-2", Mi_Nombres = "Mario", Mi_Aak = (short)5, Mi_SIIFecha = new System.DateTime(2026, 2, 10), Mi_Homologado = (short)0 });
         Harness.Row("CL", "3", new { Mi_Rut = "22-3", Mi_Nombres = "O'Brien; Carina", Mi_Aak = (short)7, Mi_SIIFecha = new System.DateTime(2026, 3, 10), Mi_Homologado = (short)1 });
         Harness.Row("AR", "4", new { Mi_Rut = "11-4", Mi_Nombres = "Maria", Mi_Aak = (short)5, Mi_SIIFecha = new System.DateTime(2026, 2, 10), Mi_Homologado = (short)0 });

         TestRequest response = Harness.Export(Harness.GridState(dynamicFilters, filterValues));

         Assert.Equal(expectedNumbers, string.Join(",", Harness.Cells(response, "Numero").Select(cells => cells[0])));
      }

      [Fact]
      public void RowValuesStayUnderTheirHeaderAndAreWrittenSafelyAtTheirWidths()
      {
         Harness.Reset();
         Harness.Row("CL", "1", new { Mi_Nombres = "=1+1", Mi_Aak = (short)7, Mi_SIIFecha = new System.DateTime(2026, 3, 5), Mi_Servicio = "Cambio;aceite\nFiltros", Mi_Neto = 1500L, Mi_Kilometraje = 45000 });

         TestRequest response = Harness.Export(columnsSelector: Harness.Columns(Harness.Column("Mi_Rut", "Rut", true, 1), Harness.Column("Mi_Nombres", "Nombres", true, 2), Harness.Column("Mi_Aak", "Aak", true, 3), Harness.Column("Mi_SIIFecha", "SII Fecha", true, 4)));

         Assert.Equal("Rut;Nombres;Aak;SII Fecha" + Harness.Appended, response.Lines[0]);
         // Rut is empty because Row set none; "=1+1" gets a leading apostrophe; numbers are
         // right-aligned to their widths (Aak 7 as "   7", Neto 1500 as twelve characters,
         // Kilometraje 45000 as "  45000"); the date is dd/MM/yyyy; in Servicio ';' becomes ','
         // and the newline a space, so the row stays on one line.
         Assert.Equal(";'=1+1;   7;05/03/2026;;;;;;;;;;  0;           0;        1500;           0;           0;;;;0;Cambio,aceite Filtros;  45000;;;;;;", response.Lines[1]);
      }
   }
}
