/*
 * Saves edits to, and deletes rows of, the PCTABLE_POLIZA table behind the pctable_poliza web
 * form, steps through its rows by key, locks the form's inputs, and writes the page head and form
 * opening. Update1546 and delete run the rule hooks, send one data-store statement on pr_sc3, and
 * mark the table changed in the smart cache. Both then hand off to EndLevel1546, which commits or
 * rolls back through pr_default depending on AnyError. AnyError is the shared error flag: most
 * steps run only while it is 0, and any step that sets it to 1 turns the final commit into a
 * rollback. Gx_mode holds the form's mode and is sent to the client each time it changes.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;

using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;

using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the update pipeline in a fixed order: validate rules, extended-table checks,
      /// optimistic concurrency check, after-confirm and before-update hooks, then the UPDATE
      /// statement. Each stage is entered only if AnyError is still 0, so the first failing stage
      /// stops the ones after it.
      /// </summary>
      protected void Update1546( )
      {
         BeforeValidate1546( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1546( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1546( ) ;
               if ( AnyError == 0 )
               {
                  /* Before Update Rules */
                  AfterConfirm1546( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1546( ) ;
                     if ( AnyError == 0 )
                     {
                        // Statement 7 takes each column value right after its n-prefixed flag of
                        // the same number. CorredorId and ConsultaFechaHora go without a flag, and
                        // SesionId and Secuencia come last, the same two values the delete
                        // statement takes.
                        pr_sc3.execute(7, new Object[] {n575PCTable_PolizaaPolizaNumero, A575PCTable_PolizaaPolizaNumero, n576PCTable_PolizaaPolizaEndosoNumero, A576PCTable_PolizaaPolizaEndosoNumero, n577PCTable_PolizaTipoEndosoCodigo, A577PCTable_PolizaTipoEndosoCodigo, n578PCTable_PolizaTipoEndosoNombre, A578PCTable_PolizaTipoEndosoNombre, n579PCTable_PolizaPolizaEndosoFechaEmision, A579PCTable_PolizaPolizaEndosoFechaEmision, n580PCTable_PolizaPolizaEndosoMonto, A580PCTable_PolizaPolizaEndosoMonto, n581PCTable_PolizaPolizaFechaEmision, A581PCTable_PolizaPolizaFechaEmision, n582PCTable_PolizaPolizaVigenciaDesde, A582PCTable_PolizaPolizaVigenciaDesde, n583PCTable_PolizaPolizaVigenciaHasta, A583PCTable_PolizaPolizaVigenciaHasta, n584PCTable_PolizaPlanPagoId, A584PCTable_PolizaPlanPagoId, n585PCTable_PolizaContratanteCodIdentificador, A585PCTable_PolizaContratanteCodIdentificador, n586PCTable_PolizaContratanteNombreCompleto, A586PCTable_PolizaContratanteNombreCompleto, n587PCTable_PolizaMonedaCodigo, A587PCTable_PolizaMonedaCodigo, n589PCTable_PolizaCorredorNombre, A589PCTable_PolizaCorredorNombre, n588PCTable_PolizaCorredorCodIdentificador, A588PCTable_PolizaCorredorCodIdentificador, n590PCTable_PolizaPolizaRenovacion, A590PCTable_PolizaPolizaRenovacion, n591PCTable_PolizaPolizaReaseguroFacultativo, A591PCTable_PolizaPolizaReaseguroFacultativo, n592PCTable_PolizaPolizaCoaseguro, A592PCTable_PolizaPolizaCoaseguro, n593PCTable_PolizaPolizaTipoDocumentacion, A593PCTable_PolizaPolizaTipoDocumentacion, n594PCTable_PolizaPolizaProvisoribita, A594PCTable_PolizaPolizaProvisoribita, n595PCTable_PolizaPolizaParticipacion, A595PCTable_PolizaPolizaParticipacion, n596PCTable_PolizaPolizaDocumentada, A596PCTable_PolizaPolizaDocumentada, n597PCTable_PolizaPlanPagoDocumentadoFolio, A597PCTable_PolizaPlanPagoDocumentadoFolio, n598PCTable_PolizaPolizaEstado, A598PCTable_PolizaPolizaEstado, A599PCTable_PolizaCorredorId, A600PCTable_PolizaConsultaFechaHora, A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
                        pr_sc3.close(7);
                        // The table is marked as updated in the smart cache right after the
                        // statement closes, before the lock status is checked. It is therefore
                        // marked even when the write reported a lock.
                        dsSC3.SmartCacheProvider.SetUpdated("PCTABLE_POLIZA");
                        // Status 103 on cursor 7 is reported as a locked record, and setting
                        // AnyError makes EndLevel1546 roll back.
                        if ( (pr_sc3.getStatus(7) == 103) )
                        {
                           base.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"PCTABLE_POLIZA"}), "RecordIsLocked", 1, "");
                           AnyError = 1 ;
                        }
                        // DeferredUpdate1546 is called whether or not the lock branch above set
                        // AnyError.
                        DeferredUpdate1546( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update the record is reloaded through
                              // getByPrimaryKey before the success message is queued, so the form
                              // shows the stored row.
                              getByPrimaryKey( ) ;
                              base.GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                              ResetCaption150( ) ;
                           }
                        }
                        else
                        {
                           base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1 ;
                        }
                     }
                  }
               }
               // EndLevel1546 is reached whenever validation and the extended-table checks passed,
               // even if a later stage set AnyError. It then chooses between commit and rollback.
               EndLevel1546( ) ;
            }
         }
         // Extended-table cursors are closed on every path, including when validation failed
         // early.
         CloseExtendedTableCursors1546( ) ;
      }

      /// <summary>
      /// Hook with no statements, run by Update1546 after the UPDATE statement.
      /// </summary>
      protected void DeferredUpdate1546( )
      {
      }

      /// <summary>
      /// Deletes the current row, identified by SesionId and Secuencia. Gx_mode is forced to DLT
      /// first, so the rule hooks and EndLevel1546 run in delete mode. The extended-table checks
      /// that Update1546 runs are not part of this path.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1546( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1546( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete controls, which call standaloneModal, and the after-confirm hook run only
            // when validation and the concurrency check left AnyError at 0.
            OnDeleteControls1546( ) ;
            AfterConfirm1546( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1546( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 8 takes only the two key values. Unlike the update, no lock status
                  // is read back here.
                  pr_sc3.execute(8, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
                  pr_sc3.close(8);
                  dsSC3.SmartCacheProvider.SetUpdated("PCTABLE_POLIZA");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete the form moves to the next row. If none is found
                        // (RcdFound46 == 0), the fields are reset and the form switches to insert
                        // mode. Otherwise that row is loaded and the form switches to update mode.
                        move_next( ) ;
                        if ( RcdFound46 == 0 )
                        {
                           InitAll1546( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        base.GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                        ResetCaption150( ) ;
                     }
                  }
                  else
                  {
                     base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The mode chosen above is saved, Gx_mode is set back to DLT just for EndLevel1546, then
         // restored. In DLT mode IsIns() is false, so EndLevel1546 closes cursor 0. The client
         // ends up with the INS or UPD mode.
         sMode46 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1546( ) ;
         Gx_mode = sMode46;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1546( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends the transaction. Cursor 0 is closed except in insert mode, and the before-complete
      /// hook runs if there is no error. With AnyError still 0, cursor 1 is closed and the data
      /// stores are committed; otherwise cursor 1 is closed and they are rolled back.
      /// </summary>
      protected void EndLevel1546( )
      {
         if ( ! ( IsIns( )) )
         {
            pr_sc3.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1546( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_sc3.close(1);
            context.CommitDataStores( "pctable_poliza",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues150 runs only if the commit itself left AnyError at 0.
               ConfirmValues150( ) ;
            }
            // trnEnded is set to 1 on the commit path only.
            trnEnded = 1;
         }
         else
         {
            pr_sc3.close(1);
            context.RollbackDataStores( "pctable_poliza",pr_default);
         }
         // IsModified is cleared on both the commit and the rollback path.
         IsModified = 0;
         // After any error, context.wjLoc is emptied and nUserReturn is reset to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan with cursor 9 and loads the first row's SesionId and Secuencia into the form
      /// attributes. The cursor is closed by ScanEnd1546, and ScanNext1546 is called while
      /// RcdFound46 is 1.
      /// </summary>
      public void ScanStart1546( )
      {
         pr_sc3.execute(9);
         RcdFound46 = 0;
         // A status of 101 leaves RcdFound46 at 0 and the attributes untouched. Any other status
         // takes the first row from the T001511 buffers.
         if ( (pr_sc3.getStatus(9) != 101) )
         {
            RcdFound46 = 1;
            A573PCTable_PolizaSesionId = T001511_A573PCTable_PolizaSesionId[0];
            AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
            A574PCTable_PolizaSecuencia = T001511_A574PCTable_PolizaSecuencia[0];
            // Secuencia goes to the client as a left-trimmed string of up to 9 digits with no
            // decimals; 42 is sent as "42".
            AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 9 with the same 101 test as ScanStart1546, so RcdFound46
      /// drops to 0 after the last row.
      /// </summary>
      protected void ScanNext1546( )
      {
         /* Scan next routine */
         pr_sc3.readNext(9);
         RcdFound46 = 0;
         if ( (pr_sc3.getStatus(9) != 101) )
         {
            RcdFound46 = 1;
            A573PCTable_PolizaSesionId = T001511_A573PCTable_PolizaSesionId[0];
            AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
            A574PCTable_PolizaSecuencia = T001511_A574PCTable_PolizaSecuencia[0];
            AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
         }
      }

      /// <summary>
      /// Closes cursor 9. This is needed after ScanStart1546 even when no row was found.
      /// </summary>
      protected void ScanEnd1546( )
      {
         pr_sc3.close(9);
      }

      /// <summary>
      /// The rule hooks below have no statements, so the AnyError checks that follow their calls in
      /// Update1546, delete and EndLevel1546 see the value from the step before.
      /// </summary>
      protected void AfterConfirm1546( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1546( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1546( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1546( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1546( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1546( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every data input on the form read-only. Each control's Enabled value is set to 0 on
      /// the server and also sent to the client through AssignProp, so both sides agree.
      /// </summary>
      protected void DisableAttributes1546( )
      {
         edtPCTable_PolizaSesionId_Enabled = 0;
         // Enabled is sent as a left-trimmed string of up to 5 digits, so 0 becomes "0".
         AssignProp("", false, edtPCTable_PolizaSesionId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaSesionId_Enabled), 5, 0), true);
         edtPCTable_PolizaSecuencia_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaSecuencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaSecuencia_Enabled), 5, 0), true);
         edtPCTable_PolizaaPolizaNumero_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaaPolizaNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaaPolizaNumero_Enabled), 5, 0), true);
         edtPCTable_PolizaaPolizaEndosoNumero_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaaPolizaEndosoNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaaPolizaEndosoNumero_Enabled), 5, 0), true);
         edtPCTable_PolizaTipoEndosoCodigo_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaTipoEndosoCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaTipoEndosoCodigo_Enabled), 5, 0), true);
         edtPCTable_PolizaTipoEndosoNombre_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaTipoEndosoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaTipoEndosoNombre_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaEndosoFechaEmision_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaEndosoFechaEmision_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaEndosoMonto_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaEndosoMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaEndosoMonto_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaFechaEmision_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaFechaEmision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaFechaEmision_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaVigenciaDesde_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaVigenciaDesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaVigenciaDesde_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaVigenciaHasta_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaVigenciaHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaVigenciaHasta_Enabled), 5, 0), true);
         edtPCTable_PolizaPlanPagoId_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPlanPagoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPlanPagoId_Enabled), 5, 0), true);
         edtPCTable_PolizaContratanteCodIdentificador_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaContratanteCodIdentificador_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaContratanteCodIdentificador_Enabled), 5, 0), true);
         edtPCTable_PolizaContratanteNombreCompleto_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaContratanteNombreCompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaContratanteNombreCompleto_Enabled), 5, 0), true);
         edtPCTable_PolizaMonedaCodigo_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaMonedaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaMonedaCodigo_Enabled), 5, 0), true);
         edtPCTable_PolizaCorredorNombre_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaCorredorNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaCorredorNombre_Enabled), 5, 0), true);
         edtPCTable_PolizaCorredorCodIdentificador_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaCorredorCodIdentificador_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaCorredorCodIdentificador_Enabled), 5, 0), true);
         // The check boxes and combo boxes keep Enabled on the control object itself rather than
         // in a separate field.
         chkPCTable_PolizaPolizaRenovacion.Enabled = 0;
         AssignProp("", false, chkPCTable_PolizaPolizaRenovacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPCTable_PolizaPolizaRenovacion.Enabled), 5, 0), true);
         chkPCTable_PolizaPolizaReaseguroFacultativo.Enabled = 0;
         AssignProp("", false, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPCTable_PolizaPolizaReaseguroFacultativo.Enabled), 5, 0), true);
         chkPCTable_PolizaPolizaCoaseguro.Enabled = 0;
         AssignProp("", false, chkPCTable_PolizaPolizaCoaseguro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPCTable_PolizaPolizaCoaseguro.Enabled), 5, 0), true);
         cmbPCTable_PolizaPolizaTipoDocumentacion.Enabled = 0;
         AssignProp("", false, cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPCTable_PolizaPolizaTipoDocumentacion.Enabled), 5, 0), true);
         chkPCTable_PolizaPolizaProvisoribita.Enabled = 0;
         AssignProp("", false, chkPCTable_PolizaPolizaProvisoribita_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPCTable_PolizaPolizaProvisoribita.Enabled), 5, 0), true);
         cmbPCTable_PolizaPolizaParticipacion.Enabled = 0;
         AssignProp("", false, cmbPCTable_PolizaPolizaParticipacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPCTable_PolizaPolizaParticipacion.Enabled), 5, 0), true);
         chkPCTable_PolizaPolizaDocumentada.Enabled = 0;
         AssignProp("", false, chkPCTable_PolizaPolizaDocumentada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPCTable_PolizaPolizaDocumentada.Enabled), 5, 0), true);
         edtPCTable_PolizaPlanPagoDocumentadoFolio_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPlanPagoDocumentadoFolio_Enabled), 5, 0), true);
         edtPCTable_PolizaPolizaEstado_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaPolizaEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaPolizaEstado_Enabled), 5, 0), true);
         edtPCTable_PolizaCorredorId_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaCorredorId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaCorredorId_Enabled), 5, 0), true);
         edtPCTable_PolizaConsultaFechaHora_Enabled = 0;
         AssignProp("", false, edtPCTable_PolizaConsultaFechaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPCTable_PolizaConsultaFechaHora_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1546( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Called by EndLevel1546 only after a successful commit; it has no statements.
      /// </summary>
      protected void ConfirmValues150( )
      {
      }

      /// <summary>
      /// Writes the standard HTML header tags from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head, opens the body and opens the main form. On SPA requests, output is
      /// switched on only around the title and around the head's closing scripts and raw HTML, and
      /// switched off again after each.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if (context.isSpaRequest())
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         // A BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose version string equals "7.0"
         // exactly.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 142546), false, true);
            }
         }
         // The query string built from the build number changes the script URL whenever the build
         // number changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20247315413290", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 142546), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         // FormProcess is set before the body tag is opened because it is appended to that tag's
         // attributes.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts with opacity 0, with background and text colours taken from the form's
         // settings.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after trimming
         // trailing spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The main form posts back to pctable_poliza.aspx with browser autocomplete and
         // validation turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\" novalidate"+" action=\""+formatLink("pctable_poliza.aspx")+"\">") ;
         // These hidden fields start empty and carry the event name, grid id and row id of the
         // posted event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button is written into the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Records whether JavaScript output was on before it is switched off for SPA requests,
         // keeping the earlier state in toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
         if (context.isSpaRequest())
         {
            disableJsOutput();
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is set by decrypting the GX_SESSION_ID cookie with the server key from
         // Crypto.GetServerKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }
   }

}
