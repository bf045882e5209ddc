using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns of a grid with their visibility and order, as the session and the saved user
   /// state hold them (XML format in README.md).
   /// </summary>
   public class SdtWWPColumnsSelector
   {
      public SdtWWPColumnsSelector( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Replaces the columns with the XML's; text that is not XML leaves none and gives false.
      /// </summary>
      public bool FromXml( String sXML ,
                           object Messages ,
                           String sName ,
                           String sNameSpace )
      {
         gxTv_SdtWWPColumnsSelector_Columns.Clear();
         XElement root = GxXml.Parse(sXML);
         if ( root == null )
         {
            return false;
         }
         foreach ( XElement item in root.Elements("Columns").Elements("Column") )
         {
            SdtWWPColumnsSelector_Column column = new SdtWWPColumnsSelector_Column(context);
            column.gxTpr_Columnname = GxXml.Text( item, "ColumnName");
            column.gxTpr_Displayname = GxXml.Text( item, "DisplayName");
            column.gxTpr_Isvisible = StringUtil.StrCmp(StringUtil.Trim( GxXml.Text( item, "IsVisible")), "true") == 0;
            column.gxTpr_Order = (short)(NumberUtil.Val( GxXml.Text( item, "Order"), "."));
            gxTv_SdtWWPColumnsSelector_Columns.Add(column, 0);
         }
         return true;
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get { return gxTv_SdtWWPColumnsSelector_Columns; }
      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>() ;
      protected IGxContext context ;
   }

   /// <summary>A column: its attribute name, the name shown, whether it is shown and its place.</summary>
   public class SdtWWPColumnsSelector_Column
   {
      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
      }

      public String gxTpr_Columnname { get; set; } = "";
      public String gxTpr_Displayname { get; set; } = "";
      public bool gxTpr_Isvisible { get; set; }
      public short gxTpr_Order { get; set; }
   }

}
