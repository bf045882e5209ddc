/*
 * Copies visibility and order from the saved columns onto the current ones, matching them by name
 * with StringUtil.StrCmp; the saved selector is only read, and the column objects of the second
 * argument are changed in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Applies the saved layout (first argument) to the columns (second argument): each column that
   /// the layout names takes its visibility and order; the others keep theirs.
   /// </summary>
   public class wwp_columnselector_updatecolumns
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelectorSaved ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         AV8i = 1;
         while ( AV8i <= aP1_ColumnsSelector.gxTpr_Columns.Count )
         {
            AV10Column = ((SdtWWPColumnsSelector_Column)aP1_ColumnsSelector.gxTpr_Columns.Item(AV8i));
            // The loops run from 1 to Count. Every saved column is scanned without stopping at a
            // match, so when the saved list names a column twice, the later entry wins.
            AV9j = 1;
            while ( AV9j <= aP0_ColumnsSelectorSaved.gxTpr_Columns.Count )
            {
               AV11SavedColumn = ((SdtWWPColumnsSelector_Column)aP0_ColumnsSelectorSaved.gxTpr_Columns.Item(AV9j));
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  // Saved columns with no current match are ignored, and no column is added or
                  // removed.
                  AV10Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  AV10Column.gxTpr_Order = AV11SavedColumn.gxTpr_Order;
               }
               AV9j = (int)(AV9j+1);
            }
            AV8i = (int)(AV8i+1);
         }
      }

      private IGxContext context ;
      private int AV8i ;
      private int AV9j ;
      private SdtWWPColumnsSelector_Column AV10Column ;
      private SdtWWPColumnsSelector_Column AV11SavedColumn ;
   }

}
