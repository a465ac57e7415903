// Stand-in for the GeneXus .NET runtime (GxClasses): the context of one request to a web object
// (request, response, cookies, output, messages, data stores and their transaction).
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class GxContext
   {
      public HttpContext HttpContext;
      public msglist GX_msglist = new msglist();
      public LocalUtil localUtil = new LocalUtil();
      public int wbHandled;
      public int wbGlbDoneStart;
      public int nUserReturn;
      public string wjLoc = "";
      public bool AjaxEventMode;
      public Dictionary<string, object> AjaxForm;
      public Dictionary<string, string> AjaxValues = new Dictionary<string, string>();
      public Dictionary<string, Dictionary<string, string>> AjaxProps = new Dictionary<string, Dictionary<string, string>>();
      public Dictionary<string, string> AjaxHiddens = new Dictionary<string, string>();
      public bool OutputEnabled = true;
      public StringBuilder Output = new StringBuilder();
      string theme = "";
      readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();

      public void SetDefaultTheme( string name )
      {
         theme = name;
      }

      public string GetTheme( )
      {
         return theme;
      }

      public bool isSpaRequest( )
      {
         // Always false in this stub, whereas the runtime's GxContext inspects the request to
         // detect a single-page-application call.
         return false;
      }

      public bool isAjaxRequest( )
      {
         return AjaxEventMode;
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      public string GetCookie( string name )
      {
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public string GetMessage( string id, string arg )
      {
         return GetMessage( id, new object[] { arg });
      }

      public string GetMessage( string id, object[] args )
      {
         string text = Messages.Get( id);
         for ( int i = 0; i < args.Length; i++ )
            text = text.Replace( "%" + (i + 1), Convert.ToString( args[i]));
         return text;
      }

      public IGxDataStore GetDataStore( string name )
      {
         GxDataStore ds;
         if ( ! dataStores.TryGetValue( name, out ds) )
            dataStores[name] = ds = new GxDataStore( name);
         return ds;
      }

      public void CommitDataStores( string name, IDataStoreProvider provider )
      {
         foreach ( GxDataStore ds in dataStores.Values )
            ds.Commit();
      }

      public void RollbackDataStores( string name, IDataStoreProvider provider )
      {
         foreach ( GxDataStore ds in dataStores.Values )
            ds.Rollback();
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in dataStores.Values )
            ds.Close();
      }

      public void WriteHtmlText( string text )
      {
         if ( OutputEnabled && ! AjaxEventMode )
            Output.Append( text);
      }

      public void WriteHtmlTextNl( string text )
      {
         WriteHtmlText( text + "\n");
      }

      public void SendWebValue( string text )
      {
         WriteHtmlText( GeneXus.Http.GxWebStd.Encode( text));
      }

      public void skipLines( int lines )
      {
         WriteHtmlText( "\n");
      }

      public void CloseHtmlHeader( )
      {
         WriteHtmlTextNl( "</head>");
      }

      public void AddJavascriptSource( string file, string query, bool userFile, bool async )
      {
         WriteHtmlTextNl( "<script src=\"" + file + query + "\"></script>");
      }

      public int GetBrowserType( )
      {
         // Always 0 in this stub, whereas the runtime works out the browser type from the
         // request's user agent.
         return 0;
      }

      public string GetBrowserVersion( )
      {
         return "";
      }

      public string GetBuildNumber( int build )
      {
         return build.ToString();
      }

      public string BuildHTMLColor( int color )
      {
         return "#" + color.ToString( "X6");
      }

      public string convertURL( string url )
      {
         return url;
      }
   }

   // The message list of a request: what the error viewer and an ajax answer show.
   public class msglist
   {
      public int DisplayMode;
      public readonly List<string[]> Items = new List<string[]>();

      public void addItem( string text, int type, string att, bool onlyOnce = false )
      {
         addItem( text, "", type, att, onlyOnce);
      }

      public void addItem( string text, string id, int type, string att, bool onlyOnce = false )
      {
         Items.Add( new string[] { id, text, type.ToString(), att });
      }
   }
}
