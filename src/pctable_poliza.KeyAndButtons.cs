/*
 * Handles key lookup, record navigation and the enter, delete, get and first buttons for a form
 * over one record keyed by session id plus sequence number, as one part of a partial class. Each
 * lookup runs a numbered cursor on pr_sc3 with the current key fields A573 and A574, treats status
 * 101 as no row, and reports the outcome through the shared flag RcdFound46. After each load, the
 * Z fields hold the key as loaded, and the buttons compare them with the A fields to detect an
 * edited key. Gx_mode drives which branch runs, and every field change is mirrored to the client
 * with AssignAttri.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs {
   public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the current field values against their allowed ranges and collects one message
      /// per failing field instead of stopping at the first. Each failure sets AnyError to 1 and
      /// moves focus to that field. Because later checks overwrite GX_FocusControl, focus ends on
      /// the last failing field. For example, if both the issue date and the participation code are
      /// out of range, focus lands on the participation combo. nIsDirty_46 is reset and Gx_BScreen
      /// set before standaloneModal runs, so the checks see the modal defaults.
      /// </summary>
      protected void CheckExtendedTable1546( )
      {
         nIsDirty_46 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // An empty date (DateTime.MinValue) always passes; any other value must be on or after
         // 1753-01-01. This field and the query timestamp below are compared as date-times, while
         // the three plain dates use a date-only bound.
         if ( ! ( ( DateTime.MinValue==A579PCTable_PolizaPolizaEndosoFechaEmision ) || ( A579PCTable_PolizaPolizaEndosoFechaEmision >= context.localUtil.YMDHMSToT( 1753, 01, 01, 00, 00, 00) ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Endoso Fecha Emision fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZAENDOSOFECHAEMISION");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( DateTime.MinValue==A581PCTable_PolizaPolizaFechaEmision ) || ( A581PCTable_PolizaPolizaFechaEmision >= context.localUtil.YMDToD( 1753, 01, 01) ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Fecha Emision fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZAFECHAEMISION");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaPolizaFechaEmision_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( DateTime.MinValue==A582PCTable_PolizaPolizaVigenciaDesde ) || ( A582PCTable_PolizaPolizaVigenciaDesde >= context.localUtil.YMDToD( 1753, 01, 01) ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Vigencia Desde fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaPolizaVigenciaDesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( DateTime.MinValue==A583PCTable_PolizaPolizaVigenciaHasta ) || ( A583PCTable_PolizaPolizaVigenciaHasta >= context.localUtil.YMDToD( 1753, 01, 01) ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Vigencia Hasta fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaPolizaVigenciaHasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Only the codes 0, 1, 2 and 3 are accepted, with 0 counting as unset. A value such as 4
         // fails and is reported against the combo control.
         if ( ! ( ( A593PCTable_PolizaPolizaTipoDocumentacion == 1 ) || ( A593PCTable_PolizaPolizaTipoDocumentacion == 2 ) || ( A593PCTable_PolizaPolizaTipoDocumentacion == 3 ) || ( 0 == A593PCTable_PolizaPolizaTipoDocumentacion ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Tipo Documentacion fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZATIPODOCUMENTACION");
            AnyError = 1;
            GX_FocusControl = cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Accepts "D", "L" or "P", and also any value that is blank after RTrim. A value of "   "
         // therefore passes, while "X" fails.
         if ( ! ( ( StringUtil.StrCmp(A595PCTable_PolizaPolizaParticipacion, "D") == 0 ) || ( StringUtil.StrCmp(A595PCTable_PolizaPolizaParticipacion, "L") == 0 ) || ( StringUtil.StrCmp(A595PCTable_PolizaPolizaParticipacion, "P") == 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion)) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Poliza Participacion fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZAPOLIZAPARTICIPACION");
            AnyError = 1;
            GX_FocusControl = cmbPCTable_PolizaPolizaParticipacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( DateTime.MinValue==A600PCTable_PolizaConsultaFechaHora ) || ( A600PCTable_PolizaConsultaFechaHora >= context.localUtil.YMDHMSToT( 1753, 01, 01, 00, 00, 00) ) ) )
         {
            GX_msglist.addItem("Campo PCTable_Poliza Consulta Fecha Hora fuera de rango", "OutOfRange", 1, "PCTABLE_POLIZACONSULTAFECHAHORA");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaConsultaFechaHora_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      protected void CloseExtendedTableCursors1546( )
      {
      }

      /// <summary>
      /// Has an empty body, so calling it changes no control state.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row with the current key exists, setting RcdFound46 to 1 or 0 without
      /// reading any non-key column. The cursor is closed right away, so callers that need the data
      /// must still call getByPrimaryKey.
      /// </summary>
      protected void GetKey1546( )
      {
         pr_sc3.execute(3, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
         if ( (pr_sc3.getStatus(3) != 101) )
         {
            RcdFound46 = 1;
         }
         else
         {
            RcdFound46 = 0;
         }
         pr_sc3.close(3);
      }

      /// <summary>
      /// Loads the row for the current key into the A fields and their n null flags, and pushes
      /// each one to the client in display form. Numbers go through LTrimStr or Str with the
      /// field's width, so Monto uses 15 digits with 2 decimals, and dates and date-times use their
      /// own formats. If no row is found, the non-key fields are reset instead. In both cases,
      /// standaloneModal runs under mode DSP and the caller's mode is then restored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00153 */
         pr_sc3.execute(1, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
         if ( (pr_sc3.getStatus(1) != 101) )
         {
            // ZM1546 is called with 8 before any column is copied from the cursor buffers.
            ZM1546( 8) ;
            RcdFound46 = 1;
            A573PCTable_PolizaSesionId = T00153_A573PCTable_PolizaSesionId[0];
            AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
            A574PCTable_PolizaSecuencia = T00153_A574PCTable_PolizaSecuencia[0];
            AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
            A575PCTable_PolizaaPolizaNumero = T00153_A575PCTable_PolizaaPolizaNumero[0];
            n575PCTable_PolizaaPolizaNumero = T00153_n575PCTable_PolizaaPolizaNumero[0];
            AssignAttri("", false, "A575PCTable_PolizaaPolizaNumero", A575PCTable_PolizaaPolizaNumero);
            A576PCTable_PolizaaPolizaEndosoNumero = T00153_A576PCTable_PolizaaPolizaEndosoNumero[0];
            n576PCTable_PolizaaPolizaEndosoNumero = T00153_n576PCTable_PolizaaPolizaEndosoNumero[0];
            AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0));
            A577PCTable_PolizaTipoEndosoCodigo = T00153_A577PCTable_PolizaTipoEndosoCodigo[0];
            n577PCTable_PolizaTipoEndosoCodigo = T00153_n577PCTable_PolizaTipoEndosoCodigo[0];
            AssignAttri("", false, "A577PCTable_PolizaTipoEndosoCodigo", A577PCTable_PolizaTipoEndosoCodigo);
            A578PCTable_PolizaTipoEndosoNombre = T00153_A578PCTable_PolizaTipoEndosoNombre[0];
            n578PCTable_PolizaTipoEndosoNombre = T00153_n578PCTable_PolizaTipoEndosoNombre[0];
            AssignAttri("", false, "A578PCTable_PolizaTipoEndosoNombre", A578PCTable_PolizaTipoEndosoNombre);
            A579PCTable_PolizaPolizaEndosoFechaEmision = T00153_A579PCTable_PolizaPolizaEndosoFechaEmision[0];
            n579PCTable_PolizaPolizaEndosoFechaEmision = T00153_n579PCTable_PolizaPolizaEndosoFechaEmision[0];
            AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
            A580PCTable_PolizaPolizaEndosoMonto = T00153_A580PCTable_PolizaPolizaEndosoMonto[0];
            n580PCTable_PolizaPolizaEndosoMonto = T00153_n580PCTable_PolizaPolizaEndosoMonto[0];
            AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( A580PCTable_PolizaPolizaEndosoMonto, 15, 2));
            A581PCTable_PolizaPolizaFechaEmision = T00153_A581PCTable_PolizaPolizaFechaEmision[0];
            n581PCTable_PolizaPolizaFechaEmision = T00153_n581PCTable_PolizaPolizaFechaEmision[0];
            AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
            A582PCTable_PolizaPolizaVigenciaDesde = T00153_A582PCTable_PolizaPolizaVigenciaDesde[0];
            n582PCTable_PolizaPolizaVigenciaDesde = T00153_n582PCTable_PolizaPolizaVigenciaDesde[0];
            AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
            A583PCTable_PolizaPolizaVigenciaHasta = T00153_A583PCTable_PolizaPolizaVigenciaHasta[0];
            n583PCTable_PolizaPolizaVigenciaHasta = T00153_n583PCTable_PolizaPolizaVigenciaHasta[0];
            AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
            A584PCTable_PolizaPlanPagoId = T00153_A584PCTable_PolizaPlanPagoId[0];
            n584PCTable_PolizaPlanPagoId = T00153_n584PCTable_PolizaPlanPagoId[0];
            AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrimStr( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0));
            A585PCTable_PolizaContratanteCodIdentificador = T00153_A585PCTable_PolizaContratanteCodIdentificador[0];
            n585PCTable_PolizaContratanteCodIdentificador = T00153_n585PCTable_PolizaContratanteCodIdentificador[0];
            AssignAttri("", false, "A585PCTable_PolizaContratanteCodIdentificador", A585PCTable_PolizaContratanteCodIdentificador);
            A586PCTable_PolizaContratanteNombreCompleto = T00153_A586PCTable_PolizaContratanteNombreCompleto[0];
            n586PCTable_PolizaContratanteNombreCompleto = T00153_n586PCTable_PolizaContratanteNombreCompleto[0];
            AssignAttri("", false, "A586PCTable_PolizaContratanteNombreCompleto", A586PCTable_PolizaContratanteNombreCompleto);
            A587PCTable_PolizaMonedaCodigo = T00153_A587PCTable_PolizaMonedaCodigo[0];
            n587PCTable_PolizaMonedaCodigo = T00153_n587PCTable_PolizaMonedaCodigo[0];
            AssignAttri("", false, "A587PCTable_PolizaMonedaCodigo", A587PCTable_PolizaMonedaCodigo);
            A589PCTable_PolizaCorredorNombre = T00153_A589PCTable_PolizaCorredorNombre[0];
            n589PCTable_PolizaCorredorNombre = T00153_n589PCTable_PolizaCorredorNombre[0];
            AssignAttri("", false, "A589PCTable_PolizaCorredorNombre", A589PCTable_PolizaCorredorNombre);
            A588PCTable_PolizaCorredorCodIdentificador = T00153_A588PCTable_PolizaCorredorCodIdentificador[0];
            n588PCTable_PolizaCorredorCodIdentificador = T00153_n588PCTable_PolizaCorredorCodIdentificador[0];
            AssignAttri("", false, "A588PCTable_PolizaCorredorCodIdentificador", A588PCTable_PolizaCorredorCodIdentificador);
            A590PCTable_PolizaPolizaRenovacion = T00153_A590PCTable_PolizaPolizaRenovacion[0];
            n590PCTable_PolizaPolizaRenovacion = T00153_n590PCTable_PolizaPolizaRenovacion[0];
            AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
            A591PCTable_PolizaPolizaReaseguroFacultativo = T00153_A591PCTable_PolizaPolizaReaseguroFacultativo[0];
            n591PCTable_PolizaPolizaReaseguroFacultativo = T00153_n591PCTable_PolizaPolizaReaseguroFacultativo[0];
            AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
            A592PCTable_PolizaPolizaCoaseguro = T00153_A592PCTable_PolizaPolizaCoaseguro[0];
            n592PCTable_PolizaPolizaCoaseguro = T00153_n592PCTable_PolizaPolizaCoaseguro[0];
            AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
            A593PCTable_PolizaPolizaTipoDocumentacion = T00153_A593PCTable_PolizaPolizaTipoDocumentacion[0];
            n593PCTable_PolizaPolizaTipoDocumentacion = T00153_n593PCTable_PolizaPolizaTipoDocumentacion[0];
            AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
            A594PCTable_PolizaPolizaProvisoribita = T00153_A594PCTable_PolizaPolizaProvisoribita[0];
            n594PCTable_PolizaPolizaProvisoribita = T00153_n594PCTable_PolizaPolizaProvisoribita[0];
            AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
            A595PCTable_PolizaPolizaParticipacion = T00153_A595PCTable_PolizaPolizaParticipacion[0];
            n595PCTable_PolizaPolizaParticipacion = T00153_n595PCTable_PolizaPolizaParticipacion[0];
            AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", A595PCTable_PolizaPolizaParticipacion);
            A596PCTable_PolizaPolizaDocumentada = T00153_A596PCTable_PolizaPolizaDocumentada[0];
            n596PCTable_PolizaPolizaDocumentada = T00153_n596PCTable_PolizaPolizaDocumentada[0];
            AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
            A597PCTable_PolizaPlanPagoDocumentadoFolio = T00153_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            n597PCTable_PolizaPlanPagoDocumentadoFolio = T00153_n597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            AssignAttri("", false, "A597PCTable_PolizaPlanPagoDocumentadoFolio", A597PCTable_PolizaPlanPagoDocumentadoFolio);
            A598PCTable_PolizaPolizaEstado = T00153_A598PCTable_PolizaPolizaEstado[0];
            n598PCTable_PolizaPolizaEstado = T00153_n598PCTable_PolizaPolizaEstado[0];
            AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrimStr( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0));
            // Corredor id and the query timestamp are copied without an n null flag, unlike the
            // columns above.
            A599PCTable_PolizaCorredorId = T00153_A599PCTable_PolizaCorredorId[0];
            AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrimStr( (decimal)(A599PCTable_PolizaCorredorId), 10, 0));
            A600PCTable_PolizaConsultaFechaHora = T00153_A600PCTable_PolizaConsultaFechaHora[0];
            AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
            // Records the key as loaded. btn_enter and btn_delete later compare the A key fields
            // against these Z fields to tell whether the user edited the key after loading.
            Z573PCTable_PolizaSesionId = A573PCTable_PolizaSesionId;
            Z574PCTable_PolizaSecuencia = A574PCTable_PolizaSecuencia;
            // The caller's mode is saved in sMode46 and replaced by DSP while standaloneModal and
            // Load1546 run. It is put back afterwards, so this method never leaves the form in
            // display mode.
            sMode46 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1546( ) ;
            // If Load1546 reports an error, the row is treated as not found. RcdFound46 becomes 0
            // and the non-key fields are cleared, even though the cursor returned a row.
            if ( AnyError == 1 )
            {
               RcdFound46 = 0;
               InitializeNonKey1546( ) ;
            }
            Gx_mode = sMode46;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound46 = 0;
            InitializeNonKey1546( ) ;
            sMode46 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode46;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_sc3.close(1);
      }

      /// <summary>
      /// Picks the form mode from whether the key exists, INS when it is absent and UPD when it is
      /// present, and then loads the record with getByPrimaryKey. The key is therefore looked up
      /// twice, once by GetKey1546 and once by the load.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1546( ) ;
         if ( RcdFound46 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key fields to the next key in (SesionId, Secuencia) order, comparing SesionId
      /// with StrCmp first and Secuencia second. Only A573 and A574 change here; non-key fields are
      /// not read. RcdFound46 stays 0 when no later row exists.
      /// </summary>
      protected void move_next( )
      {
         RcdFound46 = 0;
         /* Using cursor T00156 */
         pr_sc3.execute(4, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
         if ( (pr_sc3.getStatus(4) != 101) )
         {
            // Skips rows whose key sorts before the current one. For example, with current key
            // ("A",5) and rows ("A",3) and ("A",7), the loop passes ("A",3) and stops at ("A",7).
            while ( (pr_sc3.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00156_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) < 0 ) || ( StringUtil.StrCmp(T00156_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) == 0 && T00156_A574PCTable_PolizaSecuencia[0] < A574PCTable_PolizaSecuencia ) ) )
            {
               pr_sc3.readNext(4);
            }
            // The stopping row is accepted only if its key is strictly greater than the current
            // key. A row equal to the current key is therefore not taken.
            if ( (pr_sc3.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00156_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) > 0 ) || ( StringUtil.StrCmp(T00156_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) == 0 && T00156_A574PCTable_PolizaSecuencia[0] > A574PCTable_PolizaSecuencia ) ) )
            {
               A573PCTable_PolizaSesionId = T00156_A573PCTable_PolizaSesionId[0];
               AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
               A574PCTable_PolizaSecuencia = T00156_A574PCTable_PolizaSecuencia[0];
               AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
               RcdFound46 = 1;
            }
         }
         pr_sc3.close(4);
      }

      /// <summary>
      /// Mirror of move_next. It uses cursor 5 to move the key fields to the nearest key that sorts
      /// before the current one, again leaving the non-key fields untouched.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound46 = 0;
         /* Using cursor T00157 */
         pr_sc3.execute(5, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
         if ( (pr_sc3.getStatus(5) != 101) )
         {
            // Skips rows whose key sorts after the current one. For example, with current key
            // ("A",5) and rows ("A",9) and ("A",2), it passes ("A",9) and stops at ("A",2).
            while ( (pr_sc3.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00157_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) > 0 ) || ( StringUtil.StrCmp(T00157_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) == 0 && T00157_A574PCTable_PolizaSecuencia[0] > A574PCTable_PolizaSecuencia ) ) )
            {
               pr_sc3.readNext(5);
            }
            if ( (pr_sc3.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00157_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) < 0 ) || ( StringUtil.StrCmp(T00157_A573PCTable_PolizaSesionId[0], A573PCTable_PolizaSesionId) == 0 && T00157_A574PCTable_PolizaSecuencia[0] < A574PCTable_PolizaSecuencia ) ) )
            {
               A573PCTable_PolizaSesionId = T00157_A573PCTable_PolizaSesionId[0];
               AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
               A574PCTable_PolizaSecuencia = T00157_A574PCTable_PolizaSecuencia[0];
               AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
               RcdFound46 = 1;
            }
         }
         pr_sc3.close(5);
      }

      /// <summary>
      /// Confirms the form, choosing insert, update or delete from the current mode, whether the
      /// key exists (GetKey1546), and whether the key differs from the loaded Z key. nKeyPressed is
      /// set to 1 to mark this button. AfterTrn runs at the end of every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1546( ) ;
         // In insert mode, the insert is attempted regardless of RcdFound46. On error, focus is
         // cleared so that the messages, not a field, get attention.
         if ( IsIns( )  )
         {
            GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1546( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound46 == 1 )
            {
               // The key was edited after loading and still matches an existing row. The edit is
               // undone by restoring the Z key, and a CandidateKeyNotFound error is raised instead
               // of updating a different record.
               if ( ( StringUtil.StrCmp(A573PCTable_PolizaSesionId, Z573PCTable_PolizaSesionId) != 0 ) || ( A574PCTable_PolizaSecuencia != Z574PCTable_PolizaSecuencia ) )
               {
                  A573PCTable_PolizaSesionId = Z573PCTable_PolizaSesionId;
                  AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
                  A574PCTable_PolizaSecuencia = Z574PCTable_PolizaSecuencia;
                  AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PCTABLE_POLIZASESIONID");
                  AnyError = 1;
                  GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update1546( ) ;
                  GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the current key. If the key was edited, the form switches to
               // INS and inserts a new record under the new key.
               if ( ( StringUtil.StrCmp(A573PCTable_PolizaSesionId, Z573PCTable_PolizaSesionId) != 0 ) || ( A574PCTable_PolizaSecuencia != Z574PCTable_PolizaSecuencia ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1546( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone. In UPD mode this means the loaded
                  // record was deleted in the meantime, so the user is told, not shown a silent
                  // insert. In any other mode the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PCTABLE_POLIZASESIONID");
                     AnyError = 1;
                     GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1546( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded record only if the key on screen still equals the loaded Z key.
      /// Otherwise it restores the Z key and reports GXM_getbeforedlt. Any error leaves the form in
      /// UPD mode; on success, the key is reloaded with getByPrimaryKey to refresh the screen.
      /// CloseOpenCursors runs in both cases.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A573PCTable_PolizaSesionId, Z573PCTable_PolizaSesionId) != 0 ) || ( A574PCTable_PolizaSecuencia != Z574PCTable_PolizaSecuencia ) )
         {
            A573PCTable_PolizaSesionId = Z573PCTable_PolizaSesionId;
            AssignAttri("", false, "A573PCTable_PolizaSesionId", A573PCTable_PolizaSesionId);
            A574PCTable_PolizaSecuencia = Z574PCTable_PolizaSecuencia;
            AssignAttri("", false, "A574PCTable_PolizaSecuencia", StringUtil.LTrimStr( (decimal)(A574PCTable_PolizaSecuencia), 9, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PCTABLE_POLIZASESIONID");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record for the typed key. nKeyPressed is set to 2 and IsConfirmed is reset to
      /// 0 and sent to the client. getEqualNoModal sets the mode from whether the key exists, and
      /// then loads the record.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound46 == 0 )
         {
            // Only the not-found case raises an error. Its focus on the session id field is then
            // replaced by the focus on the policy number field below, which is set on every path.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PCTABLE_POLIZASESIONID");
            AnyError = 1;
            GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtPCTable_PolizaaPolizaNumero_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal, after the record and mode are settled
         // by the fetch.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Jumps to the first record. ScanStart1546 sets RcdFound46, and an empty table gives only an
      /// informational message with severity 0, not an error. When a row exists, the mode becomes
      /// UPD. ScanEnd1546 closes the scan before getByPrimaryKey loads whatever key is current, and
      /// the two standalone routines then run in the same order as in btn_get.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1546( ) ;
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
         ScanEnd1546( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }
}
