/*
 * Rebuilds a grid's saved sort order, column filters and dynamic filters from XML text and exposes
 * them for reading. FromXml clears the current content before parsing, so on success the object
 * holds exactly what the XML carried, and on failure it holds an empty state. Each filter item is
 * a small holder of text fields filled straight from its child elements. OrderedBy and OrderedDsc
 * have only getters, so FromXml is the only shown way to set them.
 */
using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The state of a grid as the session and the saved user state hold it: the sort, the column
   /// filters and the dynamic filters (XML format in README.md).
   /// </summary>
   public class SdtWWPGridState
   {
      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Replaces the content with the XML's; text that is not XML leaves the state empty and gives
      /// false.
      /// </summary>
      public bool FromXml( String sXML ,
                           object Messages ,
                           String sName ,
                           String sNameSpace )
      {
         // Resetting comes before parsing, so text that is not XML returns false with no values
         // left from an earlier call.
         gxTv_SdtWWPGridState_Orderedby = 0;
         gxTv_SdtWWPGridState_Ordereddsc = false;
         gxTv_SdtWWPGridState_Filtervalues.Clear();
         gxTv_SdtWWPGridState_Dynamicfilters.Clear();
         XElement root = GxXml.Parse(sXML);
         if ( root == null )
         {
            return false;
         }
         // The text is read as a number and narrowed to a short.
         gxTv_SdtWWPGridState_Orderedby = (short)(NumberUtil.Val( GxXml.Text( root, "OrderedBy"), "."));
         // Only trimmed text matching "true" sets this flag; any other text leaves it false.
         gxTv_SdtWWPGridState_Ordereddsc = StringUtil.StrCmp(StringUtil.Trim( GxXml.Text( root, "OrderedDsc")), "true") == 0;
         // Only FilterValue elements inside a FilterValues child of the root are read; filters
         // placed elsewhere in the XML are ignored.
         foreach ( XElement item in root.Elements("FilterValues").Elements("FilterValue") )
         {
            SdtWWPGridState_FilterValue filterValue = new SdtWWPGridState_FilterValue(context);
            filterValue.gxTpr_Name = GxXml.Text( item, "Name");
            filterValue.gxTpr_Value = GxXml.Text( item, "Value");
            filterValue.gxTpr_Valueto = GxXml.Text( item, "ValueTo");
            gxTv_SdtWWPGridState_Filtervalues.Add(filterValue, 0);
         }
         // The loop walks DynamicFilter elements under DynamicFilters the same way, one item per
         // element.
         foreach ( XElement item in root.Elements("DynamicFilters").Elements("DynamicFilter") )
         {
            SdtWWPGridState_DynamicFilter dynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            dynamicFilter.gxTpr_Selected = GxXml.Text( item, "Selected");
            // Unlike the other fields, the operator is parsed as a number and kept as a short
            // code.
            dynamicFilter.gxTpr_Operator = (short)(NumberUtil.Val( GxXml.Text( item, "Operator"), "."));
            dynamicFilter.gxTpr_Value = GxXml.Text( item, "Value");
            dynamicFilter.gxTpr_Valueto = GxXml.Text( item, "ValueTo");
            gxTv_SdtWWPGridState_Dynamicfilters.Add(dynamicFilter, 0);
         }
         return true;
      }

      public short gxTpr_Orderedby
      {
         get { return gxTv_SdtWWPGridState_Orderedby; }
      }

      public bool gxTpr_Ordereddsc
      {
         get { return gxTv_SdtWWPGridState_Ordereddsc; }
      }

      /// <summary>
      /// The collection itself is returned, so a caller's changes alter this state until the next
      /// FromXml clears it.
      /// </summary>
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get { return gxTv_SdtWWPGridState_Filtervalues; }
      }

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get { return gxTv_SdtWWPGridState_Dynamicfilters; }
      }

      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>() ;
      protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>() ;
      /// <summary>
      /// The context is passed to every item this object builds, though the item constructors do
      /// not keep it.
      /// </summary>
      protected IGxContext context ;
   }

   /// <summary>A column filter of the grid state: its name, value and upper value.</summary>
   public class SdtWWPGridState_FilterValue
   {
      public SdtWWPGridState_FilterValue( IGxContext context )
      {
      }

      /// <summary>
      /// Each text field starts as "", so an item built but never filled has no null values.
      /// </summary>
      public String gxTpr_Name { get; set; } = "";
      public String gxTpr_Value { get; set; } = "";
      public String gxTpr_Valueto { get; set; } = "";
   }

   /// <summary>A dynamic filter of the grid state: selector, operator, value and upper value.</summary>
   public class SdtWWPGridState_DynamicFilter
   {
      public SdtWWPGridState_DynamicFilter( IGxContext context )
      {
      }

      public String gxTpr_Selected { get; set; } = "";
      public short gxTpr_Operator { get; set; }
      public String gxTpr_Value { get; set; } = "";
      public String gxTpr_Valueto { get; set; } = "";
   }

}
