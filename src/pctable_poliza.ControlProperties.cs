/*
 * Prepares the controls of a generated web form for a policy table (PCTable_Poliza) and holds its
 * mode checks. initialize_properties sets the theme and the form's look, then marks the listed
 * buttons, edits, checkboxes and combos as visible or enabled. init_web_controls names the
 * checkboxes and combos, fills the combo item lists, and coerces each bound attribute into the
 * values those controls accept. Each coerced value is pushed to the client through AssignAttri or
 * AssignProp. AfterKeyLoadScreen runs a fixed sequence once a key has been loaded, and IsIns,
 * IsDlt, IsUpd and IsDsp test the shared Gx_mode field.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;

namespace GeneXus.Programs
{
   public partial class pctable_poliza : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set first so every later property assignment applies under it.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For single-page-app requests, JavaScript output is switched off while the defaults are
         // written and switched back on at the end of the method; the two checks must stay paired
         // or script output stays disabled.
         if ( context.isSpaRequest( ) )
            disableJsOutput();
         // Defaults are loaded before the explicit assignments below, so these lines override
         // whatever init_default_properties set.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         // Foreground is 0 (black) and background 0xFFFFFF (white) in RGB form.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "PCTable_Poliza" ;
         // Buttons and edits all start at 1 here; later screen logic can only turn a control off
         // if it has already been switched on at this point.
         bttBtn_first_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_select_Visible = 1;
         edtPCTable_PolizaSesionId_Enabled = 1;
         // Edits that carry a Jsonclick field get an empty client click handler alongside their
         // Enabled flag.
         edtPCTable_PolizaSecuencia_Jsonclick = "";
         edtPCTable_PolizaSecuencia_Enabled = 1;
         edtPCTable_PolizaaPolizaNumero_Jsonclick = "";
         edtPCTable_PolizaaPolizaNumero_Enabled = 1;
         edtPCTable_PolizaaPolizaEndosoNumero_Jsonclick = "";
         edtPCTable_PolizaaPolizaEndosoNumero_Enabled = 1;
         edtPCTable_PolizaTipoEndosoCodigo_Jsonclick = "";
         edtPCTable_PolizaTipoEndosoCodigo_Enabled = 1;
         edtPCTable_PolizaTipoEndosoNombre_Enabled = 1;
         edtPCTable_PolizaPolizaEndosoFechaEmision_Jsonclick = "";
         edtPCTable_PolizaPolizaEndosoFechaEmision_Enabled = 1;
         edtPCTable_PolizaPolizaEndosoMonto_Jsonclick = "";
         edtPCTable_PolizaPolizaEndosoMonto_Enabled = 1;
         edtPCTable_PolizaPolizaFechaEmision_Jsonclick = "";
         edtPCTable_PolizaPolizaFechaEmision_Enabled = 1;
         edtPCTable_PolizaPolizaVigenciaDesde_Jsonclick = "";
         edtPCTable_PolizaPolizaVigenciaDesde_Enabled = 1;
         edtPCTable_PolizaPolizaVigenciaHasta_Jsonclick = "";
         edtPCTable_PolizaPolizaVigenciaHasta_Enabled = 1;
         edtPCTable_PolizaPlanPagoId_Jsonclick = "";
         edtPCTable_PolizaPlanPagoId_Enabled = 1;
         edtPCTable_PolizaContratanteCodIdentificador_Jsonclick = "";
         edtPCTable_PolizaContratanteCodIdentificador_Enabled = 1;
         edtPCTable_PolizaContratanteNombreCompleto_Jsonclick = "";
         edtPCTable_PolizaContratanteNombreCompleto_Enabled = 1;
         edtPCTable_PolizaMonedaCodigo_Jsonclick = "";
         edtPCTable_PolizaMonedaCodigo_Enabled = 1;
         edtPCTable_PolizaCorredorNombre_Enabled = 1;
         edtPCTable_PolizaCorredorCodIdentificador_Jsonclick = "";
         edtPCTable_PolizaCorredorCodIdentificador_Enabled = 1;
         // Checkboxes and combos keep Enabled on the control object itself, unlike the edits,
         // which use separate _Enabled fields.
         chkPCTable_PolizaPolizaRenovacion.Enabled = 1;
         chkPCTable_PolizaPolizaReaseguroFacultativo.Enabled = 1;
         chkPCTable_PolizaPolizaCoaseguro.Enabled = 1;
         cmbPCTable_PolizaPolizaTipoDocumentacion_Jsonclick = "";
         cmbPCTable_PolizaPolizaTipoDocumentacion.Enabled = 1;
         chkPCTable_PolizaPolizaProvisoribita.Enabled = 1;
         cmbPCTable_PolizaPolizaParticipacion_Jsonclick = "";
         cmbPCTable_PolizaPolizaParticipacion.Enabled = 1;
         chkPCTable_PolizaPolizaDocumentada.Enabled = 1;
         edtPCTable_PolizaPlanPagoDocumentadoFolio_Jsonclick = "";
         edtPCTable_PolizaPlanPagoDocumentadoFolio_Enabled = 1;
         edtPCTable_PolizaPolizaEstado_Jsonclick = "";
         edtPCTable_PolizaPolizaEstado_Enabled = 1;
         edtPCTable_PolizaCorredorId_Jsonclick = "";
         edtPCTable_PolizaCorredorId_Enabled = 1;
         edtPCTable_PolizaConsultaFechaHora_Jsonclick = "";
         edtPCTable_PolizaConsultaFechaHora_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_delete_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         // Restores the JavaScript output that was switched off at the start of the method.
         if ( context.isSpaRequest( ) )
            enableJsOutput();
      }

      /// <summary>
      /// Empty hook; nothing is loaded dynamically for this form.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
         // Each checkbox gets an uppercase client name, empty tags and caption, and a CheckedValue
         // of "0".
         chkPCTable_PolizaPolizaRenovacion.Name = "PCTABLE_POLIZAPOLIZARENOVACION";
         chkPCTable_PolizaPolizaRenovacion.WebTags = "";
         chkPCTable_PolizaPolizaRenovacion.Caption = "";
         // Sends the empty caption to the client under the control's internal name as its
         // TitleCaption.
         AssignProp("", false, chkPCTable_PolizaPolizaRenovacion_Internalname, "TitleCaption", chkPCTable_PolizaPolizaRenovacion.Caption, true);
         chkPCTable_PolizaPolizaRenovacion.CheckedValue = "0";
         // Forces the flag to 0 or 1. The value is formatted as one digit with no decimals,
         // left-trimmed and compared with "1". For example, 1 gives "1", so the result is 1, while
         // 0 or 5 give "0" or "5", so the result is 0.
         A590PCTable_PolizaPolizaRenovacion = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // Clearing the n-flag marks the attribute as not null now that it holds a coerced value.
         n590PCTable_PolizaPolizaRenovacion = false;
         // Pushes the coerced flag to the client as a one-character string.
         AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
         chkPCTable_PolizaPolizaReaseguroFacultativo.Name = "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO";
         chkPCTable_PolizaPolizaReaseguroFacultativo.WebTags = "";
         chkPCTable_PolizaPolizaReaseguroFacultativo.Caption = "";
         AssignProp("", false, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, "TitleCaption", chkPCTable_PolizaPolizaReaseguroFacultativo.Caption, true);
         chkPCTable_PolizaPolizaReaseguroFacultativo.CheckedValue = "0";
         A591PCTable_PolizaPolizaReaseguroFacultativo = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n591PCTable_PolizaPolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
         chkPCTable_PolizaPolizaCoaseguro.Name = "PCTABLE_POLIZAPOLIZACOASEGURO";
         chkPCTable_PolizaPolizaCoaseguro.WebTags = "";
         chkPCTable_PolizaPolizaCoaseguro.Caption = "";
         AssignProp("", false, chkPCTable_PolizaPolizaCoaseguro_Internalname, "TitleCaption", chkPCTable_PolizaPolizaCoaseguro.Caption, true);
         chkPCTable_PolizaPolizaCoaseguro.CheckedValue = "0";
         A592PCTable_PolizaPolizaCoaseguro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n592PCTable_PolizaPolizaCoaseguro = false;
         AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
         cmbPCTable_PolizaPolizaTipoDocumentacion.Name = "PCTABLE_POLIZAPOLIZATIPODOCUMENTACION";
         cmbPCTable_PolizaPolizaTipoDocumentacion.WebTags = "";
         // The first option's value is built from the number 0 via Str and Trim, which gives "0"
         // and pairs it with the prompt label.
         cmbPCTable_PolizaPolizaTipoDocumentacion.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Seleccione...", 0);
         cmbPCTable_PolizaPolizaTipoDocumentacion.addItem("1", "Por Poliza", 0);
         cmbPCTable_PolizaPolizaTipoDocumentacion.addItem("2", "Por Item", 0);
         cmbPCTable_PolizaPolizaTipoDocumentacion.addItem("3", "Por Certificado", 0);
         // Four items were just added, so this guard only matters if the item list changes.
         if ( cmbPCTable_PolizaPolizaTipoDocumentacion.ItemCount > 0 )
         {
            // Round trip through text: the short is formatted as one digit, passed through
            // getValidValue, and parsed back with Val. For example, 2 becomes "2", which matches
            // the "Por Item" item and comes back as 2.
            A593PCTable_PolizaPolizaTipoDocumentacion = (short)(NumberUtil.Val( cmbPCTable_PolizaPolizaTipoDocumentacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0))), "."));
            n593PCTable_PolizaPolizaTipoDocumentacion = false;
            AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
         }
         chkPCTable_PolizaPolizaProvisoribita.Name = "PCTABLE_POLIZAPOLIZAPROVISORIBITA";
         chkPCTable_PolizaPolizaProvisoribita.WebTags = "";
         chkPCTable_PolizaPolizaProvisoribita.Caption = "";
         AssignProp("", false, chkPCTable_PolizaPolizaProvisoribita_Internalname, "TitleCaption", chkPCTable_PolizaPolizaProvisoribita.Caption, true);
         chkPCTable_PolizaPolizaProvisoribita.CheckedValue = "0";
         A594PCTable_PolizaPolizaProvisoribita = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n594PCTable_PolizaPolizaProvisoribita = false;
         AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
         cmbPCTable_PolizaPolizaParticipacion.Name = "PCTABLE_POLIZAPOLIZAPARTICIPACION";
         cmbPCTable_PolizaPolizaParticipacion.WebTags = "";
         // Participation uses one-letter string codes instead of numbers, so no numeric conversion
         // is needed below.
         cmbPCTable_PolizaPolizaParticipacion.addItem("D", "Directa", 0);
         cmbPCTable_PolizaPolizaParticipacion.addItem("L", "Líder", 0);
         cmbPCTable_PolizaPolizaParticipacion.addItem("P", "Participante", 0);
         if ( cmbPCTable_PolizaPolizaParticipacion.ItemCount > 0 )
         {
            // The string attribute goes straight through getValidValue against the D/L/P items.
            A595PCTable_PolizaPolizaParticipacion = cmbPCTable_PolizaPolizaParticipacion.getValidValue(A595PCTable_PolizaPolizaParticipacion);
            n595PCTable_PolizaPolizaParticipacion = false;
            AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", A595PCTable_PolizaPolizaParticipacion);
         }
         chkPCTable_PolizaPolizaDocumentada.Name = "PCTABLE_POLIZAPOLIZADOCUMENTADA";
         chkPCTable_PolizaPolizaDocumentada.WebTags = "";
         chkPCTable_PolizaPolizaDocumentada.Caption = "";
         AssignProp("", false, chkPCTable_PolizaPolizaDocumentada_Internalname, "TitleCaption", chkPCTable_PolizaPolizaDocumentada.Caption, true);
         chkPCTable_PolizaPolizaDocumentada.CheckedValue = "0";
         // Same 0-or-1 coercion as the other checkboxes: only a value formatting as "1" stays 1.
         A596PCTable_PolizaPolizaDocumentada = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n596PCTable_PolizaPolizaDocumentada = false;
         AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
      }

      /// <summary>
      /// Runs after a record key has been loaded. It clears confirmation, looks up the record, sets
      /// focus, then applies the standalone rules in a fixed order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed goes back to 0 and is sent to the client formatted to 4 digits.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // The equality lookup comes before focus and the standalone rules, so those steps see the
         // loaded record's state.
         getEqualNoModal( ) ;
         // Focus lands on the policy number edit after a key load.
         GX_FocusControl = edtPCTable_PolizaaPolizaNumero_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The non-modal standalone rules run before the modal ones; keep this order when adding
         // rules that depend on each other.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode check compares Gx_mode with one fixed code; any other value makes all four
      /// checks return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

   }

}
