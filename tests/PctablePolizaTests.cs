/*
 * End-to-end tests of the PCTable_Poliza web form. Each test sets the PCTABLE_POLIZA table through
 * Table, drives the running program through Browser and checks the page, the ajax answer or the
 * stored rows. Plain-post tests read the mode from the Mode field, messages from the error viewer
 * and values through Page.Shown. Ajax tests read the gxValues, gxProps, gxHiddens and gxMessages
 * of the answer. Posted and shown values use a comma for decimals and the day first, while
 * gxValues come back with a decimal point. The tests share one table, so they depend on running
 * one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PctablePoliza.Tests
{
   public class PctablePolizaTests
   {
      /// <summary>
      /// Each row's values follow the column order of Table.Reset: sesion id, secuencia, endoso
      /// monto, participacion, coaseguro, corredor id and consulta fecha hora. Row1 and Row2 share
      /// sesion A, so they sort as A/1 and A/2, and Row3 is B/1.
      /// </summary>
      const string Row1 = "'A', 1, 1234.50, 'L', 1, 99, '2024-05-11 08:15'";
      const string Row2 = "'A', 2, 10, 'D', 0, 98, '2024-05-12 09:00'";
      const string Row3 = "'B', 1, 20, 'P', 0, 97, '2024-05-13 10:00'";

      /// <summary>
      /// Types the key into a fresh form and posts SELECT. When the row exists, the page comes back
      /// loaded in UPD mode, ready for another Click.
      /// </summary>
      static Page Load( string sesionId, int secuencia )
      {
         return Browser.Click( Browser.Get(), "SELECT", "PCTABLE_POLIZASESIONID", sesionId, "PCTABLE_POLIZASECUENCIA", secuencia.ToString());
      }

      /// <summary>
      /// Gives the shown key as "sesion/secuencia", for example "A/2". An empty form gives "/0",
      /// because the secuencia shows 0.
      /// </summary>
      static string Key( Page page )
      {
         return page.Shown( "PCTABLE_POLIZASESIONID") + "/" + page.Shown( "PCTABLE_POLIZASECUENCIA");
      }

      [Fact]
      public void OpenFormShowsEveryFieldInInsertMode( )
      {
         Page page = Browser.Get();
         Assert.Contains( "<title>PCTable_Poliza</title>", page.Html);
         Assert.Contains( "id=\"gxErrorViewer\"", page.Html);
         foreach ( string label in new[] { "Sesion Id", "Secuencia", "a Poliza Numero", "Poliza Endoso Monto", "Poliza Fecha Emision", "Corredor Nombre", "Poliza Tipo Documentacion", "Poliza Participacion", "Consulta Fecha Hora" } )
            Assert.Contains( ">PCTable_Poliza " + label + "</label>", page.Html);
         foreach ( string item in new[] { "Seleccione...", "Por Poliza", "Por Item", "Por Certificado", "Directa", "Líder", "Participante" } )
            Assert.Contains( ">" + item + "</option>", page.Html);
         // Splitting on a snippet gives one piece more than the number of times it occurs, hence
         // the minus one. Three textareas of 3 rows and 100 characters are expected.
         Assert.Equal( 3, page.Html.Split( new[] { "rows=\"3\" maxlength=\"100\"" }, System.StringSplitOptions.None).Length - 1);
         Assert.Equal( 5, page.Html.Split( new[] { "type=\"checkbox\"" }, System.StringSplitOptions.None).Length - 1);
         // Assert.Matches takes a regex, so the "." after each event name matches any character,
         // not only the literal dot.
         foreach ( string button in new[] { "FIRST", "PREVIOUS", "NEXT", "LAST", "SELECT", "ENTER", "CANCEL" } )
            Assert.Matches( "id=\"BTN_" + button + "\" name=\"_EventName\" value=\"E" + button + ".\" class", page.Html);
         // A new form holds no row, and the test expects Delete drawn but disabled.
         Assert.Contains( "id=\"BTN_DELETE\" name=\"_EventName\" value=\"EDELETE.\" disabled", page.Html);
         Assert.Equal( "INS", page.Mode);
      }

      [Fact]
      public void ViewerShowsTheRowReadOnly( )
      {
         Table.Reset( Row1);
         // The two emission dates are not among Reset's columns, so they are set here to test how
         // dates and date-times are shown.
         Table.Scalar( "UPDATE PCTABLE_POLIZA SET PCTable_PolizaPolizaFechaEmision = '2024-05-10', PCTable_PolizaPolizaEndosoFechaEmision = '2024-05-10 14:30'");
         // The URL parameters are split on commas and read in order: "viewer", then the key A and
         // 1.
         Page page = Browser.Get( "?viewer,A,1");
         Assert.Equal( "DSP", page.Mode);
         // The stored 1234.50 shows as "1.234,50", with a point between thousands and a comma
         // before decimals. Dates show as dd/mm/yyyy and date-times as dd/mm/yy hh:mm.
         Assert.Equal( "1.234,50", page.Shown( "PCTABLE_POLIZAPOLIZAENDOSOMONTO"));
         Assert.Equal( "10/05/2024", page.Shown( "PCTABLE_POLIZAPOLIZAFECHAEMISION"));
         Assert.Equal( "10/05/24 14:30", page.Shown( "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION"));
         Assert.Contains( "<option value=\"L\" selected>Líder</option>", page.Html);
         Assert.Matches( "name=\"PCTABLE_POLIZAPOLIZACOASEGURO\" value=\"1\" checked disabled", page.Html);
         Assert.DoesNotContain( "BTN_ENTER", page.Html);
         Assert.DoesNotContain( "BTN_FIRST", page.Html);
         // An unknown key gives an empty read-only form with no message, and the amount shows as
         // "0,00".
         Page unknown = Browser.Get( "?viewer,ZZ,5");
         Assert.Empty( unknown.Messages);
         Assert.Equal( "", unknown.Shown( "PCTABLE_POLIZAAPOLIZANUMERO"));
         Assert.Equal( "0,00", unknown.Shown( "PCTABLE_POLIZAPOLIZAENDOSOMONTO"));
      }

      [Fact]
      public void ConfirmInInsertModeWritesEveryValue( )
      {
         Table.Reset();
         foreach ( int secuencia in new[] { 1, 2 } )
         {
            // The same values go in under keys N/1 and N/2. A second confirm on the same fresh
            // form must therefore insert again.
            Page page = Browser.Click( Browser.Get(), "ENTER", "PCTABLE_POLIZASESIONID", "N", "PCTABLE_POLIZASECUENCIA", secuencia.ToString(),
               "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "1.234,56", "PCTABLE_POLIZAPOLIZAFECHAEMISION", "15/03/2024", "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION", "15/03/24 10:20",
               "PCTABLE_POLIZAPOLIZACOASEGURO", "1", "PCTABLE_POLIZAPOLIZATIPODOCUMENTACION", "3", "PCTABLE_POLIZAPOLIZAPARTICIPACION", "P", "PCTABLE_POLIZACORREDORID", "7", "PCTABLE_POLIZACONSULTAFECHAHORA", "16/03/24 09:00");
            Assert.Equal( new[] { "Los datos han sido agregados" }, page.Messages);
         }
         // A single count checks both rows against the converted values: "1.234,56" gives 1234.56
         // and "15/03/24 10:20" gives 2024-03-15 10:20. Renovacion is not posted, like an unticked
         // checkbox, and is expected to be NULL.
         Assert.Equal( 2L, Table.Scalar( "SELECT count(*) FROM PCTABLE_POLIZA WHERE PCTable_PolizaPolizaEndosoMonto = 1234.56 AND PCTable_PolizaPolizaFechaEmision = '2024-03-15' AND PCTable_PolizaPolizaEndosoFechaEmision = '2024-03-15 10:20' AND PCTable_PolizaPolizaCoaseguro = 1 AND PCTable_PolizaPolizaRenovacion IS NULL AND PCTable_PolizaPolizaTipoDocumentacion = 3 AND PCTable_PolizaPolizaParticipacion = 'P' AND PCTable_PolizaCorredorId = 7 AND PCTable_PolizaConsultaFechaHora = '2024-03-16 09:00'"));
      }

      [Theory]
      [InlineData( "PCTABLE_POLIZASECUENCIA", "1", "Ya existe un registro con esa clave")]
      [InlineData( "PCTABLE_POLIZAPOLIZAFECHAEMISION", "31/02/2024", "Fecha no válida en PCTable_Poliza Poliza Fecha Emision")]
      [InlineData( "PCTABLE_POLIZACONSULTAFECHAHORA", "12/13/24 10:00", "Fecha u hora no válida en PCTable_Poliza Consulta Fecha Hora")]
      [InlineData( "PCTABLE_POLIZAPOLIZAESTADO", "12345", "Número no válido")]
      [InlineData( "PCTABLE_POLIZAPOLIZATIPODOCUMENTACION", "7", "Campo PCTable_Poliza Poliza Tipo Documentacion fuera de rango")]
      [InlineData( "PCTABLE_POLIZAPOLIZAPARTICIPACION", "X", "Campo PCTable_Poliza Poliza Participacion fuera de rango")]
      public void ConfirmWithAnErrorWritesNothing( string field, string value, string message )
      {
         Table.Reset( Row1);
         // Each case starts from a valid insert of A/5 with corredor 3 and spoils one field.
         // Secuencia "1" makes the key A/1, which Row1 already holds. "31/02/2024" is no day and
         // "12/13/24" has month 13.
         Page page = Browser.Click( Browser.Get(), "ENTER", "PCTABLE_POLIZASESIONID", "A", "PCTABLE_POLIZASECUENCIA", "5", "PCTABLE_POLIZACORREDORID", "3", field, value);
         Assert.Equal( new[] { message }, page.Messages);
         // A refused confirm must leave only Row1 in the table.
         Assert.Equal( 1L, Table.Count());
      }

      [Fact]
      public void ConfirmInUpdateModeRewritesTheRow( )
      {
         Table.Reset( Row1);
         Page page = Load( "A", 1);
         Assert.Equal( "UPD", page.Mode);
         // Only the amount changes. The corredor check below shows the untouched fields are posted
         // back and stored unchanged.
         page = Browser.Click( page, "ENTER", "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "99,10");
         Assert.Equal( new[] { "Los datos han sido actualizados" }, page.Messages);
         Assert.Equal( 99.10m, Table.Scalar( "SELECT PCTable_PolizaPolizaEndosoMonto FROM PCTABLE_POLIZA"));
         Assert.Equal( 99L, Table.Scalar( "SELECT PCTable_PolizaCorredorId FROM PCTABLE_POLIZA"));
      }

      [Fact]
      public void UpdateAndDeleteTakeADateTimeWithFractionsOfASecond( )
      {
         Table.Reset( Row1);
         // now() stores fractions of a second. The update and the delete must still find the row
         // whose timestamp the form shows.
         Table.Scalar( "UPDATE PCTABLE_POLIZA SET PCTable_PolizaConsultaFechaHora = now()");
         Page page = Browser.Click( Load( "A", 1), "ENTER", "PCTABLE_POLIZAAPOLIZANUMERO", "P-9");
         Assert.Equal( new[] { "Los datos han sido actualizados" }, page.Messages);
         Assert.Equal( "P-9", Table.Scalar( "SELECT PCTable_PolizaaPolizaNumero FROM PCTABLE_POLIZA"));
         // The timestamp is set to now() again, so the delete also starts from a stored value with
         // fractions.
         Table.Scalar( "UPDATE PCTABLE_POLIZA SET PCTable_PolizaConsultaFechaHora = now()");
         page = Browser.Click( Load( "A", 1), "DELETE");
         Assert.Equal( new[] { "Los datos han sido eliminados" }, page.Messages);
         Assert.Equal( 0L, Table.Count());
      }

      [Fact]
      public void UpdateRefusesARowChangedSinceItWasReadOrAChangedKey( )
      {
         Table.Reset( Row1, Row2);
         Page page = Load( "A", 1);
         // The row changes in the database after the page read it, in a column the post does not
         // touch. The confirm must then be refused and the outside change kept.
         Table.Scalar( "UPDATE PCTABLE_POLIZA SET PCTable_PolizaMonedaCodigo = 'EUR' WHERE PCTable_PolizaSecuencia = 1");
         Page changed = Browser.Click( page, "ENTER", "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "5,00");
         Assert.Equal( new[] { "El registro de PCTABLE_POLIZA fue modificado por otro usuario desde que se leyó" }, changed.Messages);
         Assert.Equal( 1234.50m, Table.Scalar( "SELECT PCTable_PolizaPolizaEndosoMonto FROM PCTABLE_POLIZA WHERE PCTable_PolizaSecuencia = 1"));
         Assert.Equal( "EUR", Table.Scalar( "SELECT PCTable_PolizaMonedaCodigo FROM PCTABLE_POLIZA WHERE PCTable_PolizaSecuencia = 1"));
         // A page loaded as A/1 but posted with secuencia 2 is refused, and A/2 keeps its amount
         // of 10.
         Page otherKey = Browser.Click( Load( "A", 1), "ENTER", "PCTABLE_POLIZASECUENCIA", "2", "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "5,00");
         Assert.Equal( new[] { "Debe recuperar el registro antes de modificarlo" }, otherKey.Messages);
         Assert.Equal( 10m, Table.Scalar( "SELECT PCTable_PolizaPolizaEndosoMonto FROM PCTABLE_POLIZA WHERE PCTable_PolizaSecuencia = 2"));
      }

      [Fact]
      public void DeleteMovesToTheNextRowThenToAnEmptyForm( )
      {
         Table.Reset( Row1, Row2);
         Page page = Browser.Click( Load( "A", 1), "DELETE");
         Assert.Equal( new[] { "Los datos han sido eliminados" }, page.Messages);
         Assert.Equal( "A/2", Key( page));
         Assert.Equal( "UPD", page.Mode);
         // A delete whose key was edited to 7 is refused and deletes nothing. The next click
         // reuses the unedited A/2 page.
         Page keyChanged = Browser.Click( page, "DELETE", "PCTABLE_POLIZASECUENCIA", "7");
         Assert.Equal( new[] { "Debe recuperar el registro antes de eliminarlo" }, keyChanged.Messages);
         Assert.Equal( 1L, Table.Count());
         page = Browser.Click( page, "DELETE");
         Assert.Equal( "INS", page.Mode);
         // Deleting the last row leaves an empty form in INS mode.
         Assert.Equal( "/0", Key( page));
         Assert.Equal( 0L, Table.Count());
      }

      [Fact]
      public void BrowseWalksTheRowsInKeyOrder( )
      {
         // The rows go in reverse order, so the walk shows key order rather than insertion order.
         Table.Reset( Row3, Row2, Row1);
         List<string> seen = new List<string>();
         Page page = Browser.Click( Browser.Get(), "FIRST");
         seen.Add( Key( page));
         foreach ( string button in new[] { "NEXT", "NEXT", "NEXT", "LAST", "PREVIOUS" } )
         {
            page = Browser.Click( page, button);
            // Each message is appended to the key, so the step past the last row reads "B/1"
            // followed by its message.
            seen.Add( Key( page) + string.Concat( page.Messages));
         }
         // NEXT past B/1 stays on B/1. LAST then gives B/1, and PREVIOUS gives A/2.
         Assert.Equal( new[] { "A/1", "A/2", "B/1", "B/1No hay más registros para recorrer", "B/1", "A/2" }, seen);
         Table.Reset();
         // On an empty table, FIRST answers with the same message.
         Assert.Equal( new[] { "No hay más registros para recorrer" }, Browser.Click( Browser.Get(), "FIRST").Messages);
      }

      [Fact]
      public void SelectAndGetLoadTheTypedKey( )
      {
         Table.Reset( Row1, Row2);
         foreach ( string eventName in new[] { "SELECT", "GET" } )
         {
            Page page = Browser.Click( Browser.Get(), eventName, "PCTABLE_POLIZASESIONID", "A", "PCTABLE_POLIZASECUENCIA", "2");
            Assert.Equal( "UPD", page.Mode);
            Assert.Equal( "10,00", page.Shown( "PCTABLE_POLIZAPOLIZAENDOSOMONTO"));
            Assert.Equal( "98", page.Shown( "PCTABLE_POLIZACORREDORID"));
         }
         // An unknown key gives a message and leaves the form in INS mode.
         Page unknown = Browser.Click( Browser.Get(), "GET", "PCTABLE_POLIZASESIONID", "A", "PCTABLE_POLIZASECUENCIA", "9");
         Assert.Equal( new[] { "No existe un registro con esa clave" }, unknown.Messages);
         Assert.Equal( "INS", unknown.Mode);
      }

      static Dictionary<string, object> Values( Dictionary<string, object> answer )
      {
         // The field values of an ajax answer, keyed by attribute name.
         return (Dictionary<string, object>)answer["gxValues"];
      }

      static string[] AjaxMessages( Dictionary<string, object> answer )
      {
         // The text of each gxMessages entry, in order.
         return ( (object[])answer["gxMessages"]).Select( m => (string)( (Dictionary<string, object>)m)["text"]).ToArray();
      }

      [Fact]
      public void ValidSecuenciaAnswersTheRowOfThePostedKey( )
      {
         Table.Reset( Row1);
         // The values are positional, one for each iparm of the event. The fifth and sixth carry
         // the key A and 1, and the seventh the mode INS.
         Dictionary<string, object> answer = Browser.Ajax( "VALID_PCTABLE_POLIZASECUENCIA", "", "", "0", "0", "A", "1", "INS", "0", "0", "0", "0", "0");
         Assert.Equal( "UPD", Values( answer)["Gx_mode"]);
         Assert.Equal( "1234.50", Values( answer)["A580PCTable_PolizaPolizaEndosoMonto"]);
         Assert.Equal( "L", Values( answer)["A595PCTable_PolizaPolizaParticipacion"]);
         Assert.Equal( "1", Values( answer)["A592PCTable_PolizaPolizaCoaseguro"]);
         // Row1's '2024-05-11 08:15' comes back as "11/05/2024 08:15:00", with seconds added.
         Assert.Equal( "11/05/2024 08:15:00", Values( answer)["A600PCTable_PolizaConsultaFechaHora"]);
         Assert.Equal( "1", ( (Dictionary<string, object>)( (Dictionary<string, object>)answer["gxProps"])["BTN_DELETE"])["Enabled"]);
         // Key A/7 does not exist, so the answer stays in INS mode with empty values: "0.00" and
         // an empty date-time.
         Dictionary<string, object> unknown = Browser.Ajax( "VALID_PCTABLE_POLIZASECUENCIA", "", "", "0", "0", "A", "7", "INS", "0", "0", "0", "0", "0");
         Assert.Equal( "INS", Values( unknown)["Gx_mode"]);
         Assert.Equal( "0.00", Values( unknown)["A580PCTable_PolizaPolizaEndosoMonto"]);
         Assert.Equal( "", Values( unknown)["A600PCTable_PolizaConsultaFechaHora"]);
      }

      [Fact]
      public void EnterConfirmsThePostedForm( )
      {
         Table.Reset();
         Dictionary<string, object> form = new Dictionary<string, object> { { "_EventName", "EENTER." }, { "Mode", "INS" }, { "PCTABLE_POLIZASESIONID", "J" }, { "PCTABLE_POLIZASECUENCIA", "1" }, { "PCTABLE_POLIZACORREDORID", "3" }, { "PCTABLE_POLIZAPOLIZAENDOSOMONTO", "7,50" } };
         // The first value is the whole form, standing for the event's postForm iparm. Its amount
         // "7,50" uses the page's decimal comma.
         Assert.Equal( new[] { "Los datos han sido agregados" }, AjaxMessages( Browser.Ajax( "ENTER", form, "0", "0", "0", "0", "0")));
         // Copying the hidden fields of the loaded J/1 into the form gives the next ENTER that
         // row's state. It then updates rather than inserts, as the "actualizados" message shows.
         Dictionary<string, object> loaded = (Dictionary<string, object>)Browser.Ajax( "VALID_PCTABLE_POLIZASECUENCIA", "", "", "0", "0", "J", "1", "INS", "0", "0", "0", "0", "0")["gxHiddens"];
         foreach ( KeyValuePair<string, object> hidden in loaded )
            form[hidden.Key] = hidden.Value;
         form["PCTABLE_POLIZAPOLIZAENDOSOMONTO"] = "8,25";
         Assert.Equal( new[] { "Los datos han sido actualizados" }, AjaxMessages( Browser.Ajax( "ENTER", form, "0", "0", "0", "0", "0")));
         Assert.Equal( 8.25m, Table.Scalar( "SELECT PCTable_PolizaPolizaEndosoMonto FROM PCTABLE_POLIZA"));
         // The mode and secuencia are reset to insert J/2, and the impossible date 30/02/2024 must
         // refuse it, leaving one row.
         form["Mode"] = "INS";
         form["PCTABLE_POLIZASECUENCIA"] = "2";
         form["PCTABLE_POLIZAPOLIZAFECHAEMISION"] = "30/02/2024";
         Assert.Equal( new[] { "Fecha no válida en PCTable_Poliza Poliza Fecha Emision" }, AjaxMessages( Browser.Ajax( "ENTER", form, "0", "0", "0", "0", "0")));
         Assert.Equal( 1L, Table.Count());
      }

      [Theory]
      [InlineData( "REFRESH")]
      [InlineData( "VALID_PCTABLE_POLIZASESIONID")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZAFECHAEMISION")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZAVIGENCIADESDE")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZAVIGENCIAHASTA")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZATIPODOCUMENTACION")]
      [InlineData( "VALID_PCTABLE_POLIZAPOLIZAPARTICIPACION")]
      [InlineData( "VALID_PCTABLE_POLIZACONSULTAFECHAHORA")]
      public void EventsAnswerTheCheckboxesAsZeroOrOne( string eventName )
      {
         // The five values line up with the five checkboxes listed below. Only "1" comes back as
         // "1": "7", "0" and "" all come back as "0".
         Dictionary<string, object> values = Values( Browser.Ajax( eventName, "1", "7", "0", "1", ""));
         Assert.Equal( new object[] { "1", "0", "0", "1", "0" }, new[] { "A590PCTable_PolizaPolizaRenovacion", "A591PCTable_PolizaPolizaReaseguroFacultativo", "A592PCTable_PolizaPolizaCoaseguro", "A594PCTable_PolizaPolizaProvisoribita", "A596PCTable_PolizaPolizaDocumentada" }.Select( av => values[av]).ToArray());
      }
   }
}
