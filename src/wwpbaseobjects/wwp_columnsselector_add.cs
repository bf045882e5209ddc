using System;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column with its name, display name and visibility; its Order is the count of
   /// columns after it is added. The selector keeps no more than these, so the second and last
   /// text arguments are not used.
   /// </summary>
   public class wwp_columnsselector_add
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           String aP1_ColumnName ,
                           String aP2_ColumnFilter ,
                           String aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           String aP5_Category )
      {
         AV8Column = new SdtWWPColumnsSelector_Column(context);
         AV8Column.gxTpr_Columnname = aP1_ColumnName;
         AV8Column.gxTpr_Displayname = aP3_DisplayName;
         AV8Column.gxTpr_Isvisible = aP4_IsVisible;
         AV8Column.gxTpr_Order = (short)(aP0_ColumnsSelector.gxTpr_Columns.Count+1);
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8Column, 0);
      }

      private IGxContext context ;
      private SdtWWPColumnsSelector_Column AV8Column ;
   }

}
