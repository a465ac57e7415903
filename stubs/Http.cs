// Stand-in for the GeneXus .NET runtime (GxClasses): the web object base (IHttpHandler) with its
// page cycle and the ajax event call that setEventMetadata drives, the plain master page, the web
// form and the HTML writers of the generated Draw.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      protected bool IsMain;
      protected GXMasterPage MasterPageObj = new GXMasterPage();
      readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();
      string[] webParms;
      int webParm;
      bool jsOutput = true;

      public bool IsReusable
      {
         get { return false; }
      }

      public msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html; charset=utf-8";
         webExecute();
         if ( context.AjaxEventMode )
            webAjaxEvent();
      }

      public abstract void webExecute( );
      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      public virtual void InitializeDynEvents( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }
      public virtual void initialize_properties( ) { }
      public virtual void RenderHtmlHeaders( ) { }
      public virtual void RenderHtmlOpenForm( ) { }
      public virtual void RenderHtmlContent( ) { }
      public virtual void RenderHtmlCloseForm( ) { }
      public virtual short ExecuteStartEvent( ) { return 0; }
      public virtual void DispatchEvents( ) { }
      public virtual bool HasEnterEvent( ) { return false; }
      public virtual GXWebForm GetForm( ) { return null; }
      public virtual String GetSelfLink( ) { return ""; }
      public virtual String GetPgmname( ) { return ""; }
      public virtual String GetPgmdesc( ) { return ""; }

      // The URL parameters of the request: pctable_poliza.aspx?first,second,...
      public string GetFirstPar( string name )
      {
         string query = context.HttpContext.Request.Url.Query.TrimStart( '?');
         webParms = query.Length == 0 ? new string[0] : query.Split( ',').Select( HttpUtility.UrlDecode).ToArray();
         webParm = 0;
         return GetNextPar();
      }

      public string GetNextPar( )
      {
         return webParm < webParms.Length ? webParms[webParm++] : "";
      }

      // A posted value: the ajax call's form where it carries one, else the last value of that name.
      public string cgiGet( string name )
      {
         object value;
         if ( context.AjaxForm != null )
            return context.AjaxForm.TryGetValue( name, out value) ? Convert.ToString( value, CultureInfo.InvariantCulture) : "";
         string[] values = context.HttpContext.Request.Form.GetValues( name);
         return values == null ? "" : values[values.Length - 1];
      }

      public void AssignAttri( string prefix, bool sendAjax, string name, string value )
      {
         if ( context.AjaxEventMode )
            context.AjaxValues[name] = value;
      }

      public void AssignProp( string prefix, bool sendAjax, string control, string property, string value, bool sendToClient )
      {
         if ( ! context.AjaxEventMode )
            return;
         if ( ! context.AjaxProps.ContainsKey( control) )
            context.AjaxProps[control] = new Dictionary<string, string>();
         context.AjaxProps[control][property] = value;
      }

      public void setEventMetadata( string eventName, string metadata )
      {
         string before;
         eventMetadata[eventName] = ( eventMetadata.TryGetValue( eventName, out before) ? before : "") + metadata;
      }

      public void setAjaxEventMode( )
      {
         context.AjaxEventMode = true;
      }

      public bool isAjaxCallMode( )
      {
         return context.AjaxEventMode;
      }

      public void enableOutput( )
      {
         context.OutputEnabled = true;
      }

      public void disableOutput( )
      {
         context.OutputEnabled = false;
      }

      public bool isOutputEnabled( )
      {
         return context.OutputEnabled;
      }

      public void enableJsOutput( )
      {
         jsOutput = true;
      }

      public void disableJsOutput( )
      {
         jsOutput = false;
      }

      public bool isJsOutputEnabled( )
      {
         return jsOutput;
      }

      public string Decrypt64( string value, string key )
      {
         return GeneXus.Encryption.Crypto.Decrypt64( value, key);
      }

      public string formatLink( string link )
      {
         return link;
      }

      public void AddStyleSheetFile( string file, string query, bool isGxFile )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + file + query + "\"/>");
      }

      public void AddThemeStyleSheetFile( string prefix, string file, string query )
      {
         AddStyleSheetFile( prefix + file, query, false);
      }

      public string GetCacheInvalidationToken( )
      {
         return GetType().Assembly.GetName().Version.ToString();
      }

      // The client state that GeneXus's scripts keep; this page runs without them, so none is sent.
      public void SendAjaxEncryptionKey( ) { }
      public void SendSecurityToken( string prefix ) { }
      public void SendComponentObjects( ) { }
      public void SendServerCommands( ) { }
      public void SendState( ) { }

      public void flushBuffer( )
      {
         context.HttpContext.Response.Write( context.Output.ToString());
         context.Output.Clear();
      }

      // An ajax event: {"events":["NAME"],"parms":[...]} with one value for each iparm of the event
      // (the form's fields for postForm); the answer holds the oparms, properties, hiddens and messages.
      void webAjaxEvent( )
      {
         JavaScriptSerializer json = new JavaScriptSerializer();
         Dictionary<string, object> request = (Dictionary<string, object>)json.DeserializeObject( new StreamReader( context.HttpContext.Request.InputStream).ReadToEnd());
         object[] parms = request.ContainsKey( "parms") ? (object[])request["parms"] : new object[0];
         InitializeDynEvents();
         string metadata = eventMetadata[(string)( (object[])request["events"])[0]];
         int outputs = metadata.IndexOf( ",oparms:");
         List<Dictionary<string, string>> iparms = Entries( metadata.Substring( 0, outputs));
         for ( int i = 0; i < iparms.Count && i < parms.Length; i++ )
         {
            if ( iparms[i].ContainsKey( "postForm") )
               context.AjaxForm = (Dictionary<string, object>)parms[i];
            else if ( iparms[i].ContainsKey( "av") )
               SetAttribute( iparms[i]["av"], Convert.ToString( parms[i], CultureInfo.InvariantCulture));
         }
         context.AjaxValues.Clear();
         context.AjaxProps.Clear();
         context.AjaxHiddens.Clear();
         GX_msglist.Items.Clear();
         GetType().GetMethod( Regex.Match( metadata, "handler:'(\\w+)'").Groups[1].Value).Invoke( this, null);
         Dictionary<string, string> values = new Dictionary<string, string>();
         foreach ( Dictionary<string, string> oparm in Entries( metadata.Substring( outputs)) )
         {
            string value;
            FieldInfo field = oparm.ContainsKey( "av") ? Field( oparm["av"]) : null;
            if ( field != null && field.FieldType != typeof( GXCombobox) && ! context.AjaxHiddens.ContainsKey( oparm["av"]) )
               values[oparm["av"]] = context.AjaxValues.TryGetValue( oparm["av"], out value) ? value : Convert.ToString( field.GetValue( this), CultureInfo.InvariantCulture);
         }
         context.HttpContext.Response.ContentType = "application/json; charset=utf-8";
         context.HttpContext.Response.Write( json.Serialize( new Dictionary<string, object> {
            { "gxValues", values }, { "gxProps", context.AjaxProps }, { "gxHiddens", context.AjaxHiddens },
            { "gxMessages", GX_msglist.Items.Select( m => new Dictionary<string, string> { { "id", m[0] }, { "text", m[1] }, { "type", m[2] }, { "att", m[3] } }) } }));
         cleanup();
      }

      static List<Dictionary<string, string>> Entries( string metadata )
      {
         return Regex.Matches( metadata, "\\{([^{}]*)\\}").Cast<Match>().Select( entry => Regex.Matches( entry.Groups[1].Value, "(\\w+):(?:'([^']*)'|(\\w+))").Cast<Match>()
            .ToDictionary( m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value)).ToList();
      }

      FieldInfo Field( string name )
      {
         return GetType().GetField( name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      }

      void SetAttribute( string name, string value )
      {
         FieldInfo field = Field( name);
         if ( field.FieldType == typeof( GXCombobox) )
            ( (GXCombobox)field.GetValue( this)).CurrentValue = value;
         else if ( field.FieldType == typeof( string) )
            field.SetValue( this, value);
         else if ( field.FieldType == typeof( DateTime) )
            field.SetValue( this, context.localUtil.CToT( value));
         else
            field.SetValue( this, Convert.ChangeType( NumberUtil.Val( value, "."), field.FieldType));
      }
   }

   // The plain master page: it runs the page cycle of its data area and frames its HTML.
   public class GXMasterPage
   {
      GXDataArea dataArea;

      public void setDataArea( GXDataArea dataArea, bool isInternal )
      {
         this.dataArea = dataArea;
      }

      public void master_styles( ) { }

      public void webExecute( )
      {
         GxContext context = dataArea.context;
         dataArea.ExecuteStartEvent();
         if ( StringUtil.StrCmp( context.GetRequestMethod(), "POST") == 0 && context.wbHandled == 0 )
            dataArea.DispatchEvents();
         dataArea.RenderHtmlHeaders();
         dataArea.RenderHtmlOpenForm();
         dataArea.RenderHtmlContent();
         dataArea.RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>");
         context.WriteHtmlTextNl( "</html>");
      }
   }

   public class GxStringCollection : List<string>
   {
      public string Item( int index )
      {
         return this[index - 1];
      }
   }

   public class GXWebForm
   {
      public string Headerrawhtml = "";
      public string Background = "";
      public int Textcolor;
      public int Backcolor;
      public string Caption = "";
      public string Internalname = "";
      public string Class = "";
      public GxStringCollection Meta = new GxStringCollection();
      public GxStringCollection Metaequiv = new GxStringCollection();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
   }

   // The HTML of the controls that Draw writes; in an ajax call only the hidden fields count.
   public class GxWebStd
   {
      // Escapes the markup characters only, so that the page keeps its accented text as UTF-8.
      public static string Encode( string text )
      {
         return ( text ?? "").Replace( "&", "&amp;").Replace( "<", "&lt;").Replace( ">", "&gt;").Replace( "\"", "&quot;");
      }

      static string Attr( string name, string value )
      {
         return " " + name + "=\"" + Encode( value) + "\"";
      }

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         if ( context.AjaxEventMode )
            context.AjaxHiddens[name] = value;
         else
            context.WriteHtmlTextNl( "<input type=\"hidden\"" + Attr( "name", name) + Attr( "id", name) + Attr( "value", value) + "/>");
      }

      public static void gx_html_headers( GxContext context, int version, string icon, string description, GxStringCollection meta, GxStringCollection metaequiv, bool addCharset )
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html>");
         context.WriteHtmlTextNl( "<html>");
         context.WriteHtmlTextNl( "<head>");
         if ( addCharset )
            context.WriteHtmlTextNl( "<meta charset=\"utf-8\"/>");
         foreach ( string item in meta )
            context.WriteHtmlTextNl( "<meta" + Attr( "name", item) + "/>");
      }

      public static void ClassAttribute( GxContext context, string cls )
      {
         context.WriteHtmlText( Attr( "class", cls));
      }

      public static void gx_div_start( GxContext context, string id, int visible, string cls )
      {
         context.WriteHtmlTextNl( "<div" + ( id.Length > 0 ? Attr( "id", id) : "") + Attr( "class", cls) + ( visible == 0 ? " style=\"display:none\"" : "") + ">");
      }

      public static void gx_div_end( GxContext context )
      {
         context.WriteHtmlTextNl( "</div>");
      }

      public static void gx_msg_list( GxContext context, int displayMode, string cls )
      {
         context.WriteHtmlTextNl( "<div id=\"gxErrorViewer\"" + Attr( "class", cls) + ">");
         foreach ( string[] item in context.GX_msglist.Items )
            context.WriteHtmlTextNl( "<div" + Attr( "class", item[2] == "1" ? "gx-error-message" : "gx-warning-message") + Attr( "data-gx-att", item[3]) + ">" + Encode( item[1]) + "</div>");
         context.WriteHtmlTextNl( "</div>");
      }

      public static void gx_label_ctrl( GxContext context, string id, string caption, string cls )
      {
         context.WriteHtmlTextNl( "<span" + Attr( "id", id) + Attr( "class", cls) + ">" + Encode( caption) + "</span>");
      }

      public static void gx_label_element( GxContext context, string forId, string caption, string cls )
      {
         context.WriteHtmlTextNl( "<label" + Attr( "for", forId) + Attr( "class", cls) + ">" + Encode( caption) + "</label>");
      }

      static void ReadOnly( GxContext context, string id, string value, string cls )
      {
         context.WriteHtmlTextNl( "<span" + Attr( "id", "span_" + id) + Attr( "class", "Readonly" + cls) + ">" + Encode( value) + "</span>");
      }

      public static void gx_single_line_edit( GxContext context, string id, string value, int length, int enabled, string jsonclick, string cls, string style )
      {
         if ( enabled == 0 )
            ReadOnly( context, id, value, cls);
         else
            context.WriteHtmlTextNl( "<input type=\"text\"" + Attr( "id", id) + Attr( "name", id) + Attr( "value", value) + Attr( "size", length.ToString()) + Attr( "maxlength", length.ToString()) + Attr( "class", cls) + Attr( "style", style) + "/>");
      }

      public static void gx_html_textarea( GxContext context, string id, string value, int enabled, int columns, int rows, int maxLength, string cls, string style )
      {
         if ( enabled == 0 )
            ReadOnly( context, id, value, cls);
         else
            context.WriteHtmlTextNl( "<textarea" + Attr( "id", id) + Attr( "name", id) + Attr( "cols", columns.ToString()) + Attr( "rows", rows.ToString()) + Attr( "maxlength", maxLength.ToString()) + Attr( "class", cls) + Attr( "style", style) + ">" + Encode( value) + "</textarea>");
      }

      public static void gx_checkbox_ctrl( GxContext context, string id, string value, string checkedValue, int enabled, string cls, string style )
      {
         context.WriteHtmlTextNl( "<input type=\"checkbox\"" + Attr( "id", id) + Attr( "name", id) + Attr( "value", checkedValue) + ( StringUtil.StrCmp( value, checkedValue) == 0 ? " checked" : "") + ( enabled == 0 ? " disabled" : "") + Attr( "class", cls) + Attr( "style", style) + "/>");
      }

      public static void gx_combobox_ctrl1( GxContext context, GXCombobox combo, string id, string value, int enabled, string jsonclick, string cls, string style )
      {
         context.WriteHtmlTextNl( "<select" + Attr( "id", id) + Attr( "name", id) + ( enabled == 0 ? " disabled" : "") + Attr( "class", cls) + Attr( "style", style) + ">");
         foreach ( KeyValuePair<string, string> item in combo.Items )
            context.WriteHtmlTextNl( "<option" + Attr( "value", item.Key) + ( StringUtil.StrCmp( item.Key, value) == 0 ? " selected" : "") + ">" + Encode( item.Value) + "</option>");
         context.WriteHtmlTextNl( "</select>");
      }

      // A button posts its event (the E<NAME>. of eventSpec) as _EventName, as a page does with no script.
      public static void gx_button_ctrl( GxContext context, string id, string caption, string jsonclick, int visible, int enabled, string eventSpec, string buttonType, string cls, string style )
      {
         if ( visible == 0 )
            return;
         // This stub drops jsonclick, so a button only posts the form; GeneXus writes jsonclick as
         // the button's client-side click script.
         context.WriteHtmlTextNl( "<button" + Attr( "type", buttonType) + Attr( "id", id) + Attr( "name", "_EventName") + Attr( "value", Regex.Match( eventSpec, "E\\w+\\.").Value) + ( enabled == 0 ? " disabled" : "") + Attr( "class", cls) + Attr( "style", style) + ">" + Encode( caption) + "</button>");
      }
   }
}
