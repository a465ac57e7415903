/*
 * Serves a web form for single PCTable_Poliza records, keyed by a session id plus a sequence
 * number. webExecute prepares the context and hands rendering to the master page, while
 * UserMainFullajax runs startup and calls Draw itself. Posted button events reach Process through
 * standaloneStartup and are routed to the btn_ handlers. Load1546 fills the A-prefixed record
 * fields from cursor 2 of the SC3 data store, echoes them to the client and then has ZM1546 copy
 * them into the Z-prefixed fields. Gx_mode decides which buttons are enabled or visible, and
 * checkbox fields are forced to 0 or 1 before going back to the client.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class pctable_poliza : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up state before any request method runs: a new GxContext, the handle of the data
      /// store named SC3 kept in dsSC3, and the theme applied to the rendered page. Field defaults
      /// and cursor buffers are not allocated here; that happens later in initialize.
      /// </summary>
      public pctable_poliza( )
      {
         context = new GxContext(  );
         dsSC3 = context.GetDataStore("SC3");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Normal page entry. initialize() runs only while initialized is 0, so field defaults and
      /// cursor buffers are allocated on the first call rather than in the constructor. INITENV
      /// comes before INITTRN, the same order UserMainFullajax uses. When GxWebError is non-zero or
      /// the call is in Ajax mode, the master page is neither given this data area nor executed,
      /// but cleanup runs on every path, error or not.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
         }
         this.cleanup();
      }

      /// <summary>
      /// Resets the page for a new request in a fixed order: properties first, then the Mode
      /// parameter and the Ajax check, then focus and the per-request flags, and only at the end
      /// init_web_controls.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first request parameter, named Mode, is read here; gxfirstwebparm_bkp keeps the
         // value exactly as received, so it stays available even if gxfirstwebparm is reassigned
         // later in the request.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Only a first parameter exactly equal to gxajaxEvt turns on Ajax event mode; any other
         // value, an empty one included, leaves the mode as it was.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
         }
         // Initial focus is set to the SesionId text area only on full, non-Ajax requests, and the
         // chosen control name is also pushed to the client under GX_FocusControl so the browser
         // can apply it.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtPCTable_PolizaSesionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Per-request flags start cleared: no error, an empty wjLoc, nUserReturn 0 and wbHandled
         // 0. Process later sets wbHandled to 1 as soon as a non-empty event name arrives, so its
         // value after Process tells whether any event was posted.
         wbErr = false;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         init_web_controls( ) ;
      }

      /// <summary>
      /// Runs the startup steps in a fixed order: server-side startup, then enableDisable for
      /// control states, then Process, so any posted event is dispatched only after the controls'
      /// states have been applied. Moving Process earlier would let handlers run against stale
      /// control states.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Empty hook; AfterTrn still calls it just before standaloneModal, so anything added here
      /// runs ahead of the button-state logic.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Derives the two mode-dependent buttons from Gx_mode and pushes each flag to the client.
      /// Delete is disabled only in INS and enter only in DSP, so for INS delete is 0 and enter 1,
      /// for DSP delete 1 and enter 0, and for any other mode, an empty one included, both are 1.
      /// Both branches always assign, so calling this again fully resets the two flags.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            // The flag travels as text: LTrimStr with 5 digits and no decimals turns 0 into "0"
            // and 1 into "1". The same pattern recurs for every button property set in this file.
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Decodes a posted event name and calls the matching button handler. Names look like those
      /// built in Draw: "EENTER." loses its first character E, its last character is checked to be
      /// a dot, the dot is removed, and the remaining ENTER calls btn_enter. A name not starting
      /// with E, not ending with a dot, or not in the list calls no handler at all.
      /// </summary>
      protected void Process( )
      {
         // Only POST requests carry events; for any other request method the whole method does
         // nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName skips everything, leaving wbHandled at 0.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Drops the first character: for "ENEXT." Len is 6, so Right keeps the last 5
               // characters, "NEXT.", while sEvtType keeps "E".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // sEvtType is reused to hold the last character, which must be a dot for the
                  // name to be treated as a complete event; without the dot no handler runs.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     // Removes the trailing dot: "NEXT." of length 5 becomes "NEXT", which is then
                     // compared with each known name.
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Each branch sets wbHandled before calling its handler, so the flag is
                     // already 1 even if the handler throws partway. An event such as ECANCEL.,
                     // which Draw builds for the cancel button, matches none of these branches and
                     // only gets the flag set below.
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                        /* No code required for Cancel button. It is implemented as the Reset button. */
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                  }
               }
               // Any non-empty event name is marked handled here, including names that matched no
               // branch or lacked the E prefix or the trailing dot.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Finishes a completed transaction once: trnEnded is cleared first, so a second call does
      /// nothing until the flag is set to 1 again. Button states are then recalculated for the
      /// current mode by the two standalone methods, and only in insert mode does InitAll1546 run
      /// afterwards.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1546( ) ;
            }
         }
      }

      protected void ResetCaption150( )
      {
      }

      /// <summary>
      /// Only disables; it never re-enables delete, so after leaving insert mode the flag returns
      /// to 1 only through standaloneModal.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// First, previous, next, last, select and delete are hidden whatever the mode, while enter
      /// is hidden only when IsDsp is true. Each change is pushed to the client right after it is
      /// made, and DisableAttributes1546 runs last, after all button flags are set.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_first_Visible = 0;
         AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_first_Visible), 5, 0), true);
         bttBtn_previous_Visible = 0;
         AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_previous_Visible), 5, 0), true);
         bttBtn_next_Visible = 0;
         AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_next_Visible), 5, 0), true);
         bttBtn_last_Visible = 0;
         AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_last_Visible), 5, 0), true);
         bttBtn_select_Visible = 0;
         AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_select_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes1546( ) ;
      }

      /// <summary>
      /// Full-Ajax entry point: the same INITENV and INITTRN pair as webExecute, then
      /// standaloneStartup, which dispatches any posted event through Process, then Draw for the
      /// markup, and finally SendCloseFormHiddens, so the hidden form values are written after the
      /// visible controls.
      /// </summary>
      public void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         standaloneStartup( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Builds a refresh response: footer integrity hashes, then dynload_actions, then checkbox
      /// normalization so the checkbox values echoed back are always 0 or 1.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
      }

      /// <summary>
      /// Forces each of the five checkbox fields to 0 or 1 and marks it non-null. The value is
      /// formatted with one digit and compared with "1": 1 stays 1, while 0 or any other value
      /// whose text is not "1" becomes 0. TipoDocumentacion and Participacion are combo boxes and
      /// are left untouched.
      /// </summary>
      protected void NormalizeCheckboxes1546( )
      {
         // Trace for a stored 2: NToC gives "2", LTrim keeps "2", StrCmp with "1" is non-zero, so
         // the field becomes 0. For a stored 1 the text is "1", StrCmp returns 0 and the field
         // stays 1.
         A590PCTable_PolizaPolizaRenovacion = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // Clearing the null flag means a checkbox that was null is from here on treated as a
         // present 0.
         n590PCTable_PolizaPolizaRenovacion = false;
         // The normalized value is pushed to the client in the same one-digit text form, so the
         // browser checkbox and the server field agree.
         AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0, ".", "")));
         A591PCTable_PolizaPolizaReaseguroFacultativo = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n591PCTable_PolizaPolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0, ".", "")));
         A592PCTable_PolizaPolizaCoaseguro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n592PCTable_PolizaPolizaCoaseguro = false;
         AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0, ".", "")));
         A594PCTable_PolizaPolizaProvisoribita = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n594PCTable_PolizaPolizaProvisoribita = false;
         AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.LTrim( StringUtil.NToC( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0, ".", "")));
         A596PCTable_PolizaPolizaDocumentada = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n596PCTable_PolizaPolizaDocumentada = false;
         AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.LTrim( StringUtil.NToC( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0, ".", "")));
      }

      /// <summary>
      /// This method and the seven Valid_ methods that follow all run the same two steps,
      /// dynload_actions then checkbox normalization, so a change to the checkbox rule affects
      /// every one of them.
      /// </summary>
      public void Valid_Pctable_polizasesionid( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizasesionid */
      }

      public void Valid_Pctable_polizapolizaendosofechaemision( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizaendosofechaemision */
      }

      public void Valid_Pctable_polizapolizafechaemision( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizafechaemision */
      }

      public void Valid_Pctable_polizapolizavigenciadesde( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizavigenciadesde */
      }

      public void Valid_Pctable_polizapolizavigenciahasta( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizavigenciahasta */
      }

      public void Valid_Pctable_polizapolizatipodocumentacion( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizatipodocumentacion */
      }

      public void Valid_Pctable_polizapolizaparticipacion( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizapolizaparticipacion */
      }

      public void Valid_Pctable_polizaconsultafechahora( )
      {
         dynload_actions( ) ;
         NormalizeCheckboxes1546( ) ;
         /* End function Valid_Pctable_polizaconsultafechahora */
      }

      /// <summary>
      /// Writes the whole form in page order: title, a group of navigation buttons, one labelled
      /// form group per record field, then the enter, cancel and delete buttons.
      /// disable_std_buttons and enableDisable run first so the Enabled and Visible flags read by
      /// the controls already reflect the current mode.
      /// </summary>
      protected void Draw( )
      {
         disable_std_buttons( ) ;
         enableDisable( ) ;
         /* Form start */
         GxWebStd.gx_msg_list( context, context.GX_msglist.DisplayMode, "ErrorViewer");
         // Opens the TableMain container, which the second of the two gx_div_end calls at the end
         // of this method closes.
         GxWebStd.gx_div_start( context, divTablemain_Internalname, 1, "TableMain");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "PCTable_Poliza", "Title");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "BtnGroup");
         // Builds the click descriptor by concatenation; the pieces give '',false,'EFIRST.'. The
         // quoted event name is the exact form Process decodes, so renaming an event here needs
         // the matching branch there as well.
         bttBtn_first_Jsonclick = "'"+""+"'"+",false,"+"'"+"EFIRST."+"'";
         ClassString = "BtnFirst";
         StyleString = "";
         // Navigation buttons are always passed 1 for enabled; only their Visible flag varies, and
         // it is cleared by disable_std_buttons_dsp.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "Primero", bttBtn_first_Jsonclick, bttBtn_first_Visible, 1, bttBtn_first_Jsonclick, "submit", ClassString, StyleString);
         bttBtn_previous_Jsonclick = "'"+""+"'"+",false,"+"'"+"EPREVIOUS."+"'";
         ClassString = "BtnPrevious";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "Anterior", bttBtn_previous_Jsonclick, bttBtn_previous_Visible, 1, bttBtn_previous_Jsonclick, "submit", ClassString, StyleString);
         bttBtn_next_Jsonclick = "'"+""+"'"+",false,"+"'"+"ENEXT."+"'";
         ClassString = "BtnNext";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "Siguiente", bttBtn_next_Jsonclick, bttBtn_next_Visible, 1, bttBtn_next_Jsonclick, "submit", ClassString, StyleString);
         bttBtn_last_Jsonclick = "'"+""+"'"+",false,"+"'"+"ELAST."+"'";
         ClassString = "BtnLast";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "Último", bttBtn_last_Jsonclick, bttBtn_last_Visible, 1, bttBtn_last_Jsonclick, "submit", ClassString, StyleString);
         bttBtn_select_Jsonclick = "'"+""+"'"+",false,"+"'"+"ESELECT."+"'";
         ClassString = "BtnSelect";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", bttBtn_select_Jsonclick, bttBtn_select_Visible, 1, bttBtn_select_Jsonclick, "submit", ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaSesionId_Internalname, "PCTable_Poliza Sesion Id", "col-sm-3 AttributeLabel");
         /* Multiple line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtPCTable_PolizaSesionId_Internalname, A573PCTable_PolizaSesionId, edtPCTable_PolizaSesionId_Enabled, 80, 3, 100, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaSecuencia_Internalname, "PCTable_Poliza Secuencia", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // Numeric fields use a picture with leading-zero suppression and are then left-trimmed:
         // Secuencia 42 becomes a padded 42 and LTrim leaves "42", while 0 still prints "0"
         // because the last position is 9. The width argument 9 equals the picture length, as it
         // does for each single-line edit below.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaSecuencia_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A574PCTable_PolizaSecuencia), "ZZZZZZZZ9")), 9, edtPCTable_PolizaSecuencia_Enabled, edtPCTable_PolizaSecuencia_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaaPolizaNumero_Internalname, "PCTable_Poliza a Poliza Numero", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaaPolizaNumero_Internalname, A575PCTable_PolizaaPolizaNumero, 40, edtPCTable_PolizaaPolizaNumero_Enabled, edtPCTable_PolizaaPolizaNumero_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaaPolizaEndosoNumero_Internalname, "PCTable_Poliza a Poliza Endoso Numero", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // EndosoNumero uses ZZZ9, four positions, matching the width 4 and the four-digit
         // LTrimStr used when Load1546 echoes it.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaaPolizaEndosoNumero_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), "ZZZ9")), 4, edtPCTable_PolizaaPolizaEndosoNumero_Enabled, edtPCTable_PolizaaPolizaEndosoNumero_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaTipoEndosoCodigo_Internalname, "PCTable_Poliza Tipo Endoso Codigo", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaTipoEndosoCodigo_Internalname, A577PCTable_PolizaTipoEndosoCodigo, 40, edtPCTable_PolizaTipoEndosoCodigo_Enabled, edtPCTable_PolizaTipoEndosoCodigo_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaTipoEndosoNombre_Internalname, "PCTable_Poliza Tipo Endoso Nombre", "col-sm-3 AttributeLabel");
         /* Multiple line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtPCTable_PolizaTipoEndosoNombre_Internalname, A578PCTable_PolizaTipoEndosoNombre, edtPCTable_PolizaTipoEndosoNombre_Enabled, 80, 3, 100, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname, "PCTable_Poliza Poliza Endoso Fecha Emision", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // Date-times are shown with the 14-character picture 99/99/99 99:99, two digits for each
         // date part plus hours and minutes, so seconds are not displayed.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaEndosoFechaEmision_Internalname, context.localUtil.Format(A579PCTable_PolizaPolizaEndosoFechaEmision, "99/99/99 99:99"), 14, edtPCTable_PolizaPolizaEndosoFechaEmision_Enabled, edtPCTable_PolizaPolizaEndosoFechaEmision_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaEndosoMonto_Internalname, "PCTable_Poliza Poliza Endoso Monto", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // The amount picture has grouping and two decimals, 18 characters in total; as written in
         // the picture, 1234567.5 fills it as 1,234,567.50 before LTrim. Load1546 echoes the same
         // value to the client without grouping.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaEndosoMonto_Internalname, StringUtil.LTrim( context.localUtil.Format( A580PCTable_PolizaPolizaEndosoMonto, "ZZZ,ZZZ,ZZZ,ZZ9.99")), 18, edtPCTable_PolizaPolizaEndosoMonto_Enabled, edtPCTable_PolizaPolizaEndosoMonto_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaFechaEmision_Internalname, "PCTable_Poliza Poliza Fecha Emision", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // Plain dates use 99/99/9999, ten characters with a four-digit year, for FechaEmision and
         // both Vigencia bounds.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaFechaEmision_Internalname, context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"), 10, edtPCTable_PolizaPolizaFechaEmision_Enabled, edtPCTable_PolizaPolizaFechaEmision_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaVigenciaDesde_Internalname, "PCTable_Poliza Poliza Vigencia Desde", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaVigenciaDesde_Internalname, context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"), 10, edtPCTable_PolizaPolizaVigenciaDesde_Enabled, edtPCTable_PolizaPolizaVigenciaDesde_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaVigenciaHasta_Internalname, "PCTable_Poliza Poliza Vigencia Hasta", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaVigenciaHasta_Internalname, context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"), 10, edtPCTable_PolizaPolizaVigenciaHasta_Enabled, edtPCTable_PolizaPolizaVigenciaHasta_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPlanPagoId_Internalname, "PCTable_Poliza Plan Pago Id", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // PlanPagoId here and CorredorId further down are longs shown with the ten-position
         // picture ZZZZZZZZZ9 and width 10.
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPlanPagoId_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A584PCTable_PolizaPlanPagoId), "ZZZZZZZZZ9")), 10, edtPCTable_PolizaPlanPagoId_Enabled, edtPCTable_PolizaPlanPagoId_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaContratanteCodIdentificador_Internalname, "PCTable_Poliza Contratante Cod Identificador", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaContratanteCodIdentificador_Internalname, A585PCTable_PolizaContratanteCodIdentificador, 40, edtPCTable_PolizaContratanteCodIdentificador_Enabled, edtPCTable_PolizaContratanteCodIdentificador_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaContratanteNombreCompleto_Internalname, "PCTable_Poliza Contratante Nombre Completo", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaContratanteNombreCompleto_Internalname, A586PCTable_PolizaContratanteNombreCompleto, 100, edtPCTable_PolizaContratanteNombreCompleto_Enabled, edtPCTable_PolizaContratanteNombreCompleto_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaMonedaCodigo_Internalname, "PCTable_Poliza Moneda Codigo", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaMonedaCodigo_Internalname, A587PCTable_PolizaMonedaCodigo, 20, edtPCTable_PolizaMonedaCodigo_Enabled, edtPCTable_PolizaMonedaCodigo_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaCorredorNombre_Internalname, "PCTable_Poliza Corredor Nombre", "col-sm-3 AttributeLabel");
         /* Multiple line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtPCTable_PolizaCorredorNombre_Internalname, A589PCTable_PolizaCorredorNombre, edtPCTable_PolizaCorredorNombre_Enabled, 80, 3, 100, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaCorredorCodIdentificador_Internalname, "PCTable_Poliza Corredor Cod Identificador", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaCorredorCodIdentificador_Internalname, A588PCTable_PolizaCorredorCodIdentificador, 40, edtPCTable_PolizaCorredorCodIdentificador_Enabled, edtPCTable_PolizaCorredorCodIdentificador_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, chkPCTable_PolizaPolizaRenovacion_Internalname, "PCTable_Poliza Poliza Renovacion", "col-sm-3 AttributeLabel");
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox gets the field as one-digit text and "1" as its checked value, so only a
         // stored 1 shows as checked; NormalizeCheckboxes1546 is what keeps the field at 0 or 1.
         GxWebStd.gx_checkbox_ctrl( context, chkPCTable_PolizaPolizaRenovacion_Internalname, StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0), "1", chkPCTable_PolizaPolizaRenovacion.Enabled, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, "PCTable_Poliza Poliza Reaseguro Facultativo", "col-sm-3 AttributeLabel");
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkPCTable_PolizaPolizaReaseguroFacultativo_Internalname, StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0), "1", chkPCTable_PolizaPolizaReaseguroFacultativo.Enabled, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, chkPCTable_PolizaPolizaCoaseguro_Internalname, "PCTable_Poliza Poliza Coaseguro", "col-sm-3 AttributeLabel");
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkPCTable_PolizaPolizaCoaseguro_Internalname, StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0), "1", chkPCTable_PolizaPolizaCoaseguro.Enabled, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname, "PCTable_Poliza Poliza Tipo Documentacion", "col-sm-3 AttributeLabel");
         /* ComboBox */
         ClassString = "Attribute";
         StyleString = "";
         // The combo receives the numeric field as trimmed one-digit text, so 3 becomes "3"; the
         // same text is then stored as CurrentValue on the next line.
         GxWebStd.gx_combobox_ctrl1( context, cmbPCTable_PolizaPolizaTipoDocumentacion, cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0)), cmbPCTable_PolizaPolizaTipoDocumentacion.Enabled, cmbPCTable_PolizaPolizaTipoDocumentacion_Jsonclick, ClassString, StyleString);
         cmbPCTable_PolizaPolizaTipoDocumentacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
         // The combo's whole item list is pushed to the client as its Values property, together
         // with the selected value set just before.
         AssignProp("", false, cmbPCTable_PolizaPolizaTipoDocumentacion_Internalname, "Values", (string)(cmbPCTable_PolizaPolizaTipoDocumentacion.ToJavascriptSource()), true);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, chkPCTable_PolizaPolizaProvisoribita_Internalname, "PCTable_Poliza Poliza Provisoribita", "col-sm-3 AttributeLabel");
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkPCTable_PolizaPolizaProvisoribita_Internalname, StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0), "1", chkPCTable_PolizaPolizaProvisoribita.Enabled, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, cmbPCTable_PolizaPolizaParticipacion_Internalname, "PCTable_Poliza Poliza Participacion", "col-sm-3 AttributeLabel");
         /* ComboBox */
         ClassString = "Attribute";
         StyleString = "";
         // Participacion is a string, so only trailing blanks are trimmed before it is used as the
         // selected value, and again the item list is sent as Values.
         GxWebStd.gx_combobox_ctrl1( context, cmbPCTable_PolizaPolizaParticipacion, cmbPCTable_PolizaPolizaParticipacion_Internalname, StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion), cmbPCTable_PolizaPolizaParticipacion.Enabled, cmbPCTable_PolizaPolizaParticipacion_Jsonclick, ClassString, StyleString);
         cmbPCTable_PolizaPolizaParticipacion.CurrentValue = StringUtil.RTrim( A595PCTable_PolizaPolizaParticipacion);
         AssignProp("", false, cmbPCTable_PolizaPolizaParticipacion_Internalname, "Values", (string)(cmbPCTable_PolizaPolizaParticipacion.ToJavascriptSource()), true);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, chkPCTable_PolizaPolizaDocumentada_Internalname, "PCTable_Poliza Poliza Documentada", "col-sm-3 AttributeLabel");
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkPCTable_PolizaPolizaDocumentada_Internalname, StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0), "1", chkPCTable_PolizaPolizaDocumentada.Enabled, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname, "PCTable_Poliza Plan Pago Documentado Folio", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPlanPagoDocumentadoFolio_Internalname, A597PCTable_PolizaPlanPagoDocumentadoFolio, 40, edtPCTable_PolizaPlanPagoDocumentadoFolio_Enabled, edtPCTable_PolizaPlanPagoDocumentadoFolio_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaPolizaEstado_Internalname, "PCTable_Poliza Poliza Estado", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaPolizaEstado_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A598PCTable_PolizaPolizaEstado), "ZZZ9")), 4, edtPCTable_PolizaPolizaEstado_Enabled, edtPCTable_PolizaPolizaEstado_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaCorredorId_Internalname, "PCTable_Poliza Corredor Id", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaCorredorId_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A599PCTable_PolizaCorredorId), "ZZZZZZZZZ9")), 10, edtPCTable_PolizaCorredorId_Enabled, edtPCTable_PolizaCorredorId_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "form-group gx-form-group");
         /* Attribute/Variable Label */
         GxWebStd.gx_label_element( context, edtPCTable_PolizaConsultaFechaHora_Internalname, "PCTable_Poliza Consulta Fecha Hora", "col-sm-3 AttributeLabel");
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtPCTable_PolizaConsultaFechaHora_Internalname, context.localUtil.Format(A600PCTable_PolizaConsultaFechaHora, "99/99/99 99:99"), 14, edtPCTable_PolizaConsultaFechaHora_Enabled, edtPCTable_PolizaConsultaFechaHora_Jsonclick, ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "BtnGroup");
         bttBtn_enter_Jsonclick = "'"+""+"'"+",false,"+"'"+"EENTER."+"'";
         ClassString = "BtnEnter";
         StyleString = "";
         // Enter and delete take their Enabled flag from standaloneModal and disable_std_buttons,
         // unlike the navigation buttons; cancel is always passed 1 and is rendered as a reset
         // button, not a submit.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Jsonclick, bttBtn_enter_Visible, bttBtn_enter_Enabled, bttBtn_enter_Jsonclick, "submit", ClassString, StyleString);
         bttBtn_cancel_Jsonclick = "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Jsonclick, bttBtn_cancel_Visible, 1, bttBtn_cancel_Jsonclick, "reset", ClassString, StyleString);
         bttBtn_delete_Jsonclick = "'"+""+"'"+",false,"+"'"+"EDELETE."+"'";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", bttBtn_delete_Jsonclick, bttBtn_delete_Visible, bttBtn_delete_Enabled, bttBtn_delete_Jsonclick, "submit", ClassString, StyleString);
         GxWebStd.gx_div_end( context);
         // Two closings: the first ends the bottom button group, the second ends the TableMain
         // container opened near the start.
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// Brings every field to its empty state: strings to "", dates to DateTime.MinValue, a new
      /// web form and new checkbox and combo controls. It also allocates the fetch buffers and
      /// binds them to the two data store providers, so it must run before any cursor is executed;
      /// webExecute ensures that through the initialized check.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         Z573PCTable_PolizaSesionId = "";
         Z575PCTable_PolizaaPolizaNumero = "";
         Z577PCTable_PolizaTipoEndosoCodigo = "";
         Z578PCTable_PolizaTipoEndosoNombre = "";
         // Empty dates use DateTime.MinValue, so date fields always hold a value; nulls coming
         // from the data are tracked separately by the n-prefixed flags.
         Z579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         Z581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         Z582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         Z583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         Z585PCTable_PolizaContratanteCodIdentificador = "";
         Z586PCTable_PolizaContratanteNombreCompleto = "";
         Z587PCTable_PolizaMonedaCodigo = "";
         Z589PCTable_PolizaCorredorNombre = "";
         Z588PCTable_PolizaCorredorCodIdentificador = "";
         Z595PCTable_PolizaPolizaParticipacion = "";
         Z597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         Z600PCTable_PolizaConsultaFechaHora = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A573PCTable_PolizaSesionId = "";
         A575PCTable_PolizaaPolizaNumero = "";
         A577PCTable_PolizaTipoEndosoCodigo = "";
         A578PCTable_PolizaTipoEndosoNombre = "";
         A579PCTable_PolizaPolizaEndosoFechaEmision = DateTime.MinValue;
         A581PCTable_PolizaPolizaFechaEmision = DateTime.MinValue;
         A582PCTable_PolizaPolizaVigenciaDesde = DateTime.MinValue;
         A583PCTable_PolizaPolizaVigenciaHasta = DateTime.MinValue;
         A585PCTable_PolizaContratanteCodIdentificador = "";
         A586PCTable_PolizaContratanteNombreCompleto = "";
         A587PCTable_PolizaMonedaCodigo = "";
         A589PCTable_PolizaCorredorNombre = "";
         A588PCTable_PolizaCorredorCodIdentificador = "";
         A595PCTable_PolizaPolizaParticipacion = "";
         A597PCTable_PolizaPlanPagoDocumentadoFolio = "";
         A600PCTable_PolizaConsultaFechaHora = DateTime.MinValue;
         lblTitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode46 = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Five checkboxes and two combos are created here; Draw reads their Enabled property, so
         // it depends on initialize having run first.
         chkPCTable_PolizaPolizaRenovacion = new GXCheckbox();
         chkPCTable_PolizaPolizaReaseguroFacultativo = new GXCheckbox();
         chkPCTable_PolizaPolizaCoaseguro = new GXCheckbox();
         cmbPCTable_PolizaPolizaTipoDocumentacion = new GXCombobox();
         chkPCTable_PolizaPolizaProvisoribita = new GXCheckbox();
         cmbPCTable_PolizaPolizaParticipacion = new GXCombobox();
         chkPCTable_PolizaPolizaDocumentada = new GXCheckbox();
         // Each buffer is a one-element array: every read in this file takes element [0], one row
         // at a time.
         T00154_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00154_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00154_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         // Most value buffers are paired with a bool buffer that carries the field's null state;
         // the keys SesionId and Secuencia, CorredorId and ConsultaFechaHora have none.
         T00154_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         T00154_A576PCTable_PolizaaPolizaEndosoNumero = new short[] {0} ;
         T00154_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         T00154_A577PCTable_PolizaTipoEndosoCodigo = new string[] {""} ;
         T00154_n577PCTable_PolizaTipoEndosoCodigo = new bool[] {false} ;
         T00154_A578PCTable_PolizaTipoEndosoNombre = new string[] {""} ;
         T00154_n578PCTable_PolizaTipoEndosoNombre = new bool[] {false} ;
         T00154_A579PCTable_PolizaPolizaEndosoFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00154_n579PCTable_PolizaPolizaEndosoFechaEmision = new bool[] {false} ;
         T00154_A580PCTable_PolizaPolizaEndosoMonto = new decimal[] {0} ;
         T00154_n580PCTable_PolizaPolizaEndosoMonto = new bool[] {false} ;
         T00154_A581PCTable_PolizaPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00154_n581PCTable_PolizaPolizaFechaEmision = new bool[] {false} ;
         T00154_A582PCTable_PolizaPolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T00154_n582PCTable_PolizaPolizaVigenciaDesde = new bool[] {false} ;
         T00154_A583PCTable_PolizaPolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T00154_n583PCTable_PolizaPolizaVigenciaHasta = new bool[] {false} ;
         T00154_A584PCTable_PolizaPlanPagoId = new long[] {0} ;
         T00154_n584PCTable_PolizaPlanPagoId = new bool[] {false} ;
         T00154_A585PCTable_PolizaContratanteCodIdentificador = new string[] {""} ;
         T00154_n585PCTable_PolizaContratanteCodIdentificador = new bool[] {false} ;
         T00154_A586PCTable_PolizaContratanteNombreCompleto = new string[] {""} ;
         T00154_n586PCTable_PolizaContratanteNombreCompleto = new bool[] {false} ;
         T00154_A587PCTable_PolizaMonedaCodigo = new string[] {""} ;
         T00154_n587PCTable_PolizaMonedaCodigo = new bool[] {false} ;
         T00154_A589PCTable_PolizaCorredorNombre = new string[] {""} ;
         T00154_n589PCTable_PolizaCorredorNombre = new bool[] {false} ;
         T00154_A588PCTable_PolizaCorredorCodIdentificador = new string[] {""} ;
         T00154_n588PCTable_PolizaCorredorCodIdentificador = new bool[] {false} ;
         T00154_A590PCTable_PolizaPolizaRenovacion = new short[] {0} ;
         T00154_n590PCTable_PolizaPolizaRenovacion = new bool[] {false} ;
         T00154_A591PCTable_PolizaPolizaReaseguroFacultativo = new short[] {0} ;
         T00154_n591PCTable_PolizaPolizaReaseguroFacultativo = new bool[] {false} ;
         T00154_A592PCTable_PolizaPolizaCoaseguro = new short[] {0} ;
         T00154_n592PCTable_PolizaPolizaCoaseguro = new bool[] {false} ;
         T00154_A593PCTable_PolizaPolizaTipoDocumentacion = new short[] {0} ;
         T00154_n593PCTable_PolizaPolizaTipoDocumentacion = new bool[] {false} ;
         T00154_A594PCTable_PolizaPolizaProvisoribita = new short[] {0} ;
         T00154_n594PCTable_PolizaPolizaProvisoribita = new bool[] {false} ;
         T00154_A595PCTable_PolizaPolizaParticipacion = new string[] {""} ;
         T00154_n595PCTable_PolizaPolizaParticipacion = new bool[] {false} ;
         T00154_A596PCTable_PolizaPolizaDocumentada = new short[] {0} ;
         T00154_n596PCTable_PolizaPolizaDocumentada = new bool[] {false} ;
         T00154_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         T00154_n597PCTable_PolizaPlanPagoDocumentadoFolio = new bool[] {false} ;
         T00154_A598PCTable_PolizaPolizaEstado = new short[] {0} ;
         T00154_n598PCTable_PolizaPolizaEstado = new bool[] {false} ;
         T00154_A599PCTable_PolizaCorredorId = new long[] {0} ;
         T00154_A600PCTable_PolizaConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         // T00155 through T00157 and T001511 carry only the two key fields, SesionId and
         // Secuencia.
         T00155_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00155_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00153_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00153_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00153_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         T00153_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         T00153_A576PCTable_PolizaaPolizaEndosoNumero = new short[] {0} ;
         T00153_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         T00153_A577PCTable_PolizaTipoEndosoCodigo = new string[] {""} ;
         T00153_n577PCTable_PolizaTipoEndosoCodigo = new bool[] {false} ;
         T00153_A578PCTable_PolizaTipoEndosoNombre = new string[] {""} ;
         T00153_n578PCTable_PolizaTipoEndosoNombre = new bool[] {false} ;
         T00153_A579PCTable_PolizaPolizaEndosoFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00153_n579PCTable_PolizaPolizaEndosoFechaEmision = new bool[] {false} ;
         T00153_A580PCTable_PolizaPolizaEndosoMonto = new decimal[] {0} ;
         T00153_n580PCTable_PolizaPolizaEndosoMonto = new bool[] {false} ;
         T00153_A581PCTable_PolizaPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00153_n581PCTable_PolizaPolizaFechaEmision = new bool[] {false} ;
         T00153_A582PCTable_PolizaPolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T00153_n582PCTable_PolizaPolizaVigenciaDesde = new bool[] {false} ;
         T00153_A583PCTable_PolizaPolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T00153_n583PCTable_PolizaPolizaVigenciaHasta = new bool[] {false} ;
         T00153_A584PCTable_PolizaPlanPagoId = new long[] {0} ;
         T00153_n584PCTable_PolizaPlanPagoId = new bool[] {false} ;
         T00153_A585PCTable_PolizaContratanteCodIdentificador = new string[] {""} ;
         T00153_n585PCTable_PolizaContratanteCodIdentificador = new bool[] {false} ;
         T00153_A586PCTable_PolizaContratanteNombreCompleto = new string[] {""} ;
         T00153_n586PCTable_PolizaContratanteNombreCompleto = new bool[] {false} ;
         T00153_A587PCTable_PolizaMonedaCodigo = new string[] {""} ;
         T00153_n587PCTable_PolizaMonedaCodigo = new bool[] {false} ;
         T00153_A589PCTable_PolizaCorredorNombre = new string[] {""} ;
         T00153_n589PCTable_PolizaCorredorNombre = new bool[] {false} ;
         T00153_A588PCTable_PolizaCorredorCodIdentificador = new string[] {""} ;
         T00153_n588PCTable_PolizaCorredorCodIdentificador = new bool[] {false} ;
         T00153_A590PCTable_PolizaPolizaRenovacion = new short[] {0} ;
         T00153_n590PCTable_PolizaPolizaRenovacion = new bool[] {false} ;
         T00153_A591PCTable_PolizaPolizaReaseguroFacultativo = new short[] {0} ;
         T00153_n591PCTable_PolizaPolizaReaseguroFacultativo = new bool[] {false} ;
         T00153_A592PCTable_PolizaPolizaCoaseguro = new short[] {0} ;
         T00153_n592PCTable_PolizaPolizaCoaseguro = new bool[] {false} ;
         T00153_A593PCTable_PolizaPolizaTipoDocumentacion = new short[] {0} ;
         T00153_n593PCTable_PolizaPolizaTipoDocumentacion = new bool[] {false} ;
         T00153_A594PCTable_PolizaPolizaProvisoribita = new short[] {0} ;
         T00153_n594PCTable_PolizaPolizaProvisoribita = new bool[] {false} ;
         T00153_A595PCTable_PolizaPolizaParticipacion = new string[] {""} ;
         T00153_n595PCTable_PolizaPolizaParticipacion = new bool[] {false} ;
         T00153_A596PCTable_PolizaPolizaDocumentada = new short[] {0} ;
         T00153_n596PCTable_PolizaPolizaDocumentada = new bool[] {false} ;
         T00153_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         T00153_n597PCTable_PolizaPlanPagoDocumentadoFolio = new bool[] {false} ;
         T00153_A598PCTable_PolizaPolizaEstado = new short[] {0} ;
         T00153_n598PCTable_PolizaPolizaEstado = new bool[] {false} ;
         T00153_A599PCTable_PolizaCorredorId = new long[] {0} ;
         T00153_A600PCTable_PolizaConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         T00156_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00156_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00157_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00157_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00152_A573PCTable_PolizaSesionId = new string[] {""} ;
         T00152_A574PCTable_PolizaSecuencia = new int[] {0} ;
         T00152_A575PCTable_PolizaaPolizaNumero = new string[] {""} ;
         T00152_n575PCTable_PolizaaPolizaNumero = new bool[] {false} ;
         T00152_A576PCTable_PolizaaPolizaEndosoNumero = new short[] {0} ;
         T00152_n576PCTable_PolizaaPolizaEndosoNumero = new bool[] {false} ;
         T00152_A577PCTable_PolizaTipoEndosoCodigo = new string[] {""} ;
         T00152_n577PCTable_PolizaTipoEndosoCodigo = new bool[] {false} ;
         T00152_A578PCTable_PolizaTipoEndosoNombre = new string[] {""} ;
         T00152_n578PCTable_PolizaTipoEndosoNombre = new bool[] {false} ;
         T00152_A579PCTable_PolizaPolizaEndosoFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00152_n579PCTable_PolizaPolizaEndosoFechaEmision = new bool[] {false} ;
         T00152_A580PCTable_PolizaPolizaEndosoMonto = new decimal[] {0} ;
         T00152_n580PCTable_PolizaPolizaEndosoMonto = new bool[] {false} ;
         T00152_A581PCTable_PolizaPolizaFechaEmision = new DateTime[] {DateTime.MinValue} ;
         T00152_n581PCTable_PolizaPolizaFechaEmision = new bool[] {false} ;
         T00152_A582PCTable_PolizaPolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         T00152_n582PCTable_PolizaPolizaVigenciaDesde = new bool[] {false} ;
         T00152_A583PCTable_PolizaPolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         T00152_n583PCTable_PolizaPolizaVigenciaHasta = new bool[] {false} ;
         T00152_A584PCTable_PolizaPlanPagoId = new long[] {0} ;
         T00152_n584PCTable_PolizaPlanPagoId = new bool[] {false} ;
         T00152_A585PCTable_PolizaContratanteCodIdentificador = new string[] {""} ;
         T00152_n585PCTable_PolizaContratanteCodIdentificador = new bool[] {false} ;
         T00152_A586PCTable_PolizaContratanteNombreCompleto = new string[] {""} ;
         T00152_n586PCTable_PolizaContratanteNombreCompleto = new bool[] {false} ;
         T00152_A587PCTable_PolizaMonedaCodigo = new string[] {""} ;
         T00152_n587PCTable_PolizaMonedaCodigo = new bool[] {false} ;
         T00152_A589PCTable_PolizaCorredorNombre = new string[] {""} ;
         T00152_n589PCTable_PolizaCorredorNombre = new bool[] {false} ;
         T00152_A588PCTable_PolizaCorredorCodIdentificador = new string[] {""} ;
         T00152_n588PCTable_PolizaCorredorCodIdentificador = new bool[] {false} ;
         T00152_A590PCTable_PolizaPolizaRenovacion = new short[] {0} ;
         T00152_n590PCTable_PolizaPolizaRenovacion = new bool[] {false} ;
         T00152_A591PCTable_PolizaPolizaReaseguroFacultativo = new short[] {0} ;
         T00152_n591PCTable_PolizaPolizaReaseguroFacultativo = new bool[] {false} ;
         T00152_A592PCTable_PolizaPolizaCoaseguro = new short[] {0} ;
         T00152_n592PCTable_PolizaPolizaCoaseguro = new bool[] {false} ;
         T00152_A593PCTable_PolizaPolizaTipoDocumentacion = new short[] {0} ;
         T00152_n593PCTable_PolizaPolizaTipoDocumentacion = new bool[] {false} ;
         T00152_A594PCTable_PolizaPolizaProvisoribita = new short[] {0} ;
         T00152_n594PCTable_PolizaPolizaProvisoribita = new bool[] {false} ;
         T00152_A595PCTable_PolizaPolizaParticipacion = new string[] {""} ;
         T00152_n595PCTable_PolizaPolizaParticipacion = new bool[] {false} ;
         T00152_A596PCTable_PolizaPolizaDocumentada = new short[] {0} ;
         T00152_n596PCTable_PolizaPolizaDocumentada = new bool[] {false} ;
         T00152_A597PCTable_PolizaPlanPagoDocumentadoFolio = new string[] {""} ;
         T00152_n597PCTable_PolizaPlanPagoDocumentadoFolio = new bool[] {false} ;
         T00152_A598PCTable_PolizaPolizaEstado = new short[] {0} ;
         T00152_n598PCTable_PolizaPolizaEstado = new bool[] {false} ;
         T00152_A599PCTable_PolizaCorredorId = new long[] {0} ;
         T00152_A600PCTable_PolizaConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         T001511_A573PCTable_PolizaSesionId = new string[] {""} ;
         T001511_A574PCTable_PolizaSecuencia = new int[] {0} ;
         // The position of each buffer group is the cursor number: 0 is T00152, 1 is T00153, 2 is
         // T00154, 3 to 5 are the key-only T00155 to T00157, 6 to 8 have no output buffers, and 9
         // is T001511. Load1546's execute(2) therefore fills the T00154 buffers, and ZM1546 reads
         // T00153, cursor 1.
         pr_sc3 = new DataStoreProvider(context, new GeneXus.Programs.pctable_poliza__sc3(),
            new Object[][] {
                  new Object[] {
                  T00152_A573PCTable_PolizaSesionId, T00152_A574PCTable_PolizaSecuencia, T00152_A575PCTable_PolizaaPolizaNumero, T00152_n575PCTable_PolizaaPolizaNumero, T00152_A576PCTable_PolizaaPolizaEndosoNumero, T00152_n576PCTable_PolizaaPolizaEndosoNumero, T00152_A577PCTable_PolizaTipoEndosoCodigo, T00152_n577PCTable_PolizaTipoEndosoCodigo, T00152_A578PCTable_PolizaTipoEndosoNombre, T00152_n578PCTable_PolizaTipoEndosoNombre, T00152_A579PCTable_PolizaPolizaEndosoFechaEmision, T00152_n579PCTable_PolizaPolizaEndosoFechaEmision, T00152_A580PCTable_PolizaPolizaEndosoMonto, T00152_n580PCTable_PolizaPolizaEndosoMonto, T00152_A581PCTable_PolizaPolizaFechaEmision, T00152_n581PCTable_PolizaPolizaFechaEmision, T00152_A582PCTable_PolizaPolizaVigenciaDesde, T00152_n582PCTable_PolizaPolizaVigenciaDesde, T00152_A583PCTable_PolizaPolizaVigenciaHasta, T00152_n583PCTable_PolizaPolizaVigenciaHasta, T00152_A584PCTable_PolizaPlanPagoId, T00152_n584PCTable_PolizaPlanPagoId, T00152_A585PCTable_PolizaContratanteCodIdentificador, T00152_n585PCTable_PolizaContratanteCodIdentificador, T00152_A586PCTable_PolizaContratanteNombreCompleto, T00152_n586PCTable_PolizaContratanteNombreCompleto, T00152_A587PCTable_PolizaMonedaCodigo, T00152_n587PCTable_PolizaMonedaCodigo, T00152_A589PCTable_PolizaCorredorNombre, T00152_n589PCTable_PolizaCorredorNombre, T00152_A588PCTable_PolizaCorredorCodIdentificador, T00152_n588PCTable_PolizaCorredorCodIdentificador, T00152_A590PCTable_PolizaPolizaRenovacion, T00152_n590PCTable_PolizaPolizaRenovacion, T00152_A591PCTable_PolizaPolizaReaseguroFacultativo, T00152_n591PCTable_PolizaPolizaReaseguroFacultativo, T00152_A592PCTable_PolizaPolizaCoaseguro, T00152_n592PCTable_PolizaPolizaCoaseguro, T00152_A593PCTable_PolizaPolizaTipoDocumentacion, T00152_n593PCTable_PolizaPolizaTipoDocumentacion, T00152_A594PCTable_PolizaPolizaProvisoribita, T00152_n594PCTable_PolizaPolizaProvisoribita, T00152_A595PCTable_PolizaPolizaParticipacion, T00152_n595PCTable_PolizaPolizaParticipacion, T00152_A596PCTable_PolizaPolizaDocumentada, T00152_n596PCTable_PolizaPolizaDocumentada, T00152_A597PCTable_PolizaPlanPagoDocumentadoFolio, T00152_n597PCTable_PolizaPlanPagoDocumentadoFolio, T00152_A598PCTable_PolizaPolizaEstado, T00152_n598PCTable_PolizaPolizaEstado, T00152_A599PCTable_PolizaCorredorId, T00152_A600PCTable_PolizaConsultaFechaHora
                  }
                  , new Object[] {
                  T00153_A573PCTable_PolizaSesionId, T00153_A574PCTable_PolizaSecuencia, T00153_A575PCTable_PolizaaPolizaNumero, T00153_n575PCTable_PolizaaPolizaNumero, T00153_A576PCTable_PolizaaPolizaEndosoNumero, T00153_n576PCTable_PolizaaPolizaEndosoNumero, T00153_A577PCTable_PolizaTipoEndosoCodigo, T00153_n577PCTable_PolizaTipoEndosoCodigo, T00153_A578PCTable_PolizaTipoEndosoNombre, T00153_n578PCTable_PolizaTipoEndosoNombre, T00153_A579PCTable_PolizaPolizaEndosoFechaEmision, T00153_n579PCTable_PolizaPolizaEndosoFechaEmision, T00153_A580PCTable_PolizaPolizaEndosoMonto, T00153_n580PCTable_PolizaPolizaEndosoMonto, T00153_A581PCTable_PolizaPolizaFechaEmision, T00153_n581PCTable_PolizaPolizaFechaEmision, T00153_A582PCTable_PolizaPolizaVigenciaDesde, T00153_n582PCTable_PolizaPolizaVigenciaDesde, T00153_A583PCTable_PolizaPolizaVigenciaHasta, T00153_n583PCTable_PolizaPolizaVigenciaHasta, T00153_A584PCTable_PolizaPlanPagoId, T00153_n584PCTable_PolizaPlanPagoId, T00153_A585PCTable_PolizaContratanteCodIdentificador, T00153_n585PCTable_PolizaContratanteCodIdentificador, T00153_A586PCTable_PolizaContratanteNombreCompleto, T00153_n586PCTable_PolizaContratanteNombreCompleto, T00153_A587PCTable_PolizaMonedaCodigo, T00153_n587PCTable_PolizaMonedaCodigo, T00153_A589PCTable_PolizaCorredorNombre, T00153_n589PCTable_PolizaCorredorNombre, T00153_A588PCTable_PolizaCorredorCodIdentificador, T00153_n588PCTable_PolizaCorredorCodIdentificador, T00153_A590PCTable_PolizaPolizaRenovacion, T00153_n590PCTable_PolizaPolizaRenovacion, T00153_A591PCTable_PolizaPolizaReaseguroFacultativo, T00153_n591PCTable_PolizaPolizaReaseguroFacultativo, T00153_A592PCTable_PolizaPolizaCoaseguro, T00153_n592PCTable_PolizaPolizaCoaseguro, T00153_A593PCTable_PolizaPolizaTipoDocumentacion, T00153_n593PCTable_PolizaPolizaTipoDocumentacion, T00153_A594PCTable_PolizaPolizaProvisoribita, T00153_n594PCTable_PolizaPolizaProvisoribita, T00153_A595PCTable_PolizaPolizaParticipacion, T00153_n595PCTable_PolizaPolizaParticipacion, T00153_A596PCTable_PolizaPolizaDocumentada, T00153_n596PCTable_PolizaPolizaDocumentada, T00153_A597PCTable_PolizaPlanPagoDocumentadoFolio, T00153_n597PCTable_PolizaPlanPagoDocumentadoFolio, T00153_A598PCTable_PolizaPolizaEstado, T00153_n598PCTable_PolizaPolizaEstado, T00153_A599PCTable_PolizaCorredorId, T00153_A600PCTable_PolizaConsultaFechaHora
                  }
                  , new Object[] {
                  T00154_A573PCTable_PolizaSesionId, T00154_A574PCTable_PolizaSecuencia, T00154_A575PCTable_PolizaaPolizaNumero, T00154_n575PCTable_PolizaaPolizaNumero, T00154_A576PCTable_PolizaaPolizaEndosoNumero, T00154_n576PCTable_PolizaaPolizaEndosoNumero, T00154_A577PCTable_PolizaTipoEndosoCodigo, T00154_n577PCTable_PolizaTipoEndosoCodigo, T00154_A578PCTable_PolizaTipoEndosoNombre, T00154_n578PCTable_PolizaTipoEndosoNombre, T00154_A579PCTable_PolizaPolizaEndosoFechaEmision, T00154_n579PCTable_PolizaPolizaEndosoFechaEmision, T00154_A580PCTable_PolizaPolizaEndosoMonto, T00154_n580PCTable_PolizaPolizaEndosoMonto, T00154_A581PCTable_PolizaPolizaFechaEmision, T00154_n581PCTable_PolizaPolizaFechaEmision, T00154_A582PCTable_PolizaPolizaVigenciaDesde, T00154_n582PCTable_PolizaPolizaVigenciaDesde, T00154_A583PCTable_PolizaPolizaVigenciaHasta, T00154_n583PCTable_PolizaPolizaVigenciaHasta, T00154_A584PCTable_PolizaPlanPagoId, T00154_n584PCTable_PolizaPlanPagoId, T00154_A585PCTable_PolizaContratanteCodIdentificador, T00154_n585PCTable_PolizaContratanteCodIdentificador, T00154_A586PCTable_PolizaContratanteNombreCompleto, T00154_n586PCTable_PolizaContratanteNombreCompleto, T00154_A587PCTable_PolizaMonedaCodigo, T00154_n587PCTable_PolizaMonedaCodigo, T00154_A589PCTable_PolizaCorredorNombre, T00154_n589PCTable_PolizaCorredorNombre, T00154_A588PCTable_PolizaCorredorCodIdentificador, T00154_n588PCTable_PolizaCorredorCodIdentificador, T00154_A590PCTable_PolizaPolizaRenovacion, T00154_n590PCTable_PolizaPolizaRenovacion, T00154_A591PCTable_PolizaPolizaReaseguroFacultativo, T00154_n591PCTable_PolizaPolizaReaseguroFacultativo, T00154_A592PCTable_PolizaPolizaCoaseguro, T00154_n592PCTable_PolizaPolizaCoaseguro, T00154_A593PCTable_PolizaPolizaTipoDocumentacion, T00154_n593PCTable_PolizaPolizaTipoDocumentacion, T00154_A594PCTable_PolizaPolizaProvisoribita, T00154_n594PCTable_PolizaPolizaProvisoribita, T00154_A595PCTable_PolizaPolizaParticipacion, T00154_n595PCTable_PolizaPolizaParticipacion, T00154_A596PCTable_PolizaPolizaDocumentada, T00154_n596PCTable_PolizaPolizaDocumentada, T00154_A597PCTable_PolizaPlanPagoDocumentadoFolio, T00154_n597PCTable_PolizaPlanPagoDocumentadoFolio, T00154_A598PCTable_PolizaPolizaEstado, T00154_n598PCTable_PolizaPolizaEstado, T00154_A599PCTable_PolizaCorredorId, T00154_A600PCTable_PolizaConsultaFechaHora
                  }
                  , new Object[] {
                  T00155_A573PCTable_PolizaSesionId, T00155_A574PCTable_PolizaSecuencia
                  }
                  , new Object[] {
                  T00156_A573PCTable_PolizaSesionId, T00156_A574PCTable_PolizaSecuencia
                  }
                  , new Object[] {
                  T00157_A573PCTable_PolizaSesionId, T00157_A574PCTable_PolizaSecuencia
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001511_A573PCTable_PolizaSesionId, T001511_A574PCTable_PolizaSecuencia
                  }
            }
         );
         // pr_default is bound to a provider with no cursor buffers at all.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pctable_poliza__default(),
            new Object[][] {
            }
         );
      }

      /// <summary>
      /// Copies record values into the Z-prefixed fields, choosing the source by GX_JID and mode.
      /// With 8 or 0 outside insert mode, values come from the row last fetched into the T00153
      /// buffers, so cursor 1 must have been read first; in insert mode they come from the current
      /// A fields. With -8 every A field, keys included, is copied; any other GX_JID changes
      /// nothing.
      /// </summary>
      protected void ZM1546( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Element [0] of each T00153 buffer holds the fetched row; if no fetch has happened
               // since initialize, these are the empty defaults, "" for strings, 0 for numbers and
               // DateTime.MinValue for dates.
               Z575PCTable_PolizaaPolizaNumero = T00153_A575PCTable_PolizaaPolizaNumero[0];
               Z576PCTable_PolizaaPolizaEndosoNumero = T00153_A576PCTable_PolizaaPolizaEndosoNumero[0];
               Z577PCTable_PolizaTipoEndosoCodigo = T00153_A577PCTable_PolizaTipoEndosoCodigo[0];
               Z578PCTable_PolizaTipoEndosoNombre = T00153_A578PCTable_PolizaTipoEndosoNombre[0];
               Z579PCTable_PolizaPolizaEndosoFechaEmision = T00153_A579PCTable_PolizaPolizaEndosoFechaEmision[0];
               Z580PCTable_PolizaPolizaEndosoMonto = T00153_A580PCTable_PolizaPolizaEndosoMonto[0];
               Z581PCTable_PolizaPolizaFechaEmision = T00153_A581PCTable_PolizaPolizaFechaEmision[0];
               Z582PCTable_PolizaPolizaVigenciaDesde = T00153_A582PCTable_PolizaPolizaVigenciaDesde[0];
               Z583PCTable_PolizaPolizaVigenciaHasta = T00153_A583PCTable_PolizaPolizaVigenciaHasta[0];
               Z584PCTable_PolizaPlanPagoId = T00153_A584PCTable_PolizaPlanPagoId[0];
               Z585PCTable_PolizaContratanteCodIdentificador = T00153_A585PCTable_PolizaContratanteCodIdentificador[0];
               Z586PCTable_PolizaContratanteNombreCompleto = T00153_A586PCTable_PolizaContratanteNombreCompleto[0];
               Z587PCTable_PolizaMonedaCodigo = T00153_A587PCTable_PolizaMonedaCodigo[0];
               Z589PCTable_PolizaCorredorNombre = T00153_A589PCTable_PolizaCorredorNombre[0];
               Z588PCTable_PolizaCorredorCodIdentificador = T00153_A588PCTable_PolizaCorredorCodIdentificador[0];
               Z590PCTable_PolizaPolizaRenovacion = T00153_A590PCTable_PolizaPolizaRenovacion[0];
               Z591PCTable_PolizaPolizaReaseguroFacultativo = T00153_A591PCTable_PolizaPolizaReaseguroFacultativo[0];
               Z592PCTable_PolizaPolizaCoaseguro = T00153_A592PCTable_PolizaPolizaCoaseguro[0];
               Z593PCTable_PolizaPolizaTipoDocumentacion = T00153_A593PCTable_PolizaPolizaTipoDocumentacion[0];
               Z594PCTable_PolizaPolizaProvisoribita = T00153_A594PCTable_PolizaPolizaProvisoribita[0];
               Z595PCTable_PolizaPolizaParticipacion = T00153_A595PCTable_PolizaPolizaParticipacion[0];
               Z596PCTable_PolizaPolizaDocumentada = T00153_A596PCTable_PolizaPolizaDocumentada[0];
               Z597PCTable_PolizaPlanPagoDocumentadoFolio = T00153_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
               Z598PCTable_PolizaPolizaEstado = T00153_A598PCTable_PolizaPolizaEstado[0];
               Z599PCTable_PolizaCorredorId = T00153_A599PCTable_PolizaCorredorId[0];
               Z600PCTable_PolizaConsultaFechaHora = T00153_A600PCTable_PolizaConsultaFechaHora[0];
            }
            else
            {
               // In insert mode the Z fields are taken from the current A fields, so Z and A start
               // out equal; the key fields are not touched in this branch.
               Z575PCTable_PolizaaPolizaNumero = A575PCTable_PolizaaPolizaNumero;
               Z576PCTable_PolizaaPolizaEndosoNumero = A576PCTable_PolizaaPolizaEndosoNumero;
               Z577PCTable_PolizaTipoEndosoCodigo = A577PCTable_PolizaTipoEndosoCodigo;
               Z578PCTable_PolizaTipoEndosoNombre = A578PCTable_PolizaTipoEndosoNombre;
               Z579PCTable_PolizaPolizaEndosoFechaEmision = A579PCTable_PolizaPolizaEndosoFechaEmision;
               Z580PCTable_PolizaPolizaEndosoMonto = A580PCTable_PolizaPolizaEndosoMonto;
               Z581PCTable_PolizaPolizaFechaEmision = A581PCTable_PolizaPolizaFechaEmision;
               Z582PCTable_PolizaPolizaVigenciaDesde = A582PCTable_PolizaPolizaVigenciaDesde;
               Z583PCTable_PolizaPolizaVigenciaHasta = A583PCTable_PolizaPolizaVigenciaHasta;
               Z584PCTable_PolizaPlanPagoId = A584PCTable_PolizaPlanPagoId;
               Z585PCTable_PolizaContratanteCodIdentificador = A585PCTable_PolizaContratanteCodIdentificador;
               Z586PCTable_PolizaContratanteNombreCompleto = A586PCTable_PolizaContratanteNombreCompleto;
               Z587PCTable_PolizaMonedaCodigo = A587PCTable_PolizaMonedaCodigo;
               Z589PCTable_PolizaCorredorNombre = A589PCTable_PolizaCorredorNombre;
               Z588PCTable_PolizaCorredorCodIdentificador = A588PCTable_PolizaCorredorCodIdentificador;
               Z590PCTable_PolizaPolizaRenovacion = A590PCTable_PolizaPolizaRenovacion;
               Z591PCTable_PolizaPolizaReaseguroFacultativo = A591PCTable_PolizaPolizaReaseguroFacultativo;
               Z592PCTable_PolizaPolizaCoaseguro = A592PCTable_PolizaPolizaCoaseguro;
               Z593PCTable_PolizaPolizaTipoDocumentacion = A593PCTable_PolizaPolizaTipoDocumentacion;
               Z594PCTable_PolizaPolizaProvisoribita = A594PCTable_PolizaPolizaProvisoribita;
               Z595PCTable_PolizaPolizaParticipacion = A595PCTable_PolizaPolizaParticipacion;
               Z596PCTable_PolizaPolizaDocumentada = A596PCTable_PolizaPolizaDocumentada;
               Z597PCTable_PolizaPlanPagoDocumentadoFolio = A597PCTable_PolizaPlanPagoDocumentadoFolio;
               Z598PCTable_PolizaPolizaEstado = A598PCTable_PolizaPolizaEstado;
               Z599PCTable_PolizaCorredorId = A599PCTable_PolizaCorredorId;
               Z600PCTable_PolizaConsultaFechaHora = A600PCTable_PolizaConsultaFechaHora;
            }
         }
         // Load1546 passes -8 after a successful read; unlike the branch above, this one also
         // copies SesionId and Secuencia.
         if ( GX_JID == -8 )
         {
            Z573PCTable_PolizaSesionId = A573PCTable_PolizaSesionId;
            Z574PCTable_PolizaSecuencia = A574PCTable_PolizaSecuencia;
            Z575PCTable_PolizaaPolizaNumero = A575PCTable_PolizaaPolizaNumero;
            Z576PCTable_PolizaaPolizaEndosoNumero = A576PCTable_PolizaaPolizaEndosoNumero;
            Z577PCTable_PolizaTipoEndosoCodigo = A577PCTable_PolizaTipoEndosoCodigo;
            Z578PCTable_PolizaTipoEndosoNombre = A578PCTable_PolizaTipoEndosoNombre;
            Z579PCTable_PolizaPolizaEndosoFechaEmision = A579PCTable_PolizaPolizaEndosoFechaEmision;
            Z580PCTable_PolizaPolizaEndosoMonto = A580PCTable_PolizaPolizaEndosoMonto;
            Z581PCTable_PolizaPolizaFechaEmision = A581PCTable_PolizaPolizaFechaEmision;
            Z582PCTable_PolizaPolizaVigenciaDesde = A582PCTable_PolizaPolizaVigenciaDesde;
            Z583PCTable_PolizaPolizaVigenciaHasta = A583PCTable_PolizaPolizaVigenciaHasta;
            Z584PCTable_PolizaPlanPagoId = A584PCTable_PolizaPlanPagoId;
            Z585PCTable_PolizaContratanteCodIdentificador = A585PCTable_PolizaContratanteCodIdentificador;
            Z586PCTable_PolizaContratanteNombreCompleto = A586PCTable_PolizaContratanteNombreCompleto;
            Z587PCTable_PolizaMonedaCodigo = A587PCTable_PolizaMonedaCodigo;
            Z589PCTable_PolizaCorredorNombre = A589PCTable_PolizaCorredorNombre;
            Z588PCTable_PolizaCorredorCodIdentificador = A588PCTable_PolizaCorredorCodIdentificador;
            Z590PCTable_PolizaPolizaRenovacion = A590PCTable_PolizaPolizaRenovacion;
            Z591PCTable_PolizaPolizaReaseguroFacultativo = A591PCTable_PolizaPolizaReaseguroFacultativo;
            Z592PCTable_PolizaPolizaCoaseguro = A592PCTable_PolizaPolizaCoaseguro;
            Z593PCTable_PolizaPolizaTipoDocumentacion = A593PCTable_PolizaPolizaTipoDocumentacion;
            Z594PCTable_PolizaPolizaProvisoribita = A594PCTable_PolizaPolizaProvisoribita;
            Z595PCTable_PolizaPolizaParticipacion = A595PCTable_PolizaPolizaParticipacion;
            Z596PCTable_PolizaPolizaDocumentada = A596PCTable_PolizaPolizaDocumentada;
            Z597PCTable_PolizaPlanPagoDocumentadoFolio = A597PCTable_PolizaPlanPagoDocumentadoFolio;
            Z598PCTable_PolizaPolizaEstado = A598PCTable_PolizaPolizaEstado;
            Z599PCTable_PolizaCorredorId = A599PCTable_PolizaCorredorId;
            Z600PCTable_PolizaConsultaFechaHora = A600PCTable_PolizaConsultaFechaHora;
         }
      }

      /// <summary>
      /// Reads one record by its two-part key and publishes it. Cursor 2 runs with SesionId and
      /// Secuencia from the A fields as parameters, so both must be set before the call. On a hit
      /// every non-key field and its null flag are copied from the T00154 buffers, echoed to the
      /// client, and ZM1546(-8) snapshots the result. On a miss nothing is copied and RcdFound46
      /// keeps whatever value it had.
      /// </summary>
      protected void Load1546( )
      {
         /* Using cursor T00154 */
         pr_sc3.execute(2, new Object[] {A573PCTable_PolizaSesionId, A574PCTable_PolizaSecuencia});
         // Any status other than 101 counts as a found row and sets RcdFound46 to 1.
         if ( (pr_sc3.getStatus(2) != 101) )
         {
            RcdFound46 = 1;
            // Each field takes its value and, where one exists, its null flag from element [0],
            // and is then pushed to the client under its A-prefixed name.
            A575PCTable_PolizaaPolizaNumero = T00154_A575PCTable_PolizaaPolizaNumero[0];
            n575PCTable_PolizaaPolizaNumero = T00154_n575PCTable_PolizaaPolizaNumero[0];
            AssignAttri("", false, "A575PCTable_PolizaaPolizaNumero", A575PCTable_PolizaaPolizaNumero);
            A576PCTable_PolizaaPolizaEndosoNumero = T00154_A576PCTable_PolizaaPolizaEndosoNumero[0];
            n576PCTable_PolizaaPolizaEndosoNumero = T00154_n576PCTable_PolizaaPolizaEndosoNumero[0];
            // Numbers are echoed with LTrimStr and the same digit count the form uses, so an
            // EndosoNumero of 7 is sent as "7".
            AssignAttri("", false, "A576PCTable_PolizaaPolizaEndosoNumero", StringUtil.LTrimStr( (decimal)(A576PCTable_PolizaaPolizaEndosoNumero), 4, 0));
            A577PCTable_PolizaTipoEndosoCodigo = T00154_A577PCTable_PolizaTipoEndosoCodigo[0];
            n577PCTable_PolizaTipoEndosoCodigo = T00154_n577PCTable_PolizaTipoEndosoCodigo[0];
            AssignAttri("", false, "A577PCTable_PolizaTipoEndosoCodigo", A577PCTable_PolizaTipoEndosoCodigo);
            A578PCTable_PolizaTipoEndosoNombre = T00154_A578PCTable_PolizaTipoEndosoNombre[0];
            n578PCTable_PolizaTipoEndosoNombre = T00154_n578PCTable_PolizaTipoEndosoNombre[0];
            AssignAttri("", false, "A578PCTable_PolizaTipoEndosoNombre", A578PCTable_PolizaTipoEndosoNombre);
            A579PCTable_PolizaPolizaEndosoFechaEmision = T00154_A579PCTable_PolizaPolizaEndosoFechaEmision[0];
            n579PCTable_PolizaPolizaEndosoFechaEmision = T00154_n579PCTable_PolizaPolizaEndosoFechaEmision[0];
            // Date-times are sent through TToC with / as date separator and : as time separator,
            // while plain dates below use the 99/99/9999 picture instead.
            AssignAttri("", false, "A579PCTable_PolizaPolizaEndosoFechaEmision", context.localUtil.TToC( A579PCTable_PolizaPolizaEndosoFechaEmision, 8, 5, 0, 3, "/", ":", " "));
            A580PCTable_PolizaPolizaEndosoMonto = T00154_A580PCTable_PolizaPolizaEndosoMonto[0];
            n580PCTable_PolizaPolizaEndosoMonto = T00154_n580PCTable_PolizaPolizaEndosoMonto[0];
            // The amount keeps two decimals and no grouping, so 1234.5 is sent as "1234.50",
            // unlike the grouped text Draw renders.
            AssignAttri("", false, "A580PCTable_PolizaPolizaEndosoMonto", StringUtil.LTrimStr( A580PCTable_PolizaPolizaEndosoMonto, 15, 2));
            A581PCTable_PolizaPolizaFechaEmision = T00154_A581PCTable_PolizaPolizaFechaEmision[0];
            n581PCTable_PolizaPolizaFechaEmision = T00154_n581PCTable_PolizaPolizaFechaEmision[0];
            // Plain dates are echoed with the same 99/99/9999 picture Draw uses, so the client
            // value and the rendered text share one format.
            AssignAttri("", false, "A581PCTable_PolizaPolizaFechaEmision", context.localUtil.Format(A581PCTable_PolizaPolizaFechaEmision, "99/99/9999"));
            A582PCTable_PolizaPolizaVigenciaDesde = T00154_A582PCTable_PolizaPolizaVigenciaDesde[0];
            n582PCTable_PolizaPolizaVigenciaDesde = T00154_n582PCTable_PolizaPolizaVigenciaDesde[0];
            AssignAttri("", false, "A582PCTable_PolizaPolizaVigenciaDesde", context.localUtil.Format(A582PCTable_PolizaPolizaVigenciaDesde, "99/99/9999"));
            A583PCTable_PolizaPolizaVigenciaHasta = T00154_A583PCTable_PolizaPolizaVigenciaHasta[0];
            n583PCTable_PolizaPolizaVigenciaHasta = T00154_n583PCTable_PolizaPolizaVigenciaHasta[0];
            AssignAttri("", false, "A583PCTable_PolizaPolizaVigenciaHasta", context.localUtil.Format(A583PCTable_PolizaPolizaVigenciaHasta, "99/99/9999"));
            A584PCTable_PolizaPlanPagoId = T00154_A584PCTable_PolizaPlanPagoId[0];
            n584PCTable_PolizaPlanPagoId = T00154_n584PCTable_PolizaPlanPagoId[0];
            // Long identifiers are echoed with ten digits and no decimals, matching the
            // ten-position picture in Draw.
            AssignAttri("", false, "A584PCTable_PolizaPlanPagoId", StringUtil.LTrimStr( (decimal)(A584PCTable_PolizaPlanPagoId), 10, 0));
            A585PCTable_PolizaContratanteCodIdentificador = T00154_A585PCTable_PolizaContratanteCodIdentificador[0];
            n585PCTable_PolizaContratanteCodIdentificador = T00154_n585PCTable_PolizaContratanteCodIdentificador[0];
            AssignAttri("", false, "A585PCTable_PolizaContratanteCodIdentificador", A585PCTable_PolizaContratanteCodIdentificador);
            A586PCTable_PolizaContratanteNombreCompleto = T00154_A586PCTable_PolizaContratanteNombreCompleto[0];
            n586PCTable_PolizaContratanteNombreCompleto = T00154_n586PCTable_PolizaContratanteNombreCompleto[0];
            AssignAttri("", false, "A586PCTable_PolizaContratanteNombreCompleto", A586PCTable_PolizaContratanteNombreCompleto);
            A587PCTable_PolizaMonedaCodigo = T00154_A587PCTable_PolizaMonedaCodigo[0];
            n587PCTable_PolizaMonedaCodigo = T00154_n587PCTable_PolizaMonedaCodigo[0];
            AssignAttri("", false, "A587PCTable_PolizaMonedaCodigo", A587PCTable_PolizaMonedaCodigo);
            A589PCTable_PolizaCorredorNombre = T00154_A589PCTable_PolizaCorredorNombre[0];
            n589PCTable_PolizaCorredorNombre = T00154_n589PCTable_PolizaCorredorNombre[0];
            AssignAttri("", false, "A589PCTable_PolizaCorredorNombre", A589PCTable_PolizaCorredorNombre);
            A588PCTable_PolizaCorredorCodIdentificador = T00154_A588PCTable_PolizaCorredorCodIdentificador[0];
            n588PCTable_PolizaCorredorCodIdentificador = T00154_n588PCTable_PolizaCorredorCodIdentificador[0];
            AssignAttri("", false, "A588PCTable_PolizaCorredorCodIdentificador", A588PCTable_PolizaCorredorCodIdentificador);
            A590PCTable_PolizaPolizaRenovacion = T00154_A590PCTable_PolizaPolizaRenovacion[0];
            n590PCTable_PolizaPolizaRenovacion = T00154_n590PCTable_PolizaPolizaRenovacion[0];
            // Checkbox and combo values are sent with Str and one digit instead of LTrimStr,
            // matching the one-digit text Draw gives these controls; a stored 1 is sent as "1".
            AssignAttri("", false, "A590PCTable_PolizaPolizaRenovacion", StringUtil.Str( (decimal)(A590PCTable_PolizaPolizaRenovacion), 1, 0));
            A591PCTable_PolizaPolizaReaseguroFacultativo = T00154_A591PCTable_PolizaPolizaReaseguroFacultativo[0];
            n591PCTable_PolizaPolizaReaseguroFacultativo = T00154_n591PCTable_PolizaPolizaReaseguroFacultativo[0];
            AssignAttri("", false, "A591PCTable_PolizaPolizaReaseguroFacultativo", StringUtil.Str( (decimal)(A591PCTable_PolizaPolizaReaseguroFacultativo), 1, 0));
            A592PCTable_PolizaPolizaCoaseguro = T00154_A592PCTable_PolizaPolizaCoaseguro[0];
            n592PCTable_PolizaPolizaCoaseguro = T00154_n592PCTable_PolizaPolizaCoaseguro[0];
            AssignAttri("", false, "A592PCTable_PolizaPolizaCoaseguro", StringUtil.Str( (decimal)(A592PCTable_PolizaPolizaCoaseguro), 1, 0));
            A593PCTable_PolizaPolizaTipoDocumentacion = T00154_A593PCTable_PolizaPolizaTipoDocumentacion[0];
            n593PCTable_PolizaPolizaTipoDocumentacion = T00154_n593PCTable_PolizaPolizaTipoDocumentacion[0];
            AssignAttri("", false, "A593PCTable_PolizaPolizaTipoDocumentacion", StringUtil.Str( (decimal)(A593PCTable_PolizaPolizaTipoDocumentacion), 1, 0));
            A594PCTable_PolizaPolizaProvisoribita = T00154_A594PCTable_PolizaPolizaProvisoribita[0];
            n594PCTable_PolizaPolizaProvisoribita = T00154_n594PCTable_PolizaPolizaProvisoribita[0];
            AssignAttri("", false, "A594PCTable_PolizaPolizaProvisoribita", StringUtil.Str( (decimal)(A594PCTable_PolizaPolizaProvisoribita), 1, 0));
            A595PCTable_PolizaPolizaParticipacion = T00154_A595PCTable_PolizaPolizaParticipacion[0];
            n595PCTable_PolizaPolizaParticipacion = T00154_n595PCTable_PolizaPolizaParticipacion[0];
            // Participacion is a string and is sent as stored, with no trimming.
            AssignAttri("", false, "A595PCTable_PolizaPolizaParticipacion", A595PCTable_PolizaPolizaParticipacion);
            A596PCTable_PolizaPolizaDocumentada = T00154_A596PCTable_PolizaPolizaDocumentada[0];
            n596PCTable_PolizaPolizaDocumentada = T00154_n596PCTable_PolizaPolizaDocumentada[0];
            AssignAttri("", false, "A596PCTable_PolizaPolizaDocumentada", StringUtil.Str( (decimal)(A596PCTable_PolizaPolizaDocumentada), 1, 0));
            A597PCTable_PolizaPlanPagoDocumentadoFolio = T00154_A597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            n597PCTable_PolizaPlanPagoDocumentadoFolio = T00154_n597PCTable_PolizaPlanPagoDocumentadoFolio[0];
            AssignAttri("", false, "A597PCTable_PolizaPlanPagoDocumentadoFolio", A597PCTable_PolizaPlanPagoDocumentadoFolio);
            A598PCTable_PolizaPolizaEstado = T00154_A598PCTable_PolizaPolizaEstado[0];
            n598PCTable_PolizaPolizaEstado = T00154_n598PCTable_PolizaPolizaEstado[0];
            AssignAttri("", false, "A598PCTable_PolizaPolizaEstado", StringUtil.LTrimStr( (decimal)(A598PCTable_PolizaPolizaEstado), 4, 0));
            // CorredorId and ConsultaFechaHora are copied without a null flag, as no n-prefixed
            // buffer exists for them.
            A599PCTable_PolizaCorredorId = T00154_A599PCTable_PolizaCorredorId[0];
            AssignAttri("", false, "A599PCTable_PolizaCorredorId", StringUtil.LTrimStr( (decimal)(A599PCTable_PolizaCorredorId), 10, 0));
            A600PCTable_PolizaConsultaFechaHora = T00154_A600PCTable_PolizaConsultaFechaHora[0];
            AssignAttri("", false, "A600PCTable_PolizaConsultaFechaHora", context.localUtil.TToC( A600PCTable_PolizaConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
            // The snapshot is taken only after every A field has been assigned, so the Z fields
            // match the loaded row, keys included.
            ZM1546( -8) ;
         }
         // The cursor is closed on both the found and the not-found path.
         pr_sc3.close(2);
      }

   }
}
