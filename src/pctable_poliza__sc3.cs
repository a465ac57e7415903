/*
 * Defines the SQL statements a data-store provider runs against table PCTABLE_POLIZA, whose rows
 * are keyed by session id plus sequence, and copies fetched columns into the caller's buffers.
 * getCursors builds the statement definitions once into the static def array and wraps each in a
 * cursor whose index equals its position there, so cursor n always runs def[n]. The statements are
 * a locking read, a plain read, an ordered read, a key-only existence check, next-key and
 * previous-key lookups, an insert, an update, a delete and a full key scan. After a row is
 * fetched, getResults takes the same cursor number and writes each column into element 0 of the
 * matching buffer array, with a null flag after each nullable column. pctable_poliza__sc3 uses the
 * store named SC3, while pctable_poliza__default defines no statements.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// Cursor numbers are a contract between getCursors, getResults and the callers' buffer arrays:
   /// inserting or reordering a definition shifts every later index in all three places.
   /// </summary>
   public class pctable_poliza__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until that first call. Each call
      /// returns a new Cursor array, but the CursorDef objects inside are the shared static ones.
      /// </summary>
      public Cursor[] getCursors( )
      {
         // Must run before def is indexed below. On a first call def is null, and every def[n]
         // access would throw a NullReferenceException.
         cursorDefinitions();
         // ForEachCursor wraps the statements that return rows (indices 0 to 5 and 9), and
         // UpdateCursor wraps those that only change data (6 insert, 7 update, 8 delete).
         // getResults has cases for exactly the ForEach indices.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         };
      }

      /// <summary>
      /// Shared by every instance and filled on the first call to cursorDefinitions. It is never
      /// rebuilt after that, so the SQL text is fixed for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the parameter and statement arrays only once; later calls skip straight past
         // this block.
         if ( def == null )
         {
            Object[] prmT00152;
            // Key parameters for T00152: the session id as VarChar of length 100 and the sequence
            // as Int32 with 9 digits. They bind to the :PCTable_PolizaSesionId and
            // :PCTable_PolizaSecuencia placeholders. T00152 reads the full row with FOR UPDATE
            // NOWAIT. In PostgreSQL that locks the row for the current transaction and raises an
            // error at once, instead of waiting, when another transaction already holds the lock.
            prmT00152 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00153;
            // T00153 to T00157 and T001510 each get their own copy of this same key pair. A change
            // to the key's type or size must be repeated in every one of them, and in prmT00158
            // and prmT00159.
            prmT00153 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00154;
            prmT00154 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00155;
            prmT00155 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00156;
            prmT00156 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00157;
            prmT00157 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT00158;
            // Insert parameters in the same order as the INSERT column list: the two key fields,
            // then 24 data fields marked Nullable so NULL may be bound, then CorredorId and
            // ConsultaFechaHora, which are not marked Nullable. That makes 28 parameters for 28
            // columns. The endoso amount is Number with 15 digits, 2 of them decimals.
            prmT00158 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0) ,
            new ParDef("PCTable_PolizaaPolizaNumero",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaaPolizaEndosoNumero",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("PCTable_PolizaTipoEndosoCodigo",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaTipoEndosoNombre",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEndosoFechaEmision",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEndosoMonto",GXType.Number,15,2){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaFechaEmision",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaVigenciaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaVigenciaHasta",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPlanPagoId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("PCTable_PolizaContratanteCodIdentificador",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaContratanteNombreCompleto",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaMonedaCodigo",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorNombre",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorCodIdentificador",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaRenovacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaReaseguroFacultativo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaCoaseguro",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaTipoDocumentacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaProvisoribita",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaParticipacion",GXType.Char,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaDocumentada",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPlanPagoDocumentadoFolio",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorId",GXType.Int64,10,0) ,
            new ParDef("PCTable_PolizaConsultaFechaHora",GXType.DateTime,8,5)
            };
            Object[] prmT00159;
            // Update parameters put the 26 non-key columns first, in SET order, and the two key
            // fields last, in WHERE order. A caller's value array must follow this order, not the
            // INSERT order. If no row has that key, the UPDATE changes nothing and raises no
            // error.
            prmT00159 = new Object[] {
            new ParDef("PCTable_PolizaaPolizaNumero",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaaPolizaEndosoNumero",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("PCTable_PolizaTipoEndosoCodigo",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaTipoEndosoNombre",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEndosoFechaEmision",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEndosoMonto",GXType.Number,15,2){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaFechaEmision",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaVigenciaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaVigenciaHasta",GXType.Date,8,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPlanPagoId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("PCTable_PolizaContratanteCodIdentificador",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaContratanteNombreCompleto",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaMonedaCodigo",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorNombre",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorCodIdentificador",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaRenovacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaReaseguroFacultativo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaCoaseguro",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaTipoDocumentacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaProvisoribita",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaParticipacion",GXType.Char,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaDocumentada",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPlanPagoDocumentadoFolio",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("PCTable_PolizaPolizaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("PCTable_PolizaCorredorId",GXType.Int64,10,0) ,
            new ParDef("PCTable_PolizaConsultaFechaHora",GXType.DateTime,8,5) ,
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT001510;
            // Delete by full key. It runs through an UpdateCursor (index 8), so no rows come back
            // and getResults has no case for it.
            prmT001510 = new Object[] {
            new ParDef("PCTable_PolizaSesionId",GXType.VarChar,100,0) ,
            new ParDef("PCTable_PolizaSecuencia",GXType.Int32,9,0)
            };
            Object[] prmT001511;
            // T001511 takes no parameters: it reads every key in the table, sorted by session id
            // and then sequence.
            prmT001511 = new Object[] {
            };
            // Positions 0 to 9 here are the cursor numbers. T00153 reads the same 28 columns as
            // T00152 without locking. T00154 reads them again through alias TM1; because WHERE
            // fixes both key columns, its ORDER BY still yields at most one row. T00155 fetches
            // only the key, as an existence check. T00156 finds the next key, since AND binds
            // tighter than OR: for key ('B', 3) it matches ('B', 4) or any larger session id,
            // sorted ascending, LIMIT 1. T00157 mirrors it with < and DESC to find the previous
            // key.
            def= new CursorDef[] {
                new CursorDef("T00152", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia, PCTable_PolizaaPolizaNumero, PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaTipoEndosoCodigo, PCTable_PolizaTipoEndosoNombre, PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaFechaEmision, PCTable_PolizaPolizaVigenciaDesde, PCTable_PolizaPolizaVigenciaHasta, PCTable_PolizaPlanPagoId, PCTable_PolizaContratanteCodIdentificador, PCTable_PolizaContratanteNombreCompleto, PCTable_PolizaMonedaCodigo, PCTable_PolizaCorredorNombre, PCTable_PolizaCorredorCodIdentificador, PCTable_PolizaPolizaRenovacion, PCTable_PolizaPolizaReaseguroFacultativo, PCTable_PolizaPolizaCoaseguro, PCTable_PolizaPolizaTipoDocumentacion, PCTable_PolizaPolizaProvisoribita, PCTable_PolizaPolizaParticipacion, PCTable_PolizaPolizaDocumentada, PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaPolizaEstado, PCTable_PolizaCorredorId, PCTable_PolizaConsultaFechaHora FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = :PCTable_PolizaSesionId AND PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia  FOR UPDATE OF PCTABLE_POLIZA NOWAIT", prmT00152)
               ,new CursorDef("T00153", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia, PCTable_PolizaaPolizaNumero, PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaTipoEndosoCodigo, PCTable_PolizaTipoEndosoNombre, PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaFechaEmision, PCTable_PolizaPolizaVigenciaDesde, PCTable_PolizaPolizaVigenciaHasta, PCTable_PolizaPlanPagoId, PCTable_PolizaContratanteCodIdentificador, PCTable_PolizaContratanteNombreCompleto, PCTable_PolizaMonedaCodigo, PCTable_PolizaCorredorNombre, PCTable_PolizaCorredorCodIdentificador, PCTable_PolizaPolizaRenovacion, PCTable_PolizaPolizaReaseguroFacultativo, PCTable_PolizaPolizaCoaseguro, PCTable_PolizaPolizaTipoDocumentacion, PCTable_PolizaPolizaProvisoribita, PCTable_PolizaPolizaParticipacion, PCTable_PolizaPolizaDocumentada, PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaPolizaEstado, PCTable_PolizaCorredorId, PCTable_PolizaConsultaFechaHora FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = :PCTable_PolizaSesionId AND PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia", prmT00153)
               ,new CursorDef("T00154", "SELECT TM1.PCTable_PolizaSesionId, TM1.PCTable_PolizaSecuencia, TM1.PCTable_PolizaaPolizaNumero, TM1.PCTable_PolizaaPolizaEndosoNumero, TM1.PCTable_PolizaTipoEndosoCodigo, TM1.PCTable_PolizaTipoEndosoNombre, TM1.PCTable_PolizaPolizaEndosoFechaEmision, TM1.PCTable_PolizaPolizaEndosoMonto, TM1.PCTable_PolizaPolizaFechaEmision, TM1.PCTable_PolizaPolizaVigenciaDesde, TM1.PCTable_PolizaPolizaVigenciaHasta, TM1.PCTable_PolizaPlanPagoId, TM1.PCTable_PolizaContratanteCodIdentificador, TM1.PCTable_PolizaContratanteNombreCompleto, TM1.PCTable_PolizaMonedaCodigo, TM1.PCTable_PolizaCorredorNombre, TM1.PCTable_PolizaCorredorCodIdentificador, TM1.PCTable_PolizaPolizaRenovacion, TM1.PCTable_PolizaPolizaReaseguroFacultativo, TM1.PCTable_PolizaPolizaCoaseguro, TM1.PCTable_PolizaPolizaTipoDocumentacion, TM1.PCTable_PolizaPolizaProvisoribita, TM1.PCTable_PolizaPolizaParticipacion, TM1.PCTable_PolizaPolizaDocumentada, TM1.PCTable_PolizaPlanPagoDocumentadoFolio, TM1.PCTable_PolizaPolizaEstado, TM1.PCTable_PolizaCorredorId, TM1.PCTable_PolizaConsultaFechaHora FROM PCTABLE_POLIZA TM1 WHERE TM1.PCTable_PolizaSesionId = :PCTable_PolizaSesionId and TM1.PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia ORDER BY TM1.PCTable_PolizaSesionId, TM1.PCTable_PolizaSecuencia", prmT00154)
               ,new CursorDef("T00155", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia FROM PCTABLE_POLIZA WHERE PCTable_PolizaSesionId = :PCTable_PolizaSesionId AND PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia", prmT00155)
               ,new CursorDef("T00156", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia FROM PCTABLE_POLIZA WHERE ( PCTable_PolizaSesionId > :PCTable_PolizaSesionId or PCTable_PolizaSesionId = :PCTable_PolizaSesionId and PCTable_PolizaSecuencia > :PCTable_PolizaSecuencia) ORDER BY PCTable_PolizaSesionId, PCTable_PolizaSecuencia  LIMIT 1", prmT00156)
               ,new CursorDef("T00157", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia FROM PCTABLE_POLIZA WHERE ( PCTable_PolizaSesionId < :PCTable_PolizaSesionId or PCTable_PolizaSesionId = :PCTable_PolizaSesionId and PCTable_PolizaSecuencia < :PCTable_PolizaSecuencia) ORDER BY PCTable_PolizaSesionId DESC, PCTable_PolizaSecuencia DESC  LIMIT 1", prmT00157)
               ,new CursorDef("T00158", "INSERT INTO PCTABLE_POLIZA(PCTable_PolizaSesionId, PCTable_PolizaSecuencia, PCTable_PolizaaPolizaNumero, PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaTipoEndosoCodigo, PCTable_PolizaTipoEndosoNombre, PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaFechaEmision, PCTable_PolizaPolizaVigenciaDesde, PCTable_PolizaPolizaVigenciaHasta, PCTable_PolizaPlanPagoId, PCTable_PolizaContratanteCodIdentificador, PCTable_PolizaContratanteNombreCompleto, PCTable_PolizaMonedaCodigo, PCTable_PolizaCorredorNombre, PCTable_PolizaCorredorCodIdentificador, PCTable_PolizaPolizaRenovacion, PCTable_PolizaPolizaReaseguroFacultativo, PCTable_PolizaPolizaCoaseguro, PCTable_PolizaPolizaTipoDocumentacion, PCTable_PolizaPolizaProvisoribita, PCTable_PolizaPolizaParticipacion, PCTable_PolizaPolizaDocumentada, PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaPolizaEstado, PCTable_PolizaCorredorId, PCTable_PolizaConsultaFechaHora) VALUES(:PCTable_PolizaSesionId, :PCTable_PolizaSecuencia, :PCTable_PolizaaPolizaNumero, :PCTable_PolizaaPolizaEndosoNumero, :PCTable_PolizaTipoEndosoCodigo, :PCTable_PolizaTipoEndosoNombre, :PCTable_PolizaPolizaEndosoFechaEmision, :PCTable_PolizaPolizaEndosoMonto, :PCTable_PolizaPolizaFechaEmision, :PCTable_PolizaPolizaVigenciaDesde, :PCTable_PolizaPolizaVigenciaHasta, :PCTable_PolizaPlanPagoId, :PCTable_PolizaContratanteCodIdentificador, :PCTable_PolizaContratanteNombreCompleto, :PCTable_PolizaMonedaCodigo, :PCTable_PolizaCorredorNombre, :PCTable_PolizaCorredorCodIdentificador, :PCTable_PolizaPolizaRenovacion, :PCTable_PolizaPolizaReaseguroFacultativo, :PCTable_PolizaPolizaCoaseguro, :PCTable_PolizaPolizaTipoDocumentacion, :PCTable_PolizaPolizaProvisoribita, :PCTable_PolizaPolizaParticipacion, :PCTable_PolizaPolizaDocumentada, :PCTable_PolizaPlanPagoDocumentadoFolio, :PCTable_PolizaPolizaEstado, :PCTable_PolizaCorredorId, :PCTable_PolizaConsultaFechaHora)", prmT00158)
               ,new CursorDef("T00159", "UPDATE PCTABLE_POLIZA SET PCTable_PolizaaPolizaNumero=:PCTable_PolizaaPolizaNumero, PCTable_PolizaaPolizaEndosoNumero=:PCTable_PolizaaPolizaEndosoNumero, PCTable_PolizaTipoEndosoCodigo=:PCTable_PolizaTipoEndosoCodigo, PCTable_PolizaTipoEndosoNombre=:PCTable_PolizaTipoEndosoNombre, PCTable_PolizaPolizaEndosoFechaEmision=:PCTable_PolizaPolizaEndosoFechaEmision, PCTable_PolizaPolizaEndosoMonto=:PCTable_PolizaPolizaEndosoMonto, PCTable_PolizaPolizaFechaEmision=:PCTable_PolizaPolizaFechaEmision, PCTable_PolizaPolizaVigenciaDesde=:PCTable_PolizaPolizaVigenciaDesde, PCTable_PolizaPolizaVigenciaHasta=:PCTable_PolizaPolizaVigenciaHasta, PCTable_PolizaPlanPagoId=:PCTable_PolizaPlanPagoId, PCTable_PolizaContratanteCodIdentificador=:PCTable_PolizaContratanteCodIdentificador, PCTable_PolizaContratanteNombreCompleto=:PCTable_PolizaContratanteNombreCompleto, PCTable_PolizaMonedaCodigo=:PCTable_PolizaMonedaCodigo, PCTable_PolizaCorredorNombre=:PCTable_PolizaCorredorNombre, PCTable_PolizaCorredorCodIdentificador=:PCTable_PolizaCorredorCodIdentificador, PCTable_PolizaPolizaRenovacion=:PCTable_PolizaPolizaRenovacion, PCTable_PolizaPolizaReaseguroFacultativo=:PCTable_PolizaPolizaReaseguroFacultativo, PCTable_PolizaPolizaCoaseguro=:PCTable_PolizaPolizaCoaseguro, PCTable_PolizaPolizaTipoDocumentacion=:PCTable_PolizaPolizaTipoDocumentacion, PCTable_PolizaPolizaProvisoribita=:PCTable_PolizaPolizaProvisoribita, PCTable_PolizaPolizaParticipacion=:PCTable_PolizaPolizaParticipacion, PCTable_PolizaPolizaDocumentada=:PCTable_PolizaPolizaDocumentada, PCTable_PolizaPlanPagoDocumentadoFolio=:PCTable_PolizaPlanPagoDocumentadoFolio, PCTable_PolizaPolizaEstado=:PCTable_PolizaPolizaEstado, PCTable_PolizaCorredorId=:PCTable_PolizaCorredorId, PCTable_PolizaConsultaFechaHora=:PCTable_PolizaConsultaFechaHora  WHERE PCTable_PolizaSesionId = :PCTable_PolizaSesionId AND PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia", prmT00159)
               ,new CursorDef("T001510", "DELETE FROM PCTABLE_POLIZA  WHERE PCTable_PolizaSesionId = :PCTable_PolizaSesionId AND PCTable_PolizaSecuencia = :PCTable_PolizaSecuencia", prmT001510)
               ,new CursorDef("T001511", "SELECT PCTable_PolizaSesionId, PCTable_PolizaSecuencia FROM PCTABLE_POLIZA ORDER BY PCTable_PolizaSesionId, PCTable_PolizaSecuencia", prmT001511)
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf, an array of single-element typed arrays, so each value
      /// comes back through buf[k][0]. Column numbers start at 1. Any cursor number without a case
      /// (6, 7, 8 or out of range) falls out of the switch and leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers here are the indices of getCursors and def.
         switch ( cursor )
         {
               // Cursors 0, 1 and 2 share one layout because their SELECT lists are identical.
               // buf[0] and buf[1] get the two key columns with no null flag. Each column c from 3
               // to 26 goes to buf[2c-4], with its flag at buf[2c-3]. For example, column 8, the
               // endoso amount, goes to buf[12], with its flag in buf[13]. Columns 27 and 28 have
               // no flag and go to buf[50] and buf[51].
               case 0 :
               // Columns 9 to 11 are read with getGXDate, matching their Date parameters, while
               // columns 7 and 28 are DateTime and use getGXDateTime. Column 23 is a one-character
               // Char, so it is read with getString and length 1 instead of getVarchar.
               case 1 :
               // Each flag is read right after its value because the short, int, long, decimal and
               // DateTime slots cannot hold null. Callers must test the flag, not the value, to
               // tell NULL apart from a stored zero or empty string.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((long[]) buf[20])[0] = rslt.getLong(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((short[]) buf[34])[0] = rslt.getShort(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((short[]) buf[36])[0] = rslt.getShort(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((short[]) buf[38])[0] = rslt.getShort(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((short[]) buf[40])[0] = rslt.getShort(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((short[]) buf[44])[0] = rslt.getShort(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((short[]) buf[48])[0] = rslt.getShort(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((long[]) buf[50])[0] = rslt.getLong(27);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDateTime(28);
                  // Ends the call for the full-row cursors; the caller then reads the values from
                  // buf.
                  return;
               // Cursors 3, 4, 5 and 9 select only the two key columns, so they fill just buf[0]
               // and buf[1]. For 4 and 5 that is the neighbouring key found; for 9 it is each key
               // of the scan in turn.
               case 3 :
               case 4 :
               case 5 :
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// Overrides the inherited store name, so every statement above runs against the store called
      /// SC3.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "SC3";
      }
   }

   /// <summary>
   /// A helper for another store that defines no statements. getCursors returns an empty array, so
   /// no cursor number is valid. getDataStoreName is not overridden, so the inherited name applies.
   /// </summary>
   public class pctable_poliza__default : DataStoreHelperBase, IDataStoreHelper
   {
      public Cursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Empty body: there are no cursors, so nothing is ever copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }
}
