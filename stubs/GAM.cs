// Stand-in for the GAM sign-in and permission service, which is not rebuilt here: the signed-in
// user and the functionality keys granted to that user come from the settings GAM.UserId,
// GAM.UserName and GAM.Functionalities (comma-separated).
using System;
using System.Configuration;
using System.Linq;

namespace GeneXus.Security
{
   public static class GAMStandIn
   {
      public static string UserId = ConfigurationManager.AppSettings["GAM.UserId"] ?? "";
      public static string UserName = ConfigurationManager.AppSettings["GAM.UserName"] ?? "";
      public static string[] Functionalities = (ConfigurationManager.AppSettings["GAM.Functionalities"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(key => key.Trim()).ToArray();

      /// <summary>Yes only for a signed-in user granted the key.</summary>
      public static bool IsAuthorizedByFunctionalityKey( string key )
      {
         return UserId != "" && Functionalities.Contains(key);
      }
   }
}
