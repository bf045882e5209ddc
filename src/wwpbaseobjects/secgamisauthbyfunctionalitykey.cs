using System;
using GeneXus.Application;
using GeneXus.Security;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Whether the signed-in user holds the functionality key, as the sign-in service (the GAM
   /// stand-in) answers.
   /// </summary>
   public class secgamisauthbyfunctionalitykey
   {
      public secgamisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         aP1_IsAuthorized = GAMStandIn.IsAuthorizedByFunctionalityKey(aP0_FunctionalityKey);
      }

      private IGxContext context ;
   }

}
