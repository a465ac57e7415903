/*
 * Handles the record-browsing buttons and the insert path of the PCTABLE_POLIZA editing form. The
 * previous, next and last handlers all follow the same sequence. Each clears IsConfirmed and moves
 * through the records in its own way. Each then reports GXM_norectobrow when RcdFound46 is zero,
 * or switches Gx_mode to "UPD" otherwise. Each finishes by focusing the number field and calling
 * getByPrimaryKey, standaloneNotModal and standaloneModal in that order. Insert1546 runs
 * validation, the concurrency check and the confirm and before-insert hooks as a chain gated by
 * AnyError, then writes the row through cursor 6 of pr_sc3, and CheckOptimisticConcurrency1546
 * blocks a change when any Z snapshot field differs from the values at index 0 of the T00152_
 * arrays.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Steps back one record with move_previous and reloads the form for it; btn_next and
		/// btn_last share the same reset, mode and reload sequence, so changes to that sequence
		/// should be kept in step across all three.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			// Clears IsConfirmed and pushes it to the client; LTrimStr renders it as text of at
			// most 4 digits with no decimals, so 0 is sent as "0".
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			// RcdFound46 is left at zero by the move when there is nothing to move to; in that
			// case only the message is added and Gx_mode keeps whatever value it already had.
			if ( RcdFound46 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// A found record is shown in update mode, and the new mode is also assigned to the
				// client so both sides agree.
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPCTable_PolizaaPolizaNumero_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The reload runs in both branches, so even after a failed move the form is refreshed
			// from the current key values; the two standalone calls must follow getByPrimaryKey in
			// this order.
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same sequence as btn_previous but moving forward with move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// As with move_previous, RcdFound46 reflects whether the move landed on a record.
			move_next( ) ;
			if ( RcdFound46 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPCTable_PolizaaPolizaNumero_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last record by scanning from the start rather than by a direct move.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// ScanStart1546 opens the scan and sets RcdFound46 for the first record; zero means
			// there is no record at all.
			ScanStart1546( ) ;
			if ( RcdFound46 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// Advances with ScanNext1546 until it leaves RcdFound46 at zero, so the loop ends
				// only when the scan runs past its final record; the number of calls grows with
				// the number of records.
				while ( RcdFound46 != 0 )
				{
					ScanNext1546( ) ;
				}
				// Gx_mode is set after the loop, so RcdFound46 is already zero at this point even
				// though records were found.
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPCTable_PolizaaPolizaNumero_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// ScanEnd1546 is called on both paths, including when the scan found nothing, and
			// before getByPrimaryKey reloads by key.
			ScanEnd1546( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Selecting a record is delegated entirely to getEqualNoModal.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Detects whether the stored row has been locked or changed since the Z snapshot fields
		/// were captured, adding a message and setting AnyError to 1 when it has; AnyError is left
		/// untouched otherwise.
		/// </summary>
		protected void CheckOptimisticConcurrency1546( )
		{
			// The whole check is skipped when IsIns() returns true, so Insert1546 calling it has
			// no effect in that mode.
			if ( ! IsIns( ) )
			{
				// Cursor 0 is run with the two key fields, A573 and A574, and its status and the
				// T00152_ arrays at index 0 are what the checks below read.
				pr_sc3.execute(0, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
				// Status 103 is reported as a locked record and no field comparison takes place.
				if ( (pr_sc3.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCTABLE_POLIZA"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc gathers the result of every comparison and must start false for
					// each call.
					Gx_longc = false;
					// Status 101 sets the flag without regard to the field values; strings are
					// compared with StrCmp and the other fields with !=.
					if ( ( pr_sc3.getStatus(0) == 101 ) || ( StringUtil.StrCmp(Z575PCTable_PolizaaPolizaNumero, T00152_A575PCTable_PolizaaPolizaNumero[0]) != 0 ) || ( Z576PCTable_PolizaaPolizaEndosoNumero != T00152_A576PCTable_PolizaaPolizaEndosoNumero[0] ) || ( StringUtil.StrCmp(Z577PCTable_PolizaTipoEndosoCodigo, T00152_A577PCTable_PolizaTipoEndosoCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z578PCTable_PolizaTipoEndosoNombre, T00152_A578PCTable_PolizaTipoEndosoNombre[0]) != 0 ) || ( Z579PCTable_PolizaPolizaEndosoFechaEmision != T00152_A579PCTable_PolizaPolizaEndosoFechaEmision[0] ) )
					{
						Gx_longc = true;
					}
					// Each later test begins with Gx_longc, so once set the flag stays true; for
					// example, if only Z584 differs the first test is false, this one sets the
					// flag, and the next three pass through short-circuit without comparing their
					// own fields.
					if ( Gx_longc || ( Z580PCTable_PolizaPolizaEndosoMonto != T00152_A580PCTable_PolizaPolizaEndosoMonto[0] ) || ( Z581PCTable_PolizaPolizaFechaEmision != T00152_A581PCTable_PolizaPolizaFechaEmision[0] ) || ( Z582PCTable_PolizaPolizaVigenciaDesde != T00152_A582PCTable_PolizaPolizaVigenciaDesde[0] ) || ( Z583PCTable_PolizaPolizaVigenciaHasta != T00152_A583PCTable_PolizaPolizaVigenciaHasta[0] ) || ( Z584PCTable_PolizaPlanPagoId != T00152_A584PCTable_PolizaPlanPagoId[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z585PCTable_PolizaContratanteCodIdentificador, T00152_A585PCTable_PolizaContratanteCodIdentificador[0]) != 0 ) || ( StringUtil.StrCmp(Z586PCTable_PolizaContratanteNombreCompleto, T00152_A586PCTable_PolizaContratanteNombreCompleto[0]) != 0 ) || ( StringUtil.StrCmp(Z587PCTable_PolizaMonedaCodigo, T00152_A587PCTable_PolizaMonedaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z589PCTable_PolizaCorredorNombre, T00152_A589PCTable_PolizaCorredorNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z588PCTable_PolizaCorredorCodIdentificador, T00152_A588PCTable_PolizaCorredorCodIdentificador[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z590PCTable_PolizaPolizaRenovacion != T00152_A590PCTable_PolizaPolizaRenovacion[0] ) || ( Z591PCTable_PolizaPolizaReaseguroFacultativo != T00152_A591PCTable_PolizaPolizaReaseguroFacultativo[0] ) || ( Z592PCTable_PolizaPolizaCoaseguro != T00152_A592PCTable_PolizaPolizaCoaseguro[0] ) || ( Z593PCTable_PolizaPolizaTipoDocumentacion != T00152_A593PCTable_PolizaPolizaTipoDocumentacion[0] ) || ( Z594PCTable_PolizaPolizaProvisoribita != T00152_A594PCTable_PolizaPolizaProvisoribita[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z595PCTable_PolizaPolizaParticipacion, T00152_A595PCTable_PolizaPolizaParticipacion[0]) != 0 ) || ( Z596PCTable_PolizaPolizaDocumentada != T00152_A596PCTable_PolizaPolizaDocumentada[0] ) || ( StringUtil.StrCmp(Z597PCTable_PolizaPlanPagoDocumentadoFolio, T00152_A597PCTable_PolizaPlanPagoDocumentadoFolio[0]) != 0 ) || ( Z598PCTable_PolizaPolizaEstado != T00152_A598PCTable_PolizaPolizaEstado[0] ) || ( Z599PCTable_PolizaCorredorId != T00152_A599PCTable_PolizaCorredorId[0] ) )
					{
						Gx_longc = true;
					}
					// Z600 is compared only here, so a difference in that field alone is enough to
					// reject the change.
					if ( Gx_longc || ( Z600PCTable_PolizaConsultaFechaHora != T00152_A600PCTable_PolizaConsultaFechaHora[0] ) )
					{
						// Each field is compared again here so the log names only the fields that
						// actually differ, each with its old and current value; equal fields write
						// nothing.
						if ( StringUtil.StrCmp(Z575PCTable_PolizaaPolizaNumero, T00152_A575PCTable_PolizaaPolizaNumero[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaaPolizaNumero");
							GXUtil.WriteLogRaw("Old: ",Z575PCTable_PolizaaPolizaNumero);
							GXUtil.WriteLogRaw("Current: ",T00152_A575PCTable_PolizaaPolizaNumero[0]);
						}
						if ( Z576PCTable_PolizaaPolizaEndosoNumero != T00152_A576PCTable_PolizaaPolizaEndosoNumero[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaaPolizaEndosoNumero");
							GXUtil.WriteLogRaw("Old: ",Z576PCTable_PolizaaPolizaEndosoNumero);
							GXUtil.WriteLogRaw("Current: ",T00152_A576PCTable_PolizaaPolizaEndosoNumero[0]);
						}
						if ( StringUtil.StrCmp(Z577PCTable_PolizaTipoEndosoCodigo, T00152_A577PCTable_PolizaTipoEndosoCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaTipoEndosoCodigo");
							GXUtil.WriteLogRaw("Old: ",Z577PCTable_PolizaTipoEndosoCodigo);
							GXUtil.WriteLogRaw("Current: ",T00152_A577PCTable_PolizaTipoEndosoCodigo[0]);
						}
						if ( StringUtil.StrCmp(Z578PCTable_PolizaTipoEndosoNombre, T00152_A578PCTable_PolizaTipoEndosoNombre[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaTipoEndosoNombre");
							GXUtil.WriteLogRaw("Old: ",Z578PCTable_PolizaTipoEndosoNombre);
							GXUtil.WriteLogRaw("Current: ",T00152_A578PCTable_PolizaTipoEndosoNombre[0]);
						}
						if ( Z579PCTable_PolizaPolizaEndosoFechaEmision != T00152_A579PCTable_PolizaPolizaEndosoFechaEmision[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaEndosoFechaEmision");
							GXUtil.WriteLogRaw("Old: ",Z579PCTable_PolizaPolizaEndosoFechaEmision);
							GXUtil.WriteLogRaw("Current: ",T00152_A579PCTable_PolizaPolizaEndosoFechaEmision[0]);
						}
						if ( Z580PCTable_PolizaPolizaEndosoMonto != T00152_A580PCTable_PolizaPolizaEndosoMonto[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaEndosoMonto");
							GXUtil.WriteLogRaw("Old: ",Z580PCTable_PolizaPolizaEndosoMonto);
							GXUtil.WriteLogRaw("Current: ",T00152_A580PCTable_PolizaPolizaEndosoMonto[0]);
						}
						if ( Z581PCTable_PolizaPolizaFechaEmision != T00152_A581PCTable_PolizaPolizaFechaEmision[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaFechaEmision");
							GXUtil.WriteLogRaw("Old: ",Z581PCTable_PolizaPolizaFechaEmision);
							GXUtil.WriteLogRaw("Current: ",T00152_A581PCTable_PolizaPolizaFechaEmision[0]);
						}
						if ( Z582PCTable_PolizaPolizaVigenciaDesde != T00152_A582PCTable_PolizaPolizaVigenciaDesde[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaVigenciaDesde");
							GXUtil.WriteLogRaw("Old: ",Z582PCTable_PolizaPolizaVigenciaDesde);
							GXUtil.WriteLogRaw("Current: ",T00152_A582PCTable_PolizaPolizaVigenciaDesde[0]);
						}
						if ( Z583PCTable_PolizaPolizaVigenciaHasta != T00152_A583PCTable_PolizaPolizaVigenciaHasta[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaVigenciaHasta");
							GXUtil.WriteLogRaw("Old: ",Z583PCTable_PolizaPolizaVigenciaHasta);
							GXUtil.WriteLogRaw("Current: ",T00152_A583PCTable_PolizaPolizaVigenciaHasta[0]);
						}
						if ( Z584PCTable_PolizaPlanPagoId != T00152_A584PCTable_PolizaPlanPagoId[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPlanPagoId");
							GXUtil.WriteLogRaw("Old: ",Z584PCTable_PolizaPlanPagoId);
							GXUtil.WriteLogRaw("Current: ",T00152_A584PCTable_PolizaPlanPagoId[0]);
						}
						if ( StringUtil.StrCmp(Z585PCTable_PolizaContratanteCodIdentificador, T00152_A585PCTable_PolizaContratanteCodIdentificador[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaContratanteCodIdentificador");
							GXUtil.WriteLogRaw("Old: ",Z585PCTable_PolizaContratanteCodIdentificador);
							GXUtil.WriteLogRaw("Current: ",T00152_A585PCTable_PolizaContratanteCodIdentificador[0]);
						}
						if ( StringUtil.StrCmp(Z586PCTable_PolizaContratanteNombreCompleto, T00152_A586PCTable_PolizaContratanteNombreCompleto[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaContratanteNombreCompleto");
							GXUtil.WriteLogRaw("Old: ",Z586PCTable_PolizaContratanteNombreCompleto);
							GXUtil.WriteLogRaw("Current: ",T00152_A586PCTable_PolizaContratanteNombreCompleto[0]);
						}
						if ( StringUtil.StrCmp(Z587PCTable_PolizaMonedaCodigo, T00152_A587PCTable_PolizaMonedaCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaMonedaCodigo");
							GXUtil.WriteLogRaw("Old: ",Z587PCTable_PolizaMonedaCodigo);
							GXUtil.WriteLogRaw("Current: ",T00152_A587PCTable_PolizaMonedaCodigo[0]);
						}
						if ( StringUtil.StrCmp(Z589PCTable_PolizaCorredorNombre, T00152_A589PCTable_PolizaCorredorNombre[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaCorredorNombre");
							GXUtil.WriteLogRaw("Old: ",Z589PCTable_PolizaCorredorNombre);
							GXUtil.WriteLogRaw("Current: ",T00152_A589PCTable_PolizaCorredorNombre[0]);
						}
						if ( StringUtil.StrCmp(Z588PCTable_PolizaCorredorCodIdentificador, T00152_A588PCTable_PolizaCorredorCodIdentificador[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaCorredorCodIdentificador");
							GXUtil.WriteLogRaw("Old: ",Z588PCTable_PolizaCorredorCodIdentificador);
							GXUtil.WriteLogRaw("Current: ",T00152_A588PCTable_PolizaCorredorCodIdentificador[0]);
						}
						if ( Z590PCTable_PolizaPolizaRenovacion != T00152_A590PCTable_PolizaPolizaRenovacion[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaRenovacion");
							GXUtil.WriteLogRaw("Old: ",Z590PCTable_PolizaPolizaRenovacion);
							GXUtil.WriteLogRaw("Current: ",T00152_A590PCTable_PolizaPolizaRenovacion[0]);
						}
						if ( Z591PCTable_PolizaPolizaReaseguroFacultativo != T00152_A591PCTable_PolizaPolizaReaseguroFacultativo[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaReaseguroFacultativo");
							GXUtil.WriteLogRaw("Old: ",Z591PCTable_PolizaPolizaReaseguroFacultativo);
							GXUtil.WriteLogRaw("Current: ",T00152_A591PCTable_PolizaPolizaReaseguroFacultativo[0]);
						}
						if ( Z592PCTable_PolizaPolizaCoaseguro != T00152_A592PCTable_PolizaPolizaCoaseguro[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaCoaseguro");
							GXUtil.WriteLogRaw("Old: ",Z592PCTable_PolizaPolizaCoaseguro);
							GXUtil.WriteLogRaw("Current: ",T00152_A592PCTable_PolizaPolizaCoaseguro[0]);
						}
						if ( Z593PCTable_PolizaPolizaTipoDocumentacion != T00152_A593PCTable_PolizaPolizaTipoDocumentacion[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaTipoDocumentacion");
							GXUtil.WriteLogRaw("Old: ",Z593PCTable_PolizaPolizaTipoDocumentacion);
							GXUtil.WriteLogRaw("Current: ",T00152_A593PCTable_PolizaPolizaTipoDocumentacion[0]);
						}
						if ( Z594PCTable_PolizaPolizaProvisoribita != T00152_A594PCTable_PolizaPolizaProvisoribita[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaProvisoribita");
							GXUtil.WriteLogRaw("Old: ",Z594PCTable_PolizaPolizaProvisoribita);
							GXUtil.WriteLogRaw("Current: ",T00152_A594PCTable_PolizaPolizaProvisoribita[0]);
						}
						if ( StringUtil.StrCmp(Z595PCTable_PolizaPolizaParticipacion, T00152_A595PCTable_PolizaPolizaParticipacion[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaParticipacion");
							GXUtil.WriteLogRaw("Old: ",Z595PCTable_PolizaPolizaParticipacion);
							GXUtil.WriteLogRaw("Current: ",T00152_A595PCTable_PolizaPolizaParticipacion[0]);
						}
						if ( Z596PCTable_PolizaPolizaDocumentada != T00152_A596PCTable_PolizaPolizaDocumentada[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaDocumentada");
							GXUtil.WriteLogRaw("Old: ",Z596PCTable_PolizaPolizaDocumentada);
							GXUtil.WriteLogRaw("Current: ",T00152_A596PCTable_PolizaPolizaDocumentada[0]);
						}
						if ( StringUtil.StrCmp(Z597PCTable_PolizaPlanPagoDocumentadoFolio, T00152_A597PCTable_PolizaPlanPagoDocumentadoFolio[0]) != 0 )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPlanPagoDocumentadoFolio");
							GXUtil.WriteLogRaw("Old: ",Z597PCTable_PolizaPlanPagoDocumentadoFolio);
							GXUtil.WriteLogRaw("Current: ",T00152_A597PCTable_PolizaPlanPagoDocumentadoFolio[0]);
						}
						if ( Z598PCTable_PolizaPolizaEstado != T00152_A598PCTable_PolizaPolizaEstado[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaPolizaEstado");
							GXUtil.WriteLogRaw("Old: ",Z598PCTable_PolizaPolizaEstado);
							GXUtil.WriteLogRaw("Current: ",T00152_A598PCTable_PolizaPolizaEstado[0]);
						}
						if ( Z599PCTable_PolizaCorredorId != T00152_A599PCTable_PolizaCorredorId[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaCorredorId");
							GXUtil.WriteLogRaw("Old: ",Z599PCTable_PolizaCorredorId);
							GXUtil.WriteLogRaw("Current: ",T00152_A599PCTable_PolizaCorredorId[0]);
						}
						if ( Z600PCTable_PolizaConsultaFechaHora != T00152_A600PCTable_PolizaConsultaFechaHora[0] )
						{
							GXUtil.WriteLog("pctable_poliza:[seudo value changed for attri]"+"PCTable_PolizaConsultaFechaHora");
							GXUtil.WriteLogRaw("Old: ",Z600PCTable_PolizaConsultaFechaHora);
							GXUtil.WriteLogRaw("Current: ",T00152_A600PCTable_PolizaConsultaFechaHora[0]);
						}
						// A single RecordWasChanged message is added after all the logging,
						// however many fields differ.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PCTABLE_POLIZA"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts the current record. Each stage runs only while AnyError is still 0, so the first
		/// stage to fail stops all the later ones.
		/// </summary>
		protected void Insert1546( )
		{
			// BeforeValidate1546 always runs first; CheckExtendedTable1546 runs only if it set no
			// error.
			BeforeValidate1546( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1546( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1546(0) runs before the concurrency check, and an error from either one leads
				// to the Load1546 branch below.
				ZM1546( 0) ;
				CheckOptimisticConcurrency1546( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1546( ) ;
					if ( AnyError == 0 )
					{
						// BeforeInsert1546 is the last hook before the write; if it sets an error,
						// the else branch adds GXM_unexp and sets AnyError to 1 again.
						BeforeInsert1546( ) ;
						if ( AnyError == 0 )
						{
							// Key fields A573 and A574 come first; after them each nullable column
							// passes its n flag before its A value, while A599 and A600 pass a
							// value only; the order must match what cursor 6 expects.
							pr_sc3.execute(6, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia, n575PCTable_PolizaaPolizaNumero, A575PCTable_PolizaaPolizaNumero, n576PCTable_PolizaaPolizaEndosoNumero, A576PCTable_PolizaaPolizaEndosoNumero, n577PCTable_PolizaTipoEndosoCodigo, A577PCTable_PolizaTipoEndosoCodigo, n578PCTable_PolizaTipoEndosoNombre, A578PCTable_PolizaTipoEndosoNombre, n579PCTable_PolizaPolizaEndosoFechaEmision, A579PCTable_PolizaPolizaEndosoFechaEmision, n580PCTable_PolizaPolizaEndosoMonto, A580PCTable_PolizaPolizaEndosoMonto, n581PCTable_PolizaPolizaFechaEmision, A581PCTable_PolizaPolizaFechaEmision, n582PCTable_PolizaPolizaVigenciaDesde, A582PCTable_PolizaPolizaVigenciaDesde, n583PCTable_PolizaPolizaVigenciaHasta, A583PCTable_PolizaPolizaVigenciaHasta, n584PCTable_PolizaPlanPagoId, A584PCTable_PolizaPlanPagoId, n585PCTable_PolizaContratanteCodIdentificador, A585PCTable_PolizaContratanteCodIdentificador, n586PCTable_PolizaContratanteNombreCompleto, A586PCTable_PolizaContratanteNombreCompleto, n587PCTable_PolizaMonedaCodigo, A587PCTable_PolizaMonedaCodigo, n589PCTable_PolizaCorredorNombre, A589PCTable_PolizaCorredorNombre, n588PCTable_PolizaCorredorCodIdentificador, A588PCTable_PolizaCorredorCodIdentificador, n590PCTable_PolizaPolizaRenovacion, A590PCTable_PolizaPolizaRenovacion, n591PCTable_PolizaPolizaReaseguroFacultativo, A591PCTable_PolizaPolizaReaseguroFacultativo, n592PCTable_PolizaPolizaCoaseguro, A592PCTable_PolizaPolizaCoaseguro, n593PCTable_PolizaPolizaTipoDocumentacion, A593PCTable_PolizaPolizaTipoDocumentacion, n594PCTable_PolizaPolizaProvisoribita, A594PCTable_PolizaPolizaProvisoribita, n595PCTable_PolizaPolizaParticipacion, A595PCTable_PolizaPolizaParticipacion, n596PCTable_PolizaPolizaDocumentada, A596PCTable_PolizaPolizaDocumentada, n597PCTable_PolizaPlanPagoDocumentadoFolio, A597PCTable_PolizaPlanPagoDocumentadoFolio, n598PCTable_PolizaPolizaEstado, A598PCTable_PolizaPolizaEstado, A599PCTable_PolizaCorredorId, A600PCTable_PolizaConsultaFechaHora});
							pr_sc3.close(6);
							// The smart cache entry for PCTABLE_POLIZA is marked as updated before
							// the status is read, so it is marked even when the insert is
							// rejected.
							dsSC3.SmartCacheProvider.SetUpdated("PCTABLE_POLIZA");
							// Status 1 from cursor 6 is reported as a duplicate primary key and
							// stops the success message.
							if ( (pr_sc3.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success the message is added with its final argument true
									// and the captions are reset with ResetCaption150.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption150( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load1546 is called only when ZM1546 or the concurrency check left an error,
					// and no insert is attempted.
					Load1546( ) ;
				}
				// EndLevel1546 runs whenever validation passed, whether the insert then succeeded,
				// failed or was never attempted.
				EndLevel1546( ) ;
			}
			// CloseExtendedTableCursors1546 runs on every path, including when validation failed,
			// so the cursors are closed however the method ends.
			CloseExtendedTableCursors1546( ) ;
		}
	}
}
