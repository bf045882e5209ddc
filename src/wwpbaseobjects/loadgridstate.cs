/*
 * Looks up one saved value for the signed-in user and a key. execute builds a data store provider
 * over the single cursor of loadgridstate__default, runs it with the user id and key, copies the
 * fetched column from the shared buffer into the output, and closes the cursor; executeUdp wraps
 * execute as a function.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The value that the signed-in user saved under the key (table UserState), "" when none.
   /// </summary>
   public class loadgridstate
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_StateKey ,
                           out String aP1_StateValue )
      {
         // The one-element array is the row buffer: getResults writes StateValue into element 0,
         // and execute reads it from there.
         P00C12_A3StateValue = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(),
            new Object[][] {
                new Object[] {
               P00C12_A3StateValue
               }
            }
         );
         aP1_StateValue = "";
         pr_default.execute(0, new Object[] {GAMStandIn.UserId, aP0_StateKey});
         // Status 101 means no row matched, so the output keeps the "" set just before; when
         // several rows match, only the first one fetched is used.
         if ( pr_default.getStatus(0) != 101 )
         {
            aP1_StateValue = P00C12_A3StateValue[0];
         }
         pr_default.close(0);
      }

      public String executeUdp( String aP0_StateKey )
      {
         execute(aP0_StateKey, out aP1_StateValue);
         return aP1_StateValue ;
      }

      private IGxContext context ;
      private IDataStoreProvider pr_default ;
      private String[] P00C12_A3StateValue ;
      private String aP1_StateValue ;
   }

   public class loadgridstate__default : DataStoreHelperBase
   {
      public override CursorDef[] getCursors( )
      {
         return new CursorDef[] {
             new CursorDef("P00C12", "SELECT StateValue FROM UserState WHERE UserId = :UserId and StateKey = :StateKey", new ParDef[] {
             new ParDef("UserId",GXType.VarChar) ,
             new ParDef("StateKey",GXType.VarChar)
             })
         };
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
