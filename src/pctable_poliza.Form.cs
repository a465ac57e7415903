/*
 * Renders the closing part and styling of a web form for one record keyed by a session id and a
 * sequence number, and resets that record's fields. RenderHtmlCloseForm calls SendCloseFormHiddens
 * to write every Z-prefixed field as a hidden input, then adds the form's token, component and
 * state scaffolding, closes the form tag and queues the page scripts. InitAll1546 clears the two
 * key fields and then calls InitializeNonKey1546, which resets each other field, pushes it to the
 * client and sets its n flag. init_default_properties fixes the control names the rest of the
 * class refers to, and define_styles registers stylesheets and script sources.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Session;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Printer;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the Z-prefixed copy of each column as a hidden input so it comes back with the next
      /// post, after the integrity footer hashes. Numbers are formatted by NToC with the field's
      /// length and decimals, and LTrim strips any leading spaces from that text. The Z values are
      /// the ones InitializeNonKey1546 resets, so after a reset the hidden fields carry empty
      /// strings, zeros and minimum dates.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The two key fields, session id and sequence, go first. The sequence uses a length of 9,
         // matching the 9 used when it is pushed to the client in InitAll1546.
         GxWebStd.gx_hidden_field( context, "Z573PCTable_PolizaSesionId", Z573PCTable_PolizaSesionId);
         GxWebStd.gx_hidden_field( context, "Z574PCTable_PolizaSecuencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z574PCTable_PolizaSecuencia), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z575PCTable_PolizaaPolizaNumero", Z575PCTable_PolizaaPolizaNumero);
         GxWebStd.gx_hidden_field( context, "Z576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z576PCTable_PolizaaPolizaEndosoNumero), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z577PCTable_PolizaTipoEndosoCodigo", Z577PCTable_PolizaTipoEndosoCodigo);
         GxWebStd.gx_hidden_field( context, "Z578PCTable_PolizaTipoEndosoNombre", Z578PCTable_PolizaTipoEndosoNombre);
         // Date-time fields go through TToC and date-only fields through DToC, so each kind keeps
         // its own text form in the hidden input.
         GxWebStd.gx_hidden_field( context, "Z579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( Z579PCTable_PolizaPolizaEndosoFechaEmision, 10, 8, 0, 0, "/", ":", " "));
         // The amount is the only field here formatted with 2 decimals; the other numeric fields
         // use 0.
         GxWebStd.gx_hidden_field( context, "Z580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrim( StringUtil.NToC( Z580PCTable_PolizaPolizaEndosoMonto, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z581PCTable_PolizaPolizaFechaEmision", context.localUtil.DToC( Z581PCTable_PolizaPolizaFechaEmision, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.DToC( Z582PCTable_PolizaPolizaVigenciaDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.DToC( Z583PCTable_PolizaPolizaVigenciaHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z584PCTable_PolizaPlanPagoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584PCTable_PolizaPlanPagoId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z585PCTable_PolizaContratanteCodIdentificador", Z585PCTable_PolizaContratanteCodIdentificador);
         GxWebStd.gx_hidden_field( context, "Z586PCTable_PolizaContratanteNombreCompleto", Z586PCTable_PolizaContratanteNombreCompleto);
         GxWebStd.gx_hidden_field( context, "Z587PCTable_PolizaMonedaCodigo", Z587PCTable_PolizaMonedaCodigo);
         GxWebStd.gx_hidden_field( context, "Z589PCTable_PolizaCorredorNombre", Z589PCTable_PolizaCorredorNombre);
         GxWebStd.gx_hidden_field( context, "Z588PCTable_PolizaCorredorCodIdentificador", Z588PCTable_PolizaCorredorCodIdentificador);
         // The one-digit fields are formatted with a length of 1, the same length
         // InitializeNonKey1546 uses for them.
         GxWebStd.gx_hidden_field( context, "Z590PCTable_PolizaPolizaRenovacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z590PCTable_PolizaPolizaRenovacion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z592PCTable_PolizaPolizaCoaseguro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z592PCTable_PolizaPolizaCoaseguro), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z593PCTable_PolizaPolizaTipoDocumentacion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z594PCTable_PolizaPolizaProvisoribita", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594PCTable_PolizaPolizaProvisoribita), 1, 0, ",", "")));
         // This field is a string, so it is only trimmed on the right instead of being
         // number-formatted.
         GxWebStd.gx_hidden_field( context, "Z595PCTable_PolizaPolizaParticipacion", StringUtil.RTrim( Z595PCTable_PolizaPolizaParticipacion));
         GxWebStd.gx_hidden_field( context, "Z596PCTable_PolizaPolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z596PCTable_PolizaPolizaDocumentada), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z597PCTable_PolizaPlanPagoDocumentadoFolio", Z597PCTable_PolizaPlanPagoDocumentadoFolio);
         GxWebStd.gx_hidden_field( context, "Z598PCTable_PolizaPolizaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z598PCTable_PolizaPolizaEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z599PCTable_PolizaCorredorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z599PCTable_PolizaCorredorId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( Z600PCTable_PolizaConsultaFechaHora, 10, 8, 0, 0, "/", ":", " "));
         // Form state follows the columns: the confirm and modified counters, and the current mode
         // trimmed on the right.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// Order matters here: column hiddens first, then the focus control, AJAX key, security token
      /// for sPrefix, component objects, server commands and state, all written before the form tag
      /// is closed so they land inside the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // On a SPA request output is switched off so the literal "</form>" text is not written,
         // then switched back on before the scripts are queued.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts();
      }

      /// <summary>
      /// Runs standaloneStartup, then records and returns 1 when the request is in AJAX call mode
      /// and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps whatever Draw writes in a div. Its class is "gx-ct-body" plus the form class with
      /// "-fx" appended; if Form.Class is empty or only spaces, "form-horizontal Form" is used
      /// instead. For example, an empty class gives "gx-ct-body form-horizontal Form-fx", and a
      /// class of "Main" gives "gx-ct-body Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch goes straight to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the form has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The self link is built from the page's fixed file name.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("pctable_poliza.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "PCTable_Poliza" ;
      }

      public override String GetPgmdesc( )
      {
         return "PCTable_Poliza" ;
      }

      /// <summary>
      /// Each field from 575 to 598 follows the same four steps: set it to empty, zero or
      /// DateTime.MinValue, clear its n flag, push the value to the client with AssignAttri, then
      /// set the n flag from whether the value is empty. Since the value was just reset, every one
      /// of those flags ends true. The Z copies are reset at the end without a client push.
      /// </summary>
      protected void InitializeNonKey1546( )
      {
         A575PCTable_PolizaaPolizaNumero = "";
         n575PCTable_PolizaaPolizaNumero = false;
         AssignAttri("", false, "A575PCTable_PolizaaPolizaNumero", A575PCTable_PolizaaPolizaNumero);
         // Example: after the reset the number is "", RTrim of "" is empty, so n575 becomes true.
         n575PCTable_PolizaaPolizaNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A575PCTable_PolizaaPolizaNumero)) ? true : false);
         A576PCTable_PolizaaPolizaEndosoNumero = 0;
         n576PCTable_PolizaaPolizaEndosoNumero = false;
         AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0));
         // Numeric fields count zero as empty: 0 == 0, so n576 becomes true.
         n576PCTable_PolizaaPolizaEndosoNumero = ((0==A576PCTable_PolizaaPolizaEndosoNumero) ? true : false);
         A577PCTable_PolizaTipoEndosoCodigo = "";
         n577PCTable_PolizaTipoEndosoCodigo = false;
         AssignAttri("", false, "A577PCTable_PolizaTipoEndosoCodigo", A577PCTable_PolizaTipoEndosoCodigo);
         n577PCTable_PolizaTipoEndosoCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A577PCTable_PolizaTipoEndosoCodigo)) ? true : false);
         A578PCTable_PolizaTipoEndosoNombre = "";
         n578PCTable_PolizaTipoEndosoNombre = false;
         AssignAttri("", false, "A578PCTable_PolizaTipoEndosoNombre", A578PCTable_PolizaTipoEndosoNombre);
         n578PCTable_PolizaTipoEndosoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A578PCTable_PolizaTipoEndosoNombre)) ? true : false);
         A579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         n579PCTable_PolizaPolizaEndosoFechaEmision = false;
         // Pushed to the client with TToC arguments 8, 5, 0, 3, unlike the 10, 8, 0, 0 used for
         // the hidden field of the same column.
         AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
         // Date-time fields count DateTime.MinValue as empty, so this flag ends true.
         n579PCTable_PolizaPolizaEndosoFechaEmision = ((DateTime.MinValue==A579PCTable_PolizaPolizaEndosoFechaEmision) ? true : false);
         A580PCTable_PolizaPolizaEndosoMonto = 0;
         n580PCTable_PolizaPolizaEndosoMonto = false;
         AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( A580PCTable_PolizaPolizaEndosoMonto, 15, 2));
         n580PCTable_PolizaPolizaEndosoMonto = ((Convert.ToDecimal(0)==A580PCTable_PolizaPolizaEndosoMonto) ? true : false);
         A581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         n581PCTable_PolizaPolizaFechaEmision = false;
         // Date-only fields are sent to the client through the "99/99/9999" picture rather than
         // DToC.
         AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
         n581PCTable_PolizaPolizaFechaEmision = ((DateTime.MinValue==A581PCTable_PolizaPolizaFechaEmision) ? true : false);
         A582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         n582PCTable_PolizaPolizaVigenciaDesde = false;
         AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
         n582PCTable_PolizaPolizaVigenciaDesde = ((DateTime.MinValue==A582PCTable_PolizaPolizaVigenciaDesde) ? true : false);
         A583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         n583PCTable_PolizaPolizaVigenciaHasta = false;
         AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
         n583PCTable_PolizaPolizaVigenciaHasta = ((DateTime.MinValue==A583PCTable_PolizaPolizaVigenciaHasta) ? true : false);
         A584PCTable_PolizaPlanPagoId = 0;
         n584PCTable_PolizaPlanPagoId = false;
         AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrimStr( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0));
         // The plan id is compared with a long zero; it is formatted to 10 digits like the broker
         // id.
         n584PCTable_PolizaPlanPagoId = ((0L==A584PCTable_PolizaPlanPagoId) ? true : false);
         A585PCTable_PolizaContratanteCodIdentificador = "";
         n585PCTable_PolizaContratanteCodIdentificador = false;
         AssignAttri("", false, "A585PCTable_PolizaContratanteCodIdentificador", A585PCTable_PolizaContratanteCodIdentificador);
         n585PCTable_PolizaContratanteCodIdentificador = (String.IsNullOrEmpty(StringUtil.RTrim( A585PCTable_PolizaContratanteCodIdentificador)) ? true : false);
         A586PCTable_PolizaContratanteNombreCompleto = "";
         n586PCTable_PolizaContratanteNombreCompleto = false;
         AssignAttri("", false, "A586PCTable_PolizaContratanteNombreCompleto", A586PCTable_PolizaContratanteNombreCompleto);
         n586PCTable_PolizaContratanteNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A586PCTable_PolizaContratanteNombreCompleto)) ? true : false);
         A587PCTable_PolizaMonedaCodigo = "";
         n587PCTable_PolizaMonedaCodigo = false;
         AssignAttri("", false, "A587PCTable_PolizaMonedaCodigo", A587PCTable_PolizaMonedaCodigo);
         n587PCTable_PolizaMonedaCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A587PCTable_PolizaMonedaCodigo)) ? true : false);
         A589PCTable_PolizaCorredorNombre = "";
         n589PCTable_PolizaCorredorNombre = false;
         AssignAttri("", false, "A589PCTable_PolizaCorredorNombre", A589PCTable_PolizaCorredorNombre);
         n589PCTable_PolizaCorredorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A589PCTable_PolizaCorredorNombre)) ? true : false);
         A588PCTable_PolizaCorredorCodIdentificador = "";
         n588PCTable_PolizaCorredorCodIdentificador = false;
         AssignAttri("", false, "A588PCTable_PolizaCorredorCodIdentificador", A588PCTable_PolizaCorredorCodIdentificador);
         n588PCTable_PolizaCorredorCodIdentificador = (String.IsNullOrEmpty(StringUtil.RTrim( A588PCTable_PolizaCorredorCodIdentificador)) ? true : false);
         A590PCTable_PolizaPolizaRenovacion = 0;
         n590PCTable_PolizaPolizaRenovacion = false;
         // The one-digit fields are pushed with Str at length 1 and no decimals, not with LTrimStr
         // like the wider numbers.
         AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
         n590PCTable_PolizaPolizaRenovacion = ((0==A590PCTable_PolizaPolizaRenovacion) ? true : false);
         A591PCTable_PolizaPolizaReaseguroFacultativo = 0;
         n591PCTable_PolizaPolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
         n591PCTable_PolizaPolizaReaseguroFacultativo = ((0==A591PCTable_PolizaPolizaReaseguroFacultativo) ? true : false);
         A592PCTable_PolizaPolizaCoaseguro = 0;
         n592PCTable_PolizaPolizaCoaseguro = false;
         AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
         n592PCTable_PolizaPolizaCoaseguro = ((0==A592PCTable_PolizaPolizaCoaseguro) ? true : false);
         A593PCTable_PolizaPolizaTipoDocumentacion = 0;
         n593PCTable_PolizaPolizaTipoDocumentacion = false;
         AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
         n593PCTable_PolizaPolizaTipoDocumentacion = ((0==A593PCTable_PolizaPolizaTipoDocumentacion) ? true : false);
         A594PCTable_PolizaPolizaProvisoribita = 0;
         n594PCTable_PolizaPolizaProvisoribita = false;
         AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
         n594PCTable_PolizaPolizaProvisoribita = ((0==A594PCTable_PolizaPolizaProvisoribita) ? true : false);
         // This string field is the one the hidden-field code trims on the right; here it is reset
         // to "" like the other strings.
         A595PCTable_PolizaPolizaParticipacion = "";
         n595PCTable_PolizaPolizaParticipacion = false;
         AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", A595PCTable_PolizaPolizaParticipacion);
         n595PCTable_PolizaPolizaParticipacion = (String.IsNullOrEmpty(StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion)) ? true : false);
         A596PCTable_PolizaPolizaDocumentada = 0;
         n596PCTable_PolizaPolizaDocumentada = false;
         AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
         n596PCTable_PolizaPolizaDocumentada = ((0==A596PCTable_PolizaPolizaDocumentada) ? true : false);
         A597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         n597PCTable_PolizaPlanPagoDocumentadoFolio = false;
         AssignAttri("", false, "A597PCTable_PolizaPlanPagoDocumentadoFolio", A597PCTable_PolizaPlanPagoDocumentadoFolio);
         n597PCTable_PolizaPlanPagoDocumentadoFolio = (String.IsNullOrEmpty(StringUtil.RTrim( A597PCTable_PolizaPlanPagoDocumentadoFolio)) ? true : false);
         A598PCTable_PolizaPolizaEstado = 0;
         n598PCTable_PolizaPolizaEstado = false;
         AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrimStr( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0));
         n598PCTable_PolizaPolizaEstado = ((0==A598PCTable_PolizaPolizaEstado) ? true : false);
         // The broker id and the query date-time have no n flag in this method; they are only
         // reset and pushed to the client.
         A599PCTable_PolizaCorredorId = 0;
         AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrimStr( (decimal)(A599PCTable_PolizaCorredorId), 10, 0));
         A600PCTable_PolizaConsultaFechaHora = DateTime.MinValue;
         AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
         // The Z copies get the same defaults as the A fields but are not sent through
         // AssignAttri; SendCloseFormHiddens is what writes them out later.
         Z575PCTable_PolizaaPolizaNumero = "";
         Z576PCTable_PolizaaPolizaEndosoNumero = 0;
         Z577PCTable_PolizaTipoEndosoCodigo = "";
         Z578PCTable_PolizaTipoEndosoNombre = "";
         Z579PCTable_PolizaPolizaEndosoFechaEmision = (DateTime)(DateTime.MinValue);
         Z580PCTable_PolizaPolizaEndosoMonto = 0;
         Z581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         Z582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         Z583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         Z584PCTable_PolizaPlanPagoId = 0;
         Z585PCTable_PolizaContratanteCodIdentificador = "";
         Z586PCTable_PolizaContratanteNombreCompleto = "";
         Z587PCTable_PolizaMonedaCodigo = "";
         Z589PCTable_PolizaCorredorNombre = "";
         Z588PCTable_PolizaCorredorCodIdentificador = "";
         Z590PCTable_PolizaPolizaRenovacion = 0;
         Z591PCTable_PolizaPolizaReaseguroFacultativo = 0;
         Z592PCTable_PolizaPolizaCoaseguro = 0;
         Z593PCTable_PolizaPolizaTipoDocumentacion = 0;
         Z594PCTable_PolizaPolizaProvisoribita = 0;
         Z595PCTable_PolizaPolizaParticipacion = "";
         Z596PCTable_PolizaPolizaDocumentada = 0;
         Z597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         Z598PCTable_PolizaPolizaEstado = 0;
         Z599PCTable_PolizaCorredorId = 0;
         Z600PCTable_PolizaConsultaFechaHora = DateTime.MinValue;
      }

      /// <summary>
      /// Clears both key fields and pushes them to the client before the non-key reset, so a full
      /// reset leaves the session id "" and the sequence 0. The keys carry no n flag.
      /// </summary>
      protected void InitAll1546( )
      {
         A573PCTable_PolizaSesionId = "";
         AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
         A574PCTable_PolizaSecuencia = 0;
         AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
         InitializeNonKey1546( ) ;
      }

      /// <summary>
      /// Insert mode adds no defaults of its own here; the body is empty.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet, the theme URL carrying the cache
      /// token as a query string, then registers each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Output state is saved first because SPA requests force it on while the scripts are
         // registered.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is read from index 1 up to and including Count; with 3 entries the loop
         // registers items 1, 2 and 3, and with 0 entries it registers none.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024731541333", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched off again only when it was off on entry and this is a SPA request;
         // otherwise it is left as it is.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The shared messages script carries the cache token, while the page's own script carries a
      /// fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pctable_poliza.js", "?2024731541333", false, true);
      }

      /// <summary>
      /// Sets the internal name of each control to an upper-case id. The rendering and event code
      /// use these names, so changing one here changes the id the client sees.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         edtPCTable_PolizaSesionId_Internalname = "PCTABLE_POLIZASESIONID";
         edtPCTable_PolizaSecuencia_Internalname = "PCTABLE_POLIZASECUENCIA";
         edtPCTable_PolizaaPolizaNumero_Internalname = "PCTABLE_POLIZAAPOLIZANUMERO";
         edtPCTable_PolizaaPolizaEndosoNumero_Internalname = "PCTABLE_POLIZAAPOLIZAENDOSONUMERO";
         edtPCTable_PolizaTipoEndosoCodigo_Internalname = "PCTABLE_POLIZATIPOENDOSOCODIGO";
         edtPCTable_PolizaTipoEndosoNombre_Internalname = "PCTABLE_POLIZATIPOENDOSONOMBRE";
         edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION";
         edtPCTable_PolizaPolizaEndosoMonto_Internalname = "PCTABLE_POLIZAPOLIZAENDOSOMONTO";
         edtPCTable_PolizaPolizaFechaEmision_Internalname = "PCTABLE_POLIZAPOLIZAFECHAEMISION";
         edtPCTable_PolizaPolizaVigenciaDesde_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIADESDE";
         edtPCTable_PolizaPolizaVigenciaHasta_Internalname = "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA";
         edtPCTable_PolizaPlanPagoId_Internalname = "PCTABLE_POLIZAPLANPAGOID";
         edtPCTable_PolizaContratanteCodIdentificador_Internalname = "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR";
         edtPCTable_PolizaContratanteNombreCompleto_Internalname = "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO";
         edtPCTable_PolizaMonedaCodigo_Internalname = "PCTABLE_POLIZAMONEDACODIGO";
         edtPCTable_PolizaCorredorNombre_Internalname = "PCTABLE_POLIZACORREDORNOMBRE";
         edtPCTable_PolizaCorredorCodIdentificador_Internalname = "PCTABLE_POLIZACORREDORCODIDENTIFICADOR";
         chkPCTable_PolizaPolizaRenovacion_Internalname = "PCTABLE_POLIZAPOLIZARENOVACION";
         chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname = "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO";
         chkPCTable_PolizaPolizaCoaseguro_Internalname = "PCTABLE_POLIZAPOLIZACOASEGURO";
         cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname = "PCTABLE_POLIZAPOLIZATIPODOCUMENTACION";
         chkPCTable_PolizaPolizaProvisoribita_Internalname = "PCTABLE_POLIZAPOLIZAPROVISORIBITA";
         cmbPCTable_PolizaPolizaParticipacion_Internalname = "PCTABLE_POLIZAPOLIZAPARTICIPACION";
         chkPCTable_PolizaPolizaDocumentada_Internalname = "PCTABLE_POLIZAPOLIZADOCUMENTADA";
         edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname = "PCTABLE_POLIZAPLANPAGODOCUMENTADOFOLIO";
         edtPCTable_PolizaPolizaEstado_Internalname = "PCTABLE_POLIZAPOLIZAESTADO";
         edtPCTable_PolizaCorredorId_Internalname = "PCTABLE_POLIZACORREDORID";
         edtPCTable_PolizaConsultaFechaHora_Internalname = "PCTABLE_POLIZACONSULTAFECHAHORA";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }
   }
}
