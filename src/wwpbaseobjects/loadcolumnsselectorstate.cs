using System;
using GeneXus.Application;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns layout that the signed-in user saved under the key, "" when none. Grid states
   /// and layouts are kept in the same table, so the lookup is loadgridstate's.
   /// </summary>
   public class loadcolumnsselectorstate
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_StateKey ,
                           out String aP1_StateValue )
      {
         aP1_StateValue = new loadgridstate(context ).executeUdp( aP0_StateKey);
      }

      private IGxContext context ;
   }

}
