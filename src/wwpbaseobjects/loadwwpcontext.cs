using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Security;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The WWPContext kept in the session; the first time, one is built for the signed-in user and
   /// kept there.
   /// </summary>
   public class loadwwpcontext
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         AV8Session = context.GetSession();
         aP0_WWPContext = new SdtWWPContext(context);
         if ( ! aP0_WWPContext.FromXml(AV8Session.Get("WWPContext"), null, "", "") )
         {
            aP0_WWPContext.gxTpr_Userid = GAMStandIn.UserId;
            aP0_WWPContext.gxTpr_Username = GAMStandIn.UserName;
            AV8Session.Set("WWPContext", aP0_WWPContext.ToXml());
         }
      }

      private IGxContext context ;
      private IGxSession AV8Session ;
   }

}
