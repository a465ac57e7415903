// Drives the started program as a browser with no script does: reads the page's form, posts it
// with the clicked button's event, and reads the table through PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PctablePoliza.Tests
{
   /// <summary>
   /// A fetched page: its HTML, and the fields a browser with no script would post from its form,
   /// keyed by name.
   /// </summary>
   public class Page
   {
      public readonly string Html;
      public readonly Dictionary<string, string> Form = new Dictionary<string, string>();

      public Page( string html )
      {
         Html = html;
         // Disabled inputs are skipped, and so are checkboxes without " checked", so an unticked
         // box posts nothing. A later input of the same name overwrites an earlier one.
         foreach ( Match m in Regex.Matches( html, "<input type=\"(hidden|text|checkbox)\"([^>]*)>") )
         {
            string attributes = m.Groups[2].Value;
            if ( attributes.Contains( " disabled") || m.Groups[1].Value == "checkbox" && ! attributes.Contains( " checked") )
               continue;
            Form[Attribute( attributes, "name")] = Attribute( attributes, "value");
         }
         // The text is taken up to the first "<". This holds because the page writes "<" inside
         // text escaped, and the text is decoded here.
         foreach ( Match m in Regex.Matches( html, "<textarea[^>]* name=\"([^\"]*)\"[^>]*>([^<]*)</textarea>") )
            Form[m.Groups[1].Value] = WebUtility.HtmlDecode( m.Groups[2].Value);
         // A select posts its selected option. A disabled select, or one with no option marked
         // selected, is left out. Singleline lets the options span lines.
         foreach ( Match m in Regex.Matches( html, "<select[^>]* name=\"([^\"]*)\"([^>]*)>(.*?)</select>", RegexOptions.Singleline) )
         {
            Match selected = Regex.Match( m.Groups[3].Value, "<option value=\"([^\"]*)\" selected>");
            if ( ! m.Groups[2].Value.Contains( " disabled") && selected.Success )
               Form[m.Groups[1].Value] = WebUtility.HtmlDecode( selected.Groups[1].Value);
         }
      }

      static string Attribute( string attributes, string name )
      {
         // The leading space keeps a name such as "name" from matching inside another attribute.
         // An absent attribute gives "".
         return WebUtility.HtmlDecode( Regex.Match( attributes, " " + name + "=\"([^\"]*)\"").Groups[1].Value);
      }

      public string Mode
      {
         // Throws when the page has no Mode field.
         get { return Form["Mode"]; }
      }

      public string[] Messages
      {
         // The lazy match ends at the first line that starts with "</div>", the viewer's closing
         // tag. Each message div starts its own line with "<div", so none of them ends the match
         // early.
         get { return Regex.Matches( Regex.Match( Html, "<div id=\"gxErrorViewer\".*?\n</div>", RegexOptions.Singleline).Value, "message\" data-gx-att=\"[^\"]*\">([^<]*)<").Cast<Match>().Select( m => WebUtility.HtmlDecode( m.Groups[1].Value)).ToArray(); }
      }

      // The shown value of a field: its input, or its read-only text.
      public string Shown( string field )
      {
         // A disabled field is drawn as a span with id span_<field>, so that span's text wins.
         // Otherwise the posted value is used, which throws for an unknown field.
         Match span = Regex.Match( Html, "id=\"span_" + field + "\"[^>]*>([^<]*)<");
         return span.Success ? WebUtility.HtmlDecode( span.Groups[1].Value) : Form[field];
      }
   }

   public static class Browser
   {
      public static readonly string Url = Environment.GetEnvironmentVariable( "PCTABLE_POLIZA_URL") ?? "http://127.0.0.1:8080/pctable_poliza.aspx";
      static readonly HttpClient client = new HttpClient();

      public static Page Get( string query = "" )
      {
         return new Page( client.GetStringAsync( Url + query).Result);
      }

      // Posts the page's form with the values given changed, as the button of that event does.
      public static Page Click( Page page, string eventName, params string[] changes )
      {
         // Changes come in name and value pairs. A changed field is dropped and added again, and a
         // null value only drops it, so ("Mode", null) posts no Mode. An odd count throws.
         List<KeyValuePair<string, string>> form = new Dictionary<string, string>( page.Form).ToList();
         for ( int i = 0; i < changes.Length; i += 2 )
         {
            form.RemoveAll( field => field.Key == changes[i]);
            if ( changes[i + 1] != null )
               form.Add( new KeyValuePair<string, string>( changes[i], changes[i + 1]));
         }
         form.Add( new KeyValuePair<string, string>( "_EventName", "E" + eventName + "."));
         HttpResponseMessage response = client.PostAsync( Url, new FormUrlEncodedContent( form)).Result;
         // A failing status ends the test here, instead of being parsed as a page.
         Assert.Equal( HttpStatusCode.OK, response.StatusCode);
         return new Page( response.Content.ReadAsStringAsync().Result);
      }

      // An ajax event as GeneXus's client calls it: its name and one value for each iparm.
      public static Dictionary<string, object> Ajax( string eventName, params object[] parms )
      {
         JavaScriptSerializer json = new JavaScriptSerializer();
         // Posts {"events":[name],"parms":[...]} as JSON and returns the answer parsed into nested
         // dictionaries and object arrays.
         string body = json.Serialize( new Dictionary<string, object> { { "events", new[] { eventName } }, { "parms", parms } });
         HttpResponseMessage response = client.PostAsync( Url + "?gxajaxEvt", new StringContent( body, Encoding.UTF8, "application/json")).Result;
         return (Dictionary<string, object>)json.DeserializeObject( response.Content.ReadAsStringAsync().Result);
      }
   }

   public static class Table
   {
      const string Connection = "Host=localhost;Database=sc3;Username=pctable_poliza;Password=pctable_poliza";

      public static object Scalar( string sql )
      {
         // Each call opens and disposes its own connection.
         using ( NpgsqlConnection connection = new NpgsqlConnection( Connection) )
         {
            connection.Open();
            // Gives the first column of the first row. The DELETE and INSERT of Reset are run
            // through here too, and their result is ignored.
            return new NpgsqlCommand( sql, connection).ExecuteScalar();
         }
      }

      public static void Reset( params string[] rows )
      {
         // Empties the table, then inserts each row given as an SQL value list for the seven
         // columns, in order. With no rows, the table stays empty.
         Scalar( "DELETE FROM PCTABLE_POLIZA");
         foreach ( string row in rows )
            Scalar( "INSERT INTO PCTABLE_POLIZA (PCTable_PolizaSesionId, PCTable_PolizaSecuencia, PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaParticipacion, PCTable_PolizaPolizaCoaseguro, PCTable_PolizaCorredorId, PCTable_PolizaConsultaFechaHora) VALUES (" + row + ")");
      }

      public static long Count( )
      {
         // PostgreSQL gives count(*) as a bigint, so the result unboxes to a long.
         return (long)Scalar( "SELECT count(*) FROM PCTABLE_POLIZA");
      }
   }
}
