/*
 * Holds a user's id and name and converts them to and from XML: ToXml writes a WWPContext element
 * with UserId and UserName children, and FromXml reads those two children back from whatever root
 * it parses.
 */
using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>The signed-in user of the session, kept there as XML by loadwwpcontext.</summary>
   public class SdtWWPContext
   {
      public SdtWWPContext( IGxContext context )
      {
      }

      public bool FromXml( String sXML ,
                           object Messages ,
                           String sName ,
                           String sNameSpace )
      {
         XElement root = GxXml.Parse(sXML);
         // When parsing yields no root, it returns false before touching either field, so the
         // current values stay.
         if ( root == null )
         {
            return false;
         }
         gxTpr_Userid = GxXml.Text( root, "UserId");
         gxTpr_Username = GxXml.Text( root, "UserName");
         return true;
      }

      public String ToXml( )
      {
         return new XElement("WWPContext", new XElement("UserId", gxTpr_Userid), new XElement("UserName", gxTpr_Username)).ToString();
      }

      public String gxTpr_Userid { get; set; } = "";
      public String gxTpr_Username { get; set; } = "";
   }

}
