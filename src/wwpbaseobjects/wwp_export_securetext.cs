using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Text that a spreadsheet would run as a formula (one starting with =, +, - or @) gets a
   /// leading apostrophe, which makes it plain text there; other text is returned unchanged.
   /// </summary>
   public class wwp_export_securetext
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_Text ,
                           out String aP1_SecureText )
      {
         aP1_SecureText = aP0_Text;
         if ( StringUtil.Len( aP0_Text) > 0 && "=+-@".IndexOf(aP0_Text[0]) >= 0 )
         {
            aP1_SecureText = "'" + aP0_Text;
         }
      }

      private IGxContext context ;
   }

}
