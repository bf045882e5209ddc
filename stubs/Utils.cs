// Replacement of the GeneXus .NET runtime (not served by any registry here): text and number
// functions, the event log, text files and the 1-based collections of the SDTs, with only the
// members this program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim( string value )
      {
         return (value ?? "").TrimEnd(' ');
      }

      public static string Trim( string value )
      {
         return (value ?? "").Trim(' ');
      }

      /// <summary>Ordinal comparison: 0 when equal, negative when the first sorts before.</summary>
      public static int StrCmp( string first, string second )
      {
         return String.CompareOrdinal(first ?? "", second ?? "");
      }

      /// <summary>The number rounded to the decimals and right-aligned to the width: Str(7, 4, 0) is "   7".</summary>
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      public static string Concat( string first, string second, string separator )
      {
         return first + separator + second;
      }

      public static string PadR( string value, int length, string fill )
      {
         return (value ?? "").PadRight(length, fill[0]);
      }

      public static string StringReplace( string value, string search, string replacement )
      {
         return (value ?? "").Replace(search, replacement);
      }

      /// <summary>1-based start; a length of -1 takes the rest of the text.</summary>
      public static string Substring( string value, int start, int length )
      {
         value = value ?? "";
         if ( start > value.Length )
         {
            return "";
         }
         int available = value.Length - (start - 1);
         return value.Substring(start - 1, length < 0 ? available : Math.Min(length, available));
      }

      public static int Len( string value )
      {
         return (value ?? "").Length;
      }

      public static string Chr( int code )
      {
         return ((char)code).ToString();
      }
   }

   public static class NumberUtil
   {
      private static readonly Random random = new Random();

      /// <summary>A value in [0, 1).</summary>
      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble();
         }
      }

      /// <summary>The text as a number with the given decimal point; 0 when it is not a number.</summary>
      public static decimal Val( string text, string decimalPoint )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint };
         decimal value;
         return Decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, format, out value) ? value : 0;
      }
   }

   public static class GXUtil
   {
      /// <summary>Writes the error under the source name to the program's error output.</summary>
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine("{0}: {1}", source, e);
      }
   }

   /// <summary>
   /// A text file named by Source relative to the base folder. A failed operation sets ErrCode
   /// (non-zero) and ErrDescription; a successful one clears them.
   /// </summary>
   public class GxFile
   {
      private readonly string baseFolder;
      private StreamWriter writer;

      public GxFile( string baseFolder )
      {
         this.baseFolder = baseFolder;
      }

      public string Source { get; set; } = "";
      public int ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      public string GetAbsoluteName( )
      {
         return Path.GetFullPath(Path.Combine(baseFolder, Source));
      }

      public void Create( )
      {
         Run(() => File.Create(GetAbsoluteName()).Dispose());
      }

      /// <summary>Opens the file to write UTF-8 text; the encoding argument is not used.</summary>
      public void OpenWrite( string encoding )
      {
         Run(() => writer = new StreamWriter(GetAbsoluteName(), false, new UTF8Encoding(false)));
      }

      public void WriteLine( string line )
      {
         Run(() => writer.WriteLine(line));
      }

      public void Close( )
      {
         Run(() =>
         {
            writer?.Dispose();
            writer = null;
         });
      }

      private void Run( Action operation )
      {
         try
         {
            operation();
            ErrCode = 0;
            ErrDescription = "";
         }
         catch ( Exception e ) when ( e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }
   }

   /// <summary>The 1-based collection of SDT items.</summary>
   public class GXBaseCollection<T>
   {
      private List<T> items = new List<T>();

      public int Count
      {
         get { return items.Count; }
      }

      public object Item( int index )
      {
         return items[index - 1];
      }

      /// <summary>Index 0 appends; another index inserts the item at that 1-based position.</summary>
      public void Add( T item, int index )
      {
         if ( index == 0 )
         {
            items.Add(item);
         }
         else
         {
            items.Insert(index - 1, item);
         }
      }

      public void Clear( )
      {
         items.Clear();
      }

      /// <summary>Stable ascending sort by the named property of the items.</summary>
      public void Sort( string propertyName )
      {
         PropertyInfo property = typeof(T).GetProperty("gxTpr_" + propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         items = items.OrderBy(item => property.GetValue(item)).ToList();
      }
   }

   /// <summary>Reading of the XML that the SDTs are kept in.</summary>
   public static class GxXml
   {
      /// <summary>The root element, null for text that is not XML.</summary>
      public static XElement Parse( string xml )
      {
         try
         {
            return XDocument.Parse(xml ?? "").Root;
         }
         catch ( XmlException )
         {
            return null;
         }
      }

      /// <summary>The text of the named child element, "" when there is none.</summary>
      public static string Text( XElement parent, string name )
      {
         return parent.Element(name)?.Value ?? "";
      }
   }
}
