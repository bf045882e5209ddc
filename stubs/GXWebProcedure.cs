// Replacement of the GeneXus .NET runtime (not served by any registry here): the base of a web
// procedure as an ASP.NET IHttpHandler, the session keys and their encryption, and the HTTP
// response wrapper, with only the members this program calls.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXWebProcedure : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      private string[] positionalParameters;
      private int nextParameter;

      public bool IsReusable
      {
         get { return false; }
      }

      /// <summary>Binds the request to this procedure's context and runs it.</summary>
      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         webExecute();
      }

      public abstract void webExecute( );

      public virtual void initialize( )
      {
      }

      /// <summary>Nothing is held at this level; it may run any number of times.</summary>
      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// The next of the comma-separated positional parameters of the query string ("?a,b"), ""
      /// when there are no more.
      /// </summary>
      protected string GetNextPar( )
      {
         if ( positionalParameters == null )
         {
            string query = context.HttpContext?.Request.Url.Query ?? "";
            positionalParameters = query.Length > 1 ? query.Substring(1).Split(',') : new string[0];
         }
         if ( nextParameter < positionalParameters.Length )
         {
            return HttpUtility.UrlDecode(positionalParameters[nextParameter++]);
         }
         return "";
      }

      /// <summary>A procedure writes data, not a page, so it never emits script.</summary>
      protected bool isJsOutputEnabled( )
      {
         return false;
      }

      /// <summary>Runs the callback on a background thread and returns at once.</summary>
      protected void Submit( WaitCallback callback, object state )
      {
         ThreadPool.QueueUserWorkItem(callback, state);
      }

      /// <summary>
      /// There is no program to leave here: a request ends when ProcessRequest returns and a
      /// submitted run when its thread does.
      /// </summary>
      protected void ExitApp( )
      {
      }

      /// <summary>AES encryption of the text under the key, as base64 (IV first).</summary>
      protected string Encrypt64( string value, string key )
      {
         using ( Aes aes = NewAes(key) )
         using ( ICryptoTransform encryptor = aes.CreateEncryptor() )
         {
            byte[] plain = Encoding.UTF8.GetBytes(value);
            byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            byte[] result = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(result, 0);
            cipher.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
         }
      }

      /// <summary>The text that Encrypt64 encrypted under the same key; "" for anything else.</summary>
      protected string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String(value);
            using ( Aes aes = NewAes(key) )
            {
               byte[] iv = new byte[16];
               Array.Copy(data, iv, 16);
               aes.IV = iv;
               using ( ICryptoTransform decryptor = aes.CreateDecryptor() )
               {
                  return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
               }
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
         {
            return "";
         }
      }

      private static Aes NewAes( string key )
      {
         Aes aes = Aes.Create();
         using ( SHA256 sha = SHA256.Create() )
         {
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
         }
         return aes;
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>The keys of the session cookie, from the settings Crypto.EncryptionKey and Crypto.ServerKey.</summary>
   public static class Crypto
   {
      private static readonly string EncryptionKey = ConfigurationManager.AppSettings["Crypto.EncryptionKey"];
      private static readonly string ServerKey = ConfigurationManager.AppSettings["Crypto.ServerKey"];

      public static string GetEncryptionKey( )
      {
         return EncryptionKey;
      }

      public static string GetServerKey( )
      {
         return ServerKey;
      }
   }
}

namespace GeneXus.Http.Server
{
   /// <summary>The response of the context's request; without a request there is nothing to send.</summary>
   public class GxHttpResponse
   {
      private readonly IGxContext context;

      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( string name, string value )
      {
         context.HttpContext?.Response.AppendHeader(name, value);
      }

      /// <summary>Sends the file as the response body.</summary>
      public void AddFile( string fileName )
      {
         context.HttpContext?.Response.TransmitFile(fileName);
      }

      public void AddString( string value )
      {
         context.HttpContext?.Response.Write(value);
      }
   }
}

// The program imports these two namespaces but calls nothing in them; each holds only an empty
// marker type so that the using directives compile.
namespace GeneXus.Resources
{
   internal static class NamespaceMarker
   {
   }
}

namespace GeneXus.Http.Client
{
   internal static class NamespaceMarker
   {
   }
}
