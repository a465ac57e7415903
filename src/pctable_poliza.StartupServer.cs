/*
 * Reads the HTTP request into the fields of a single-record PCTable_Poliza edit form at server
 * startup. On a POST it first restores the Z prior values and control state (IsConfirmed,
 * IsModified, Mode) from hidden fields. It then reads each visible control into its A value,
 * checking numeric ranges and date formats as it goes. A bad value adds a message, raises AnyError
 * and wbErr, moves focus and falls back to zero or DateTime.MinValue, and reading continues with
 * the next field. On any other request method, it picks display mode with a key taken from URL
 * parameters, or insert mode, before standaloneModal runs.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class pctable_poliza : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Runs once at startup for both POST and non-POST requests; assign_properties_default runs
		/// first, so anything read from the request below overwrites those defaults.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// Marks the global start phase as done for the web context before any field is read.
			context.wbGlbDoneStart = 1;
			// Applies the default control properties before the request is read, so values from
			// the request take precedence over them.
			assign_properties_default( ) ;
			// The double negation makes this branch run only when the request method compares
			// equal to "POST"; GET and every other method take the else branch.
			if ( ! ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
			{
				// Z fields come from hidden inputs that carry the values as they were before the
				// user edited them. They are kept next to the A fields read later from the visible
				// controls, so the two sets can be compared.
				Z573PCTable_PolizaSesionId = cgiGet( "Z573PCTable_PolizaSesionId");
				Z574PCTable_PolizaSecuencia = (int)(context.localUtil.CToN( cgiGet( "Z574PCTable_PolizaSecuencia"), ",", "."));
				Z575PCTable_PolizaaPolizaNumero = cgiGet( "Z575PCTable_PolizaaPolizaNumero");
				// Each n flag is a null indicator computed here from the current A value, before
				// that A field has been read from its control. The n flags are computed again
				// further down, once the A values have been read.
				n575PCTable_PolizaaPolizaNumero = ((string.IsNullOrEmpty(StringUtil.RTrim( A575PCTable_PolizaaPolizaNumero)) ? true : false));
				Z576PCTable_PolizaaPolizaEndosoNumero = (short)(context.localUtil.CToN( cgiGet( "Z576PCTable_PolizaaPolizaEndosoNumero"), ",", "."));
				// For numeric attributes the null test is equality with zero, so a value of 0
				// counts as null.
				n576PCTable_PolizaaPolizaEndosoNumero = ((0==A576PCTable_PolizaaPolizaEndosoNumero) ? true : false);
				Z577PCTable_PolizaTipoEndosoCodigo = cgiGet( "Z577PCTable_PolizaTipoEndosoCodigo");
				n577PCTable_PolizaTipoEndosoCodigo = ((string.IsNullOrEmpty(StringUtil.RTrim( A577PCTable_PolizaTipoEndosoCodigo)) ? true : false));
				Z578PCTable_PolizaTipoEndosoNombre = cgiGet( "Z578PCTable_PolizaTipoEndosoNombre");
				n578PCTable_PolizaTipoEndosoNombre = ((string.IsNullOrEmpty(StringUtil.RTrim( A578PCTable_PolizaTipoEndosoNombre)) ? true : false));
				Z579PCTable_PolizaPolizaEndosoFechaEmision = context.localUtil.CToT( cgiGet( "Z579PCTable_PolizaPolizaEndosoFechaEmision"), 0);
				// For date-time attributes the null test is equality with DateTime.MinValue, the
				// same value the error branches below assign.
				n579PCTable_PolizaPolizaEndosoFechaEmision = ((DateTime.MinValue==A579PCTable_PolizaPolizaEndosoFechaEmision) ? true : false);
				Z580PCTable_PolizaPolizaEndosoMonto = context.localUtil.CToN( cgiGet( "Z580PCTable_PolizaPolizaEndosoMonto"), ",", ".");
				// A decimal amount counts as null only when it equals exactly zero; for example,
				// 0.00 is null, while 0.01 is not.
				n580PCTable_PolizaPolizaEndosoMonto = ((Convert.ToDecimal(0)==A580PCTable_PolizaPolizaEndosoMonto) ? true : false);
				Z581PCTable_PolizaPolizaFechaEmision = context.localUtil.CToD( cgiGet( "Z581PCTable_PolizaPolizaFechaEmision"), 0);
				n581PCTable_PolizaPolizaFechaEmision = ((DateTime.MinValue==A581PCTable_PolizaPolizaFechaEmision) ? true : false);
				Z582PCTable_PolizaPolizaVigenciaDesde = context.localUtil.CToD( cgiGet( "Z582PCTable_PolizaPolizaVigenciaDesde"), 0);
				n582PCTable_PolizaPolizaVigenciaDesde = ((DateTime.MinValue==A582PCTable_PolizaPolizaVigenciaDesde) ? true : false);
				Z583PCTable_PolizaPolizaVigenciaHasta = context.localUtil.CToD( cgiGet( "Z583PCTable_PolizaPolizaVigenciaHasta"), 0);
				n583PCTable_PolizaPolizaVigenciaHasta = ((DateTime.MinValue==A583PCTable_PolizaPolizaVigenciaHasta) ? true : false);
				// The identifier is cast to long because its upper bound, 9999999999, is larger
				// than int.MaxValue (2147483647).
				Z584PCTable_PolizaPlanPagoId = (long)(context.localUtil.CToN( cgiGet( "Z584PCTable_PolizaPlanPagoId"), ",", "."));
				n584PCTable_PolizaPlanPagoId = ((0==A584PCTable_PolizaPlanPagoId) ? true : false);
				Z585PCTable_PolizaContratanteCodIdentificador = cgiGet( "Z585PCTable_PolizaContratanteCodIdentificador");
				n585PCTable_PolizaContratanteCodIdentificador = ((string.IsNullOrEmpty(StringUtil.RTrim( A585PCTable_PolizaContratanteCodIdentificador)) ? true : false));
				Z586PCTable_PolizaContratanteNombreCompleto = cgiGet( "Z586PCTable_PolizaContratanteNombreCompleto");
				n586PCTable_PolizaContratanteNombreCompleto = ((string.IsNullOrEmpty(StringUtil.RTrim( A586PCTable_PolizaContratanteNombreCompleto)) ? true : false));
				Z587PCTable_PolizaMonedaCodigo = cgiGet( "Z587PCTable_PolizaMonedaCodigo");
				n587PCTable_PolizaMonedaCodigo = ((string.IsNullOrEmpty(StringUtil.RTrim( A587PCTable_PolizaMonedaCodigo)) ? true : false));
				Z589PCTable_PolizaCorredorNombre = cgiGet( "Z589PCTable_PolizaCorredorNombre");
				n589PCTable_PolizaCorredorNombre = ((string.IsNullOrEmpty(StringUtil.RTrim( A589PCTable_PolizaCorredorNombre)) ? true : false));
				Z588PCTable_PolizaCorredorCodIdentificador = cgiGet( "Z588PCTable_PolizaCorredorCodIdentificador");
				n588PCTable_PolizaCorredorCodIdentificador = ((string.IsNullOrEmpty(StringUtil.RTrim( A588PCTable_PolizaCorredorCodIdentificador)) ? true : false));
				Z590PCTable_PolizaPolizaRenovacion = (short)(context.localUtil.CToN( cgiGet( "Z590PCTable_PolizaPolizaRenovacion"), ",", "."));
				n590PCTable_PolizaPolizaRenovacion = ((0==A590PCTable_PolizaPolizaRenovacion) ? true : false);
				Z591PCTable_PolizaPolizaReaseguroFacultativo = (short)(context.localUtil.CToN( cgiGet( "Z591PCTable_PolizaPolizaReaseguroFacultativo"), ",", "."));
				n591PCTable_PolizaPolizaReaseguroFacultativo = ((0==A591PCTable_PolizaPolizaReaseguroFacultativo) ? true : false);
				Z592PCTable_PolizaPolizaCoaseguro = (short)(context.localUtil.CToN( cgiGet( "Z592PCTable_PolizaPolizaCoaseguro"), ",", "."));
				n592PCTable_PolizaPolizaCoaseguro = ((0==A592PCTable_PolizaPolizaCoaseguro) ? true : false);
				Z593PCTable_PolizaPolizaTipoDocumentacion = (short)(context.localUtil.CToN( cgiGet( "Z593PCTable_PolizaPolizaTipoDocumentacion"), ",", "."));
				n593PCTable_PolizaPolizaTipoDocumentacion = ((0==A593PCTable_PolizaPolizaTipoDocumentacion) ? true : false);
				Z594PCTable_PolizaPolizaProvisoribita = (short)(context.localUtil.CToN( cgiGet( "Z594PCTable_PolizaPolizaProvisoribita"), ",", "."));
				n594PCTable_PolizaPolizaProvisoribita = ((0==A594PCTable_PolizaPolizaProvisoribita) ? true : false);
				Z595PCTable_PolizaPolizaParticipacion = cgiGet( "Z595PCTable_PolizaPolizaParticipacion");
				n595PCTable_PolizaPolizaParticipacion = ((string.IsNullOrEmpty(StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion)) ? true : false));
				Z596PCTable_PolizaPolizaDocumentada = (short)(context.localUtil.CToN( cgiGet( "Z596PCTable_PolizaPolizaDocumentada"), ",", "."));
				n596PCTable_PolizaPolizaDocumentada = ((0==A596PCTable_PolizaPolizaDocumentada) ? true : false);
				Z597PCTable_PolizaPlanPagoDocumentadoFolio = cgiGet( "Z597PCTable_PolizaPlanPagoDocumentadoFolio");
				n597PCTable_PolizaPlanPagoDocumentadoFolio = ((string.IsNullOrEmpty(StringUtil.RTrim( A597PCTable_PolizaPlanPagoDocumentadoFolio)) ? true : false));
				Z598PCTable_PolizaPolizaEstado = (short)(context.localUtil.CToN( cgiGet( "Z598PCTable_PolizaPolizaEstado"), ",", "."));
				n598PCTable_PolizaPolizaEstado = ((0==A598PCTable_PolizaPolizaEstado) ? true : false);
				// CorredorId and ConsultaFechaHora have no n flag in this method, so neither value
				// is ever marked as null here.
				Z599PCTable_PolizaCorredorId = (long)(context.localUtil.CToN( cgiGet( "Z599PCTable_PolizaCorredorId"), ",", "."));
				Z600PCTable_PolizaConsultaFechaHora = context.localUtil.CToT( cgiGet( "Z600PCTable_PolizaConsultaFechaHora"), 0);
				// IsConfirmed and IsModified come back as numbers parsed from hidden fields, so a
				// missing or empty field produces whatever CToN returns for an empty string.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				// The mode posted in the hidden Mode field replaces Gx_mode; the else branch for
				// non-POST requests sets it instead.
				Gx_mode = cgiGet( "Mode");
				// The first key part is a plain string taken as posted, with no validation;
				// Secuencia below is the second key part.
				A573PCTable_PolizaSesionId = cgiGet( edtPCTable_PolizaSesionId_Internalname);
				AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
				// Secuencia must lie between 0 and 999999999, nine digits. That fits in an int, so
				// the cast in the else branch cannot overflow; for example, a posted 1000000000
				// fails this check.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaSecuencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaSecuencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					// Errors are collected rather than thrown, so one POST can produce a message
					// for every invalid field. The last argument names the control that the
					// message is attached to.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZASECUENCIA");
					AnyError = 1;
					// Focus is overwritten by each failing field, so after a POST with several bad
					// fields it ends on the last one checked in this method's order.
					GX_FocusControl = edtPCTable_PolizaSecuencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// An out-of-range value is replaced by 0 and written back through AssignAttri,
					// so the form shows 0 instead of the rejected text. LTrimStr with width 9
					// matches the nine-digit limit.
					A574PCTable_PolizaSecuencia = 0;
					AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
				}
				else
				{
					A574PCTable_PolizaSecuencia = (int)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaSecuencia_Internalname), ",", "."));
					AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
				}
				// Text fields need no validation: the posted string is taken as is.
				A575PCTable_PolizaaPolizaNumero = cgiGet( edtPCTable_PolizaaPolizaNumero_Internalname);
				// Setting the null flag to false before AssignAttri is temporary. The line after
				// AssignAttri recomputes it from the value, so an empty or all-blank entry ends up
				// null.
				n575PCTable_PolizaaPolizaNumero = false;
				AssignAttri("", false, "A575PCTable_PolizaaPolizaNumero", A575PCTable_PolizaaPolizaNumero);
				// RTrim lets a value made only of spaces count as empty; for example, "   " trims
				// to "" and sets the flag true.
				n575PCTable_PolizaaPolizaNumero = ((string.IsNullOrEmpty(StringUtil.RTrim( A575PCTable_PolizaaPolizaNumero)) ? true : false));
				// The endorsement number is limited to 0 through 9999, four digits, which is why
				// the width passed to LTrimStr in both branches is 4.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaaPolizaEndosoNumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaaPolizaEndosoNumero_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAAPOLIZAENDOSONUMERO");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaaPolizaEndosoNumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// In the error branch the value becomes 0 and the flag false. The recompute
					// after the if/else then turns the flag true, because 0 is this field's null
					// value.
					A576PCTable_PolizaaPolizaEndosoNumero = 0;
					n576PCTable_PolizaaPolizaEndosoNumero = false;
					AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0));
				}
				else
				{
					A576PCTable_PolizaaPolizaEndosoNumero = (short)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaaPolizaEndosoNumero_Internalname), ",", "."));
					n576PCTable_PolizaaPolizaEndosoNumero = false;
					AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0));
				}
				// This recompute is what finally decides nullness: a valid entry of 0 is treated
				// the same as a missing one.
				n576PCTable_PolizaaPolizaEndosoNumero = ((0==A576PCTable_PolizaaPolizaEndosoNumero) ? true : false);
				A577PCTable_PolizaTipoEndosoCodigo = cgiGet( edtPCTable_PolizaTipoEndosoCodigo_Internalname);
				n577PCTable_PolizaTipoEndosoCodigo = false;
				AssignAttri("", false, "A577PCTable_PolizaTipoEndosoCodigo", A577PCTable_PolizaTipoEndosoCodigo);
				n577PCTable_PolizaTipoEndosoCodigo = ((string.IsNullOrEmpty(StringUtil.RTrim( A577PCTable_PolizaTipoEndosoCodigo)) ? true : false));
				A578PCTable_PolizaTipoEndosoNombre = cgiGet( edtPCTable_PolizaTipoEndosoNombre_Internalname);
				n578PCTable_PolizaTipoEndosoNombre = false;
				AssignAttri("", false, "A578PCTable_PolizaTipoEndosoNombre", A578PCTable_PolizaTipoEndosoNombre);
				n578PCTable_PolizaTipoEndosoNombre = ((string.IsNullOrEmpty(StringUtil.RTrim( A578PCTable_PolizaTipoEndosoNombre)) ? true : false));
				// VCDateTime returns 0 when the posted text cannot be read as a date-time. The
				// message argument is the human-readable field caption shown to the user.
				if ( context.localUtil.VCDateTime( cgiGet( edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"PCTable_Poliza Poliza Endoso Fecha Emision"}), 1, "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A date-time that cannot be parsed becomes DateTime.MinValue, so the
					// recompute after the if/else marks it as null.
					A579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
					n579PCTable_PolizaPolizaEndosoFechaEmision = false;
					AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					// The valid branch parses the posted text with CToT, after the same text has
					// passed VCDateTime.
					A579PCTable_PolizaPolizaEndosoFechaEmision = context.localUtil.CToT( cgiGet( edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname));
					n579PCTable_PolizaPolizaEndosoFechaEmision = false;
					AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
				}
				n579PCTable_PolizaPolizaEndosoFechaEmision = ((DateTime.MinValue==A579PCTable_PolizaPolizaEndosoFechaEmision) ? true : false);
				// The amount allows 0 through 999999999999.99: twelve integer digits plus two
				// decimals. LTrimStr uses width 15 = 12 digits + 1 separator + 2 decimals, with 2
				// decimal places.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEndosoMonto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEndosoMonto_Internalname), ",", ".") > 999999999999.99M ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZAENDOSOMONTO");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaEndosoMonto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A580PCTable_PolizaPolizaEndosoMonto = 0;
					n580PCTable_PolizaPolizaEndosoMonto = false;
					AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( A580PCTable_PolizaPolizaEndosoMonto, 15, 2));
				}
				else
				{
					A580PCTable_PolizaPolizaEndosoMonto = context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEndosoMonto_Internalname), ",", ".");
					n580PCTable_PolizaPolizaEndosoMonto = false;
					AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( A580PCTable_PolizaPolizaEndosoMonto, 15, 2));
				}
				// As with the integers, an amount of exactly zero, whether posted or substituted
				// after an error, is stored as null.
				n580PCTable_PolizaPolizaEndosoMonto = ((Convert.ToDecimal(0)==A580PCTable_PolizaPolizaEndosoMonto) ? true : false);
				// Date-only fields use VCDate and the GXM_faildate message, and are redisplayed
				// with the picture "99/99/9999", unlike the date-time fields that use TToC.
				if ( context.localUtil.VCDate( cgiGet( edtPCTable_PolizaPolizaFechaEmision_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Fecha Emision"}), 1, "PCTABLE_POLIZAPOLIZAFECHAEMISION");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaFechaEmision_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
					n581PCTable_PolizaPolizaFechaEmision = false;
					// The error branch redisplays DateTime.MinValue through the same date picture
					// used by the valid branch, so both branches write back a consistent format.
					AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
				}
				else
				{
					// CToD is called here with 2 as its second argument, the same as the VCDate
					// check above; the hidden Z date fields above pass 0 instead.
					A581PCTable_PolizaPolizaFechaEmision = context.localUtil.CToD( cgiGet( edtPCTable_PolizaPolizaFechaEmision_Internalname), 2);
					n581PCTable_PolizaPolizaFechaEmision = false;
					AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
				}
				n581PCTable_PolizaPolizaFechaEmision = ((DateTime.MinValue==A581PCTable_PolizaPolizaFechaEmision) ? true : false);
				// Vigencia Desde follows the same validate, default and recompute pattern as Fecha
				// Emision; no ordering between the two dates is checked in this method.
				if ( context.localUtil.VCDate( cgiGet( edtPCTable_PolizaPolizaVigenciaDesde_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Desde"}), 1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaVigenciaDesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
					n582PCTable_PolizaPolizaVigenciaDesde = false;
					AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
				}
				else
				{
					A582PCTable_PolizaPolizaVigenciaDesde = context.localUtil.CToD( cgiGet( edtPCTable_PolizaPolizaVigenciaDesde_Internalname), 2);
					n582PCTable_PolizaPolizaVigenciaDesde = false;
					AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
				}
				n582PCTable_PolizaPolizaVigenciaDesde = ((DateTime.MinValue==A582PCTable_PolizaPolizaVigenciaDesde) ? true : false);
				// Vigencia Hasta is parsed independently, so a value earlier than Vigencia Desde
				// passes this method unchanged.
				if ( context.localUtil.VCDate( cgiGet( edtPCTable_PolizaPolizaVigenciaHasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PCTable_Poliza Poliza Vigencia Hasta"}), 1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaVigenciaHasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
					n583PCTable_PolizaPolizaVigenciaHasta = false;
					AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
				}
				else
				{
					A583PCTable_PolizaPolizaVigenciaHasta = context.localUtil.CToD( cgiGet( edtPCTable_PolizaPolizaVigenciaHasta_Internalname), 2);
					n583PCTable_PolizaPolizaVigenciaHasta = false;
					AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
				}
				n583PCTable_PolizaPolizaVigenciaHasta = ((DateTime.MinValue==A583PCTable_PolizaPolizaVigenciaHasta) ? true : false);
				// PlanPagoId is limited to ten digits (0 through 9999999999), which needs a long
				// and a display width of 10.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPlanPagoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPlanPagoId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPLANPAGOID");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPlanPagoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A584PCTable_PolizaPlanPagoId = 0;
					n584PCTable_PolizaPlanPagoId = false;
					AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrimStr( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0));
				}
				else
				{
					// The cast to long is safe because the range check above has already kept the
					// value within 9999999999.
					A584PCTable_PolizaPlanPagoId = (long)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaPlanPagoId_Internalname), ",", "."));
					n584PCTable_PolizaPlanPagoId = false;
					AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrimStr( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0));
				}
				// A PlanPagoId of 0 is stored as null, whether it was posted or substituted after
				// a range error.
				n584PCTable_PolizaPlanPagoId = ((0==A584PCTable_PolizaPlanPagoId) ? true : false);
				// The contracting party's identifier, name and currency code are free text, each
				// with an emptiness-based null flag like the one on the policy number.
				A585PCTable_PolizaContratanteCodIdentificador = cgiGet( edtPCTable_PolizaContratanteCodIdentificador_Internalname);
				n585PCTable_PolizaContratanteCodIdentificador = false;
				AssignAttri("", false, "A585PCTable_PolizaContratanteCodIdentificador", A585PCTable_PolizaContratanteCodIdentificador);
				n585PCTable_PolizaContratanteCodIdentificador = ((string.IsNullOrEmpty(StringUtil.RTrim( A585PCTable_PolizaContratanteCodIdentificador)) ? true : false));
				A586PCTable_PolizaContratanteNombreCompleto = cgiGet( edtPCTable_PolizaContratanteNombreCompleto_Internalname);
				n586PCTable_PolizaContratanteNombreCompleto = false;
				AssignAttri("", false, "A586PCTable_PolizaContratanteNombreCompleto", A586PCTable_PolizaContratanteNombreCompleto);
				n586PCTable_PolizaContratanteNombreCompleto = ((string.IsNullOrEmpty(StringUtil.RTrim( A586PCTable_PolizaContratanteNombreCompleto)) ? true : false));
				A587PCTable_PolizaMonedaCodigo = cgiGet( edtPCTable_PolizaMonedaCodigo_Internalname);
				n587PCTable_PolizaMonedaCodigo = false;
				AssignAttri("", false, "A587PCTable_PolizaMonedaCodigo", A587PCTable_PolizaMonedaCodigo);
				n587PCTable_PolizaMonedaCodigo = ((string.IsNullOrEmpty(StringUtil.RTrim( A587PCTable_PolizaMonedaCodigo)) ? true : false));
				// CorredorNombre is read before CorredorCodIdentificador, the reverse of their
				// numbers. Neither depends on the other here, so the order has no effect.
				A589PCTable_PolizaCorredorNombre = cgiGet( edtPCTable_PolizaCorredorNombre_Internalname);
				n589PCTable_PolizaCorredorNombre = false;
				AssignAttri("", false, "A589PCTable_PolizaCorredorNombre", A589PCTable_PolizaCorredorNombre);
				n589PCTable_PolizaCorredorNombre = ((string.IsNullOrEmpty(StringUtil.RTrim( A589PCTable_PolizaCorredorNombre)) ? true : false));
				A588PCTable_PolizaCorredorCodIdentificador = cgiGet( edtPCTable_PolizaCorredorCodIdentificador_Internalname);
				n588PCTable_PolizaCorredorCodIdentificador = false;
				AssignAttri("", false, "A588PCTable_PolizaCorredorCodIdentificador", A588PCTable_PolizaCorredorCodIdentificador);
				n588PCTable_PolizaCorredorCodIdentificador = ((string.IsNullOrEmpty(StringUtil.RTrim( A588PCTable_PolizaCorredorCodIdentificador)) ? true : false));
				// A checkbox yields 1 only when its posted value is exactly "1" and yields 0
				// otherwise, including when the field is missing. The 0 through 9 range test is
				// applied to that 0-or-1 result.
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaRenovacion_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaRenovacion_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZARENOVACION");
					AnyError = 1;
					GX_FocusControl = chkPCTable_PolizaPolizaRenovacion_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A590PCTable_PolizaPolizaRenovacion = 0;
					n590PCTable_PolizaPolizaRenovacion = false;
					AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
				}
				else
				{
					// The valid branch repeats the same "1"-to-1, anything-else-to-0 mapping;
					// StringUtil.Str with width 1 redisplays it as a single digit.
					A590PCTable_PolizaPolizaRenovacion = (short)((StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaRenovacion_Internalname), "1")==0 ? 1 : 0));
					n590PCTable_PolizaPolizaRenovacion = false;
					AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
				}
				// An unchecked box (0) is stored as null rather than as a false value, since 0 is
				// this field's null value.
				n590PCTable_PolizaPolizaRenovacion = ((0==A590PCTable_PolizaPolizaRenovacion) ? true : false);
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO");
					AnyError = 1;
					GX_FocusControl = chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A591PCTable_PolizaPolizaReaseguroFacultativo = 0;
					n591PCTable_PolizaPolizaReaseguroFacultativo = false;
					AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
				}
				else
				{
					A591PCTable_PolizaPolizaReaseguroFacultativo = (short)((StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname), "1")==0 ? 1 : 0));
					n591PCTable_PolizaPolizaReaseguroFacultativo = false;
					AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
				}
				n591PCTable_PolizaPolizaReaseguroFacultativo = ((0==A591PCTable_PolizaPolizaReaseguroFacultativo) ? true : false);
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaCoaseguro_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaCoaseguro_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZACOASEGURO");
					AnyError = 1;
					GX_FocusControl = chkPCTable_PolizaPolizaCoaseguro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A592PCTable_PolizaPolizaCoaseguro = 0;
					n592PCTable_PolizaPolizaCoaseguro = false;
					AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
				}
				else
				{
					A592PCTable_PolizaPolizaCoaseguro = (short)((StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaCoaseguro_Internalname), "1")==0 ? 1 : 0));
					n592PCTable_PolizaPolizaCoaseguro = false;
					AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
				}
				n592PCTable_PolizaPolizaCoaseguro = ((0==A592PCTable_PolizaPolizaCoaseguro) ? true : false);
				// The combo box's current selection is updated from the posted value first, so the
				// control keeps the user's choice when the page is rendered again.
				cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = cgiGet( cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname);
				// The combo value is parsed with NumberUtil.Val and has no range check or error
				// branch, unlike the edit fields. It is redisplayed with width 1.
				A593PCTable_PolizaPolizaTipoDocumentacion = (short)(NumberUtil.Val( cgiGet( cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname), "."));
				n593PCTable_PolizaPolizaTipoDocumentacion = false;
				AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
				// Choosing the option whose value is 0 leaves this attribute null.
				n593PCTable_PolizaPolizaTipoDocumentacion = ((0==A593PCTable_PolizaPolizaTipoDocumentacion) ? true : false);
				// The Provisoribita checkbox follows the same 0-or-1 mapping and null-on-zero rule
				// as the other checkboxes.
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaProvisoribita_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaProvisoribita_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZAPROVISORIBITA");
					AnyError = 1;
					GX_FocusControl = chkPCTable_PolizaPolizaProvisoribita_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A594PCTable_PolizaPolizaProvisoribita = 0;
					n594PCTable_PolizaPolizaProvisoribita = false;
					AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
				}
				else
				{
					A594PCTable_PolizaPolizaProvisoribita = (short)((StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaProvisoribita_Internalname), "1")==0 ? 1 : 0));
					n594PCTable_PolizaPolizaProvisoribita = false;
					AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
				}
				n594PCTable_PolizaPolizaProvisoribita = ((0==A594PCTable_PolizaPolizaProvisoribita) ? true : false);
				// This combo keeps string values, so its null test is emptiness after trimming
				// rather than zero.
				cmbPCTable_PolizaPolizaParticipacion.CurrentValue = cgiGet( cmbPCTable_PolizaPolizaParticipacion_Internalname);
				A595PCTable_PolizaPolizaParticipacion = cgiGet( cmbPCTable_PolizaPolizaParticipacion_Internalname);
				n595PCTable_PolizaPolizaParticipacion = false;
				AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", A595PCTable_PolizaPolizaParticipacion);
				n595PCTable_PolizaPolizaParticipacion = ((string.IsNullOrEmpty(StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion)) ? true : false));
				// The Documentada checkbox is the last of the five checkboxes. It uses the same
				// mapping, and an unchecked box again leaves the attribute null.
				if ( ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaDocumentada_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaDocumentada_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZADOCUMENTADA");
					AnyError = 1;
					GX_FocusControl = chkPCTable_PolizaPolizaDocumentada_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A596PCTable_PolizaPolizaDocumentada = 0;
					n596PCTable_PolizaPolizaDocumentada = false;
					AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
				}
				else
				{
					A596PCTable_PolizaPolizaDocumentada = (short)((StringUtil.StrCmp(cgiGet( chkPCTable_PolizaPolizaDocumentada_Internalname), "1")==0 ? 1 : 0));
					n596PCTable_PolizaPolizaDocumentada = false;
					AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
				}
				n596PCTable_PolizaPolizaDocumentada = ((0==A596PCTable_PolizaPolizaDocumentada) ? true : false);
				// The documented folio is free text taken as posted. It is not checked against the
				// Documentada checkbox read just above.
				A597PCTable_PolizaPlanPagoDocumentadoFolio = cgiGet( edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname);
				n597PCTable_PolizaPlanPagoDocumentadoFolio = false;
				AssignAttri("", false, "A597PCTable_PolizaPlanPagoDocumentadoFolio", A597PCTable_PolizaPlanPagoDocumentadoFolio);
				n597PCTable_PolizaPlanPagoDocumentadoFolio = ((string.IsNullOrEmpty(StringUtil.RTrim( A597PCTable_PolizaPlanPagoDocumentadoFolio)) ? true : false));
				// Estado is limited to 0 through 9999, four digits, so it fits the short cast; a
				// state of 0 is stored as null.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEstado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEstado_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZAPOLIZAESTADO");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaPolizaEstado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A598PCTable_PolizaPolizaEstado = 0;
					n598PCTable_PolizaPolizaEstado = false;
					AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrimStr( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0));
				}
				else
				{
					A598PCTable_PolizaPolizaEstado = (short)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaPolizaEstado_Internalname), ",", "."));
					n598PCTable_PolizaPolizaEstado = false;
					AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrimStr( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0));
				}
				n598PCTable_PolizaPolizaEstado = ((0==A598PCTable_PolizaPolizaEstado) ? true : false);
				// CorredorId uses the same ten-digit long range as PlanPagoId but has no null
				// flag, so 0 stays a plain value.
				if ( ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaCorredorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPCTable_PolizaCorredorId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCTABLE_POLIZACORREDORID");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaCorredorId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// In the error branch only the value is reset to 0, because this field has no
					// n flag to update.
					A599PCTable_PolizaCorredorId = 0;
					AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrimStr( (decimal)(A599PCTable_PolizaCorredorId), 10, 0));
				}
				else
				{
					A599PCTable_PolizaCorredorId = (long)(context.localUtil.CToN( cgiGet( edtPCTable_PolizaCorredorId_Internalname), ",", "."));
					AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrimStr( (decimal)(A599PCTable_PolizaCorredorId), 10, 0));
				}
				// ConsultaFechaHora is checked like the endorsement date-time, but because it has
				// no null flag, DateTime.MinValue stays as an actual value.
				if ( context.localUtil.VCDateTime( cgiGet( edtPCTable_PolizaConsultaFechaHora_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"PCTable_Poliza Consulta Fecha Hora"}), 1, "PCTABLE_POLIZACONSULTAFECHAHORA");
					AnyError = 1;
					GX_FocusControl = edtPCTable_PolizaConsultaFechaHora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// An unreadable consultation time becomes DateTime.MinValue and is written
					// back formatted with TToC.
					A600PCTable_PolizaConsultaFechaHora = DateTime.MinValue;
					AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					A600PCTable_PolizaConsultaFechaHora = context.localUtil.CToT( cgiGet( edtPCTable_PolizaConsultaFechaHora_Internalname));
					AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
				}
				// The key is recovered by decrypting the GX_SESSION_ID cookie with the server key.
				// This happens after every field has been read, whatever errors were raised.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// On POST, standaloneNotModal runs only after all A, Z and n values have been
				// filled in from the request.
				standaloneNotModal();
			}
			else
			{
				// On non-POST requests the order is reversed: standaloneNotModal runs before the
				// mode and the key are chosen.
				standaloneNotModal();
				// The first URL parameter selects the path: "viewer" opens an existing record
				// read-only, and any other value starts a new insert.
				if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
				{
					// Display mode is set before the key is read, so the record lookup below runs
					// in DSP mode.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The two key parts are read from the next URL parameters in a fixed order:
					// SesionId first, then Secuencia.
					A573PCTable_PolizaSesionId = GetNextPar( );
					AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
					// Secuencia is parsed with NumberUtil.Val using "." as the separator and is
					// not range-checked, unlike the POST path.
					A574PCTable_PolizaSecuencia = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
					// getEqualNoModal is called only after both key parts have been assigned, so
					// the lookup uses the key taken from the URL.
					getEqualNoModal( ) ;
					// DSP is assigned again after the lookup, so the form stays in display mode
					// whatever mode the lookup left behind.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The standard buttons are disabled for display mode before standaloneModal
					// runs.
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// Any first parameter other than "viewer" opens the form in insert mode with
					// no key read from the URL.
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// On non-POST requests both branches end in standaloneModal, after the mode
					// has been set.
					standaloneModal( ) ;
				}
			}
		}
	}
}
