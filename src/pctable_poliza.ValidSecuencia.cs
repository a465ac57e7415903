/*
 * Resyncs the pctable_poliza form's fields with its two combo boxes, normalizes them, and sends
 * the form's whole state back to the page in one server call. Valid_Pctable_polizasecuencia first
 * copies both combo values into their fields and runs the screen steps AfterKeyLoadScreen, Draw,
 * send_integrity_footer_hashes and dynload_actions. It then forces five short fields to 0 or 1 and
 * checks the two combo values against their item lists. It ends by pushing every A field through
 * AssignAttri, writing the Z fields as hidden inputs, sending the two buttons' enabled state and
 * calling SendCloseFormHiddens. SupportAjaxEvent answers true for this form.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using Artech.Security;
using System.Data.Odbc;

namespace GeneXus.Programs
{
	public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea member with a constant true; it reads no state, so it gives the
		/// same answer on every request.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Runs as one fixed sequence: sync the combos, run the screen steps, normalize the fields,
		/// then write everything back, so the values sent at the end are the normalized ones rather
		/// than the raw combo text.
		/// </summary>
		public void Valid_Pctable_polizasecuencia( )
		{
			// The null flag is cleared before and after the read, so the field counts as set even
			// when the combo text is empty. Writing the value back leaves the combo holding
			// exactly what the field holds.
			n595PCTable_PolizaPolizaParticipacion = false;
			A595PCTable_PolizaPolizaParticipacion = cmbPCTable_PolizaPolizaParticipacion.CurrentValue;
			n595PCTable_PolizaPolizaParticipacion = false;
			cmbPCTable_PolizaPolizaParticipacion.CurrentValue = A595PCTable_PolizaPolizaParticipacion;
			n593PCTable_PolizaPolizaTipoDocumentacion = false;
			// The combo text is parsed with "." as the decimal separator and cast to short. It is
			// then written back as a one-digit string, so text "2" becomes 2 and then "2" again.
			A593PCTable_PolizaPolizaTipoDocumentacion = (short)(NumberUtil.Val( cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue, "."));
			n593PCTable_PolizaPolizaTipoDocumentacion = false;
			cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0);
			context.wbHandled = 1;
			// These four calls run after both combo fields are loaded and before the normalization
			// below. Moving them later would hand them the raw combo values instead.
			AfterKeyLoadScreen();
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( );
			// The field is formatted as one digit and compared to "1", so only the value 1
			// survives as 1. A value of 7 formats as "7" and becomes 0. The same rule is repeated
			// below for the other yes/no fields, each followed by clearing its null flag.
			if ( StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")), "1") == 0 )
			{
				A590PCTable_PolizaPolizaRenovacion = (short)(1);
			}
			else
			{
				A590PCTable_PolizaPolizaRenovacion = (short)(0);
			}
			n590PCTable_PolizaPolizaRenovacion = false;
			if ( StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")), "1") == 0 )
			{
				A591PCTable_PolizaPolizaReaseguroFacultativo = (short)(1);
			}
			else
			{
				A591PCTable_PolizaPolizaReaseguroFacultativo = (short)(0);
			}
			n591PCTable_PolizaPolizaReaseguroFacultativo = false;
			if ( StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")), "1") == 0 )
			{
				A592PCTable_PolizaPolizaCoaseguro = (short)(1);
			}
			else
			{
				A592PCTable_PolizaPolizaCoaseguro = (short)(0);
			}
			n592PCTable_PolizaPolizaCoaseguro = false;
			// This only runs when the combo has items. With an empty list the parsed value from
			// the top of the method is kept unchanged.
			if ( cmbPCTable_PolizaPolizaTipoDocumentacion.ItemCount > 0 )
			{
				// The field is turned into trimmed one-digit text, passed through getValidValue on
				// the combo's list, and parsed back to short. The combo then shows the result.
				A593PCTable_PolizaPolizaTipoDocumentacion = (short)(NumberUtil.Val( cmbPCTable_PolizaPolizaTipoDocumentacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0))), "."));
				n593PCTable_PolizaPolizaTipoDocumentacion = false;
				cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0);
			}
			// This runs only on a full page request. On an AJAX request the combo keeps the value
			// set just above; here the text is also trimmed.
			if ( ! context.isAjaxRequest( ) )
			{
				cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
			}
			if ( StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")), "1") == 0 )
			{
				A594PCTable_PolizaPolizaProvisoribita = (short)(1);
			}
			else
			{
				A594PCTable_PolizaPolizaProvisoribita = (short)(0);
			}
			n594PCTable_PolizaPolizaProvisoribita = false;
			// Same list check as the numeric combo, except that this value is a string and passes
			// straight through getValidValue with no number conversion.
			if ( cmbPCTable_PolizaPolizaParticipacion.ItemCount > 0 )
			{
				A595PCTable_PolizaPolizaParticipacion = cmbPCTable_PolizaPolizaParticipacion.getValidValue(A595PCTable_PolizaPolizaParticipacion);
				n595PCTable_PolizaPolizaParticipacion = false;
				cmbPCTable_PolizaPolizaParticipacion.CurrentValue = A595PCTable_PolizaPolizaParticipacion;
			}
			// The text is right-trimmed before it is shown, so trailing padding in the string
			// field does not reach the combo on a full page request.
			if ( ! context.isAjaxRequest( ) )
			{
				cmbPCTable_PolizaPolizaParticipacion.CurrentValue = StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion);
			}
			if ( StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")), "1") == 0 )
			{
				A596PCTable_PolizaPolizaDocumentada = (short)(1);
			}
			else
			{
				A596PCTable_PolizaPolizaDocumentada = (short)(0);
			}
			n596PCTable_PolizaPolizaDocumentada = false;
			// Each A field is sent to the page as text under its own name. Numbers use NToC with a
			// fixed width and no decimals, except the amount, which keeps 2 decimals, and LTrim
			// strips the left padding; endorsement number 12 at width 4 goes out as "12". Dates
			// use the "99/99/9999" picture and date-times use TToC.
			AssignAttri("", false, "A575PCTable_PolizaaPolizaNumero", (string)(A575PCTable_PolizaaPolizaNumero));
			AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrim( StringUtil.NToC( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0, ".", "")));
			AssignAttri("", false, "A577PCTable_PolizaTipoEndosoCodigo", (string)(A577PCTable_PolizaTipoEndosoCodigo));
			AssignAttri("", false, "A578PCTable_PolizaTipoEndosoNombre", (string)(A578PCTable_PolizaTipoEndosoNombre));
			AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 10, 8, 0, 3, "/", ":", " "));
			AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrim( StringUtil.NToC( A580PCTable_PolizaPolizaEndosoMonto, 15, 2, ".", "")));
			AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
			AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
			AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
			AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0, ".", "")));
			AssignAttri("", false, "A585PCTable_PolizaContratanteCodIdentificador", (string)(A585PCTable_PolizaContratanteCodIdentificador));
			AssignAttri("", false, "A586PCTable_PolizaContratanteNombreCompleto", (string)(A586PCTable_PolizaContratanteNombreCompleto));
			AssignAttri("", false, "A587PCTable_PolizaMonedaCodigo", (string)(A587PCTable_PolizaMonedaCodigo));
			AssignAttri("", false, "A589PCTable_PolizaCorredorNombre", (string)(A589PCTable_PolizaCorredorNombre));
			AssignAttri("", false, "A588PCTable_PolizaCorredorCodIdentificador", (string)(A588PCTable_PolizaCorredorCodIdentificador));
			AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")));
			AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")));
			AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")));
			AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0, ".", "")));
			// The combo value is reset to the trimmed field just before ToJavascriptSource is
			// called, so the list sent under "Values" is built after the field's final value is in
			// place. The same order is kept for the second combo below.
			cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
			AssignProp("", false, cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname, "Values", cmbPCTable_PolizaPolizaTipoDocumentacion.ToJavascriptSource(), true);
			AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.LTrim( StringUtil.NToC( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")));
			AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion));
			cmbPCTable_PolizaPolizaParticipacion.CurrentValue = StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion);
			AssignProp("", false, cmbPCTable_PolizaPolizaParticipacion_Internalname, "Values", cmbPCTable_PolizaPolizaParticipacion.ToJavascriptSource(), true);
			AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")));
			AssignAttri("", false, "A597PCTable_PolizaPlanPagoDocumentadoFolio", (string)(A597PCTable_PolizaPlanPagoDocumentadoFolio));
			AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0, ".", "")));
			AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A599PCTable_PolizaCorredorId), 10, 0, ".", "")));
			AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 10, 8, 0, 3, "/", ":", " "));
			// Gx_mode is right-trimmed before it is sent, so padding in the mode string does not
			// reach the page.
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z values go out as hidden inputs, formatted the same way as their A
			// counterparts. Z573 and Z574 have no A field sent in this method; Z574 uses width 9,
			// so 123 is written as "123".
			GxWebStd.gx_hidden_field( context, "Z573PCTable_PolizaSesionId", Z573PCTable_PolizaSesionId);
			GxWebStd.gx_hidden_field( context, "Z574PCTable_PolizaSecuencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z574PCTable_PolizaSecuencia), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z575PCTable_PolizaaPolizaNumero", Z575PCTable_PolizaaPolizaNumero);
			GxWebStd.gx_hidden_field( context, "Z576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z576PCTable_PolizaaPolizaEndosoNumero), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z577PCTable_PolizaTipoEndosoCodigo", Z577PCTable_PolizaTipoEndosoCodigo);
			GxWebStd.gx_hidden_field( context, "Z578PCTable_PolizaTipoEndosoNombre", Z578PCTable_PolizaTipoEndosoNombre);
			GxWebStd.gx_hidden_field( context, "Z579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( Z579PCTable_PolizaPolizaEndosoFechaEmision, 10, 8, 0, 3, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrim( StringUtil.NToC( Z580PCTable_PolizaPolizaEndosoMonto, 15, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(Z581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(Z582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(Z583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z584PCTable_PolizaPlanPagoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584PCTable_PolizaPlanPagoId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z585PCTable_PolizaContratanteCodIdentificador", Z585PCTable_PolizaContratanteCodIdentificador);
			GxWebStd.gx_hidden_field( context, "Z586PCTable_PolizaContratanteNombreCompleto", Z586PCTable_PolizaContratanteNombreCompleto);
			GxWebStd.gx_hidden_field( context, "Z587PCTable_PolizaMonedaCodigo", Z587PCTable_PolizaMonedaCodigo);
			GxWebStd.gx_hidden_field( context, "Z589PCTable_PolizaCorredorNombre", Z589PCTable_PolizaCorredorNombre);
			GxWebStd.gx_hidden_field( context, "Z588PCTable_PolizaCorredorCodIdentificador", Z588PCTable_PolizaCorredorCodIdentificador);
			GxWebStd.gx_hidden_field( context, "Z590PCTable_PolizaPolizaRenovacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z592PCTable_PolizaPolizaCoaseguro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z593PCTable_PolizaPolizaTipoDocumentacion), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z594PCTable_PolizaPolizaProvisoribita", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z595PCTable_PolizaPolizaParticipacion", StringUtil.RTrim( Z595PCTable_PolizaPolizaParticipacion));
			GxWebStd.gx_hidden_field( context, "Z596PCTable_PolizaPolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z597PCTable_PolizaPlanPagoDocumentadoFolio", Z597PCTable_PolizaPlanPagoDocumentadoFolio);
			GxWebStd.gx_hidden_field( context, "Z598PCTable_PolizaPolizaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z598PCTable_PolizaPolizaEstado), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z599PCTable_PolizaCorredorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z599PCTable_PolizaCorredorId), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( Z600PCTable_PolizaConsultaFechaHora, 10, 8, 0, 3, "/", ":", " "));
			// Each button's enabled value is sent as left-trimmed text of width 5, so 1 becomes
			// "1".
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			// This is the last step, after every field and property above has been written.
			SendCloseFormHiddens( ) ;
			/* End function Valid_Pctable_polizasecuencia */
		}
	}
}
