// Replacement of the GeneXus .NET runtime (not served by any registry here): the context that a
// procedure runs in, over the current System.Web HttpContext (none for a submitted run), with only
// the members this program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Http;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short Gx_err { get; set; }
      void SetDefaultTheme( string theme );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, bool secure );
      bool GetHttpSecure( );
      IGxSession GetSession( );
      string GetPhysicalPath( );
      void AddDataStore( IGxDataStore dataStore );
      IGxDataStore GetDataStore( string name );
      void CloseConnections( );
      bool WillRedirect( );
      void Redirect( string url );
      bool isAjaxRequest( );
      void SetSubmitInitialConfig( IGxContext submitter );
   }

   public class GxContext : IGxContext
   {
      private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
      private readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();
      private GxWebSession localSession;

      public HttpContext HttpContext { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public string wjLoc { get; set; } = "";
      public short nUserReturn { get; set; }
      public short Gx_err { get; set; }
      public string Theme { get; private set; } = "";
      /// <summary>
      /// The application folder. When not set, the folder of the hosting web application, else the
      /// folder of the running program.
      /// </summary>
      public string PhysicalPath { get; set; }

      public void SetDefaultTheme( string theme )
      {
         Theme = theme;
      }

      /// <summary>
      /// A cookie set during this request is seen at once; otherwise the request's cookie, "" when none.
      /// </summary>
      public string GetCookie( string name )
      {
         if ( cookiesSet.TryGetValue(name, out string value) )
         {
            return value;
         }
         return HttpContext?.Request.Cookies[name]?.Value ?? "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, bool secure )
      {
         cookiesSet[name] = value;
         if ( HttpContext != null )
         {
            HttpCookie cookie = new HttpCookie(name, value) { Secure = secure, HttpOnly = true };
            if ( ! String.IsNullOrEmpty(path) ) cookie.Path = path;
            if ( ! String.IsNullOrEmpty(domain) ) cookie.Domain = domain;
            if ( expires != DateTime.MinValue ) cookie.Expires = expires;
            HttpContext.Response.Cookies.Add(cookie);
         }
         return 0;
      }

      public bool GetHttpSecure( )
      {
         return HttpContext != null && HttpContext.Request.IsSecureConnection;
      }

      /// <summary>
      /// The ASP.NET session of the request, else one kept in memory by this context.
      /// </summary>
      public IGxSession GetSession( )
      {
         if ( HttpContext?.Session != null )
         {
            return new GxWebSession(HttpContext.Session);
         }
         return localSession ?? (localSession = new GxWebSession(null));
      }

      public string GetPhysicalPath( )
      {
         return PhysicalPath ?? HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
      }

      public void AddDataStore( IGxDataStore dataStore )
      {
         dataStores[dataStore.Name] = dataStore;
      }

      /// <summary>The data store of that name, null when none was loaded.</summary>
      public IGxDataStore GetDataStore( string name )
      {
         dataStores.TryGetValue(name, out IGxDataStore dataStore);
         return dataStore;
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      public bool WillRedirect( )
      {
         return ! String.IsNullOrEmpty(wjLoc);
      }

      public void Redirect( string url )
      {
         HttpContext?.Response.Redirect(url, false);
      }

      /// <summary>A request sent by script (XMLHttpRequest) rather than by browser navigation.</summary>
      public bool isAjaxRequest( )
      {
         return HttpContext != null && HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
      }

      /// <summary>
      /// Gives this fresh context what a run submitted from the other context needs: the same
      /// application folder and a copy of the session's values.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext submitter )
      {
         PhysicalPath = submitter.GetPhysicalPath();
         ((GxWebSession)GetSession()).CopyFrom((GxWebSession)submitter.GetSession());
      }
   }

   /// <summary>
   /// Date conversion both ways in the one format this program uses, code 2: dd/mm/yyyy. An empty
   /// date is DateTime.MinValue and is written as "".
   /// </summary>
   public class LocalUtil
   {
      public DateTime CToD( string value, int dateFormat )
      {
         DateTime date;
         if ( DateTime.TryParseExact((value ?? "").Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) )
         {
            return date;
         }
         return DateTime.MinValue;
      }

      public string DToC( DateTime date, int dateFormat, string separator )
      {
         if ( date == DateTime.MinValue )
         {
            return "";
         }
         return date.ToString("dd" + separator + "MM" + separator + "yyyy", CultureInfo.InvariantCulture);
      }
   }
}

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }

   /// <summary>Text values over the ASP.NET session, or in memory when there is no request.</summary>
   public class GxWebSession : IGxSession
   {
      private readonly HttpSessionState webSession;
      private readonly Dictionary<string, string> values = new Dictionary<string, string>();

      public GxWebSession( HttpSessionState webSession )
      {
         this.webSession = webSession;
      }

      public string Get( string key )
      {
         if ( webSession != null )
         {
            return webSession[key] as string ?? "";
         }
         return values.TryGetValue(key, out string value) ? value : "";
      }

      public void Set( string key, string value )
      {
         if ( webSession != null )
         {
            webSession[key] = value;
         }
         else
         {
            values[key] = value;
         }
      }

      internal void CopyFrom( GxWebSession other )
      {
         if ( other.webSession != null )
         {
            foreach ( string key in other.webSession.Keys )
            {
               Set(key, other.Get(key));
            }
         }
         foreach ( KeyValuePair<string, string> entry in other.values )
         {
            Set(entry.Key, entry.Value);
         }
      }
   }
}
