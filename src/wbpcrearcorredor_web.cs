/*
 * Builds a web component that draws two panels of input fields, SOF and SC3, each ending in a
 * Guardar button, followed by a block of auxiliary controls. PA462 sets up the controls once per
 * instance. WS462 resets the load and error flags and then dispatches a posted event. WE462 runs
 * the Load handler, draws the form through WB460 and writes the hidden fields last. Event dispatch
 * first disables the SOF rut and name editors and then runs the save handler chosen by the event
 * name. Hidden-field names, container names and button events all begin with the component prefix
 * sPrefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class wbpcrearcorredor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This constructor is used when the component is embedded: it takes the caller's context and
      /// marks itself as not the main program.
      /// </summary>
      public wbpcrearcorredor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// WB460 passes these combo and checkbox objects themselves, not their names, so they must
      /// exist before the form is drawn.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavSof_tipo_corredor = new GXCombobox();
         cmbavSof_activo = new GXCombobox();
         cmbavSof_tipo_vigencia = new GXCombobox();
         cmbavSc3_nacionalidad = new GXCombobox();
         cmbavSc3_tipopersona = new GXCombobox();
         chkavSc3_esfacturable = new GXCheckbox();
         cmbavSc3_girocodigo = new GXCombobox();
         cmbavSc3_comunacodigo = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// nDonePA makes control setup run once per instance; later calls on the same instance skip
      /// it.
      /// </summary>
      protected void PA462( )
      {
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Start must run first, because EVT462 checks wbErr and START462 clears it.
      /// </summary>
      protected void WS462( )
      {
         START462( ) ;
         EVT462( ) ;
      }

      protected void START462( )
      {
         // wbLoad becomes true only after RF462 has drawn the form. While wbErr is set, EVT462
         // dispatches nothing.
         wbLoad = false;
         wbErr = false;
         STRUP460( ) ;
      }

      protected void EVT462( )
      {
         // No event runs after an error, or when the context's nUserReturn is 1.
         if ( ! wbErr && ( context.nUserReturn != 1 ) )
         {
            // StrCmp returns 0 on a match. An event name other than the two handled here falls
            // through, and nothing runs in this method.
            if ( StringUtil.StrCmp(sEvt, "'DOGUARDARSC3'") == 0 )
            {
               // Disabling comes first, so the SC3 save handler starts with the SOF rut and name
               // editors read-only, and it can still change that state.
               dynload_actions( ) ;
               /* Execute user event: 'DoGuardarSC3' */
               E12462 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'DOGUARDARSOF'") == 0 )
            {
               // The same disabling step runs before the SOF save handler.
               dynload_actions( ) ;
               /* Execute user event: 'DoGuardarSOF' */
               E13462 ();
            }
         }
      }

      protected void WE462( )
      {
         // The form body is drawn before the hidden fields, which are written last.
         RF462( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void RF462( )
      {
         /* Execute user event: Load */
         E14462 ();
         // The Load handler runs before drawing, so any values it assigns to bound variables
         // appear in the rendered fields. wbLoad is set only after drawing finishes.
         WB460( ) ;
         wbLoad = true;
      }

      protected void before_start_formulas( )
      {
         // AV65Pgmname names this component, Gx_date takes today's date from the context, and the
         // error code is cleared.
         AV65Pgmname = "WbpCrearCorredor";
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      protected void dynload_actions( )
      {
         // Setting the flag changes only the server-side value. AssignProp also sends the new
         // Enabled property to the rendered control, as the text "0" produced by LTrimStr with
         // width 5 and no decimals.
         edtavSof_rut_corredor_Enabled = 0;
         AssignProp(sPrefix, false, edtavSof_rut_corredor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSof_rut_corredor_Enabled), 5, 0), true);
         edtavSof_nombre_corredor_Enabled = 0;
         AssignProp(sPrefix, false, edtavSof_nombre_corredor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSof_nombre_corredor_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Writes the hidden fields that close the form: the wcpO values, the settings of both panels
      /// and the UCTRIM input. Each name is the component prefix followed by a fixed key.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV19Sistema", wcpOAV19Sistema);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV33SOF_rut_corredor", wcpOAV33SOF_rut_corredor);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV28SOF_nombre_corredor", wcpOAV28SOF_nombre_corredor);
         // The date is sent as text through DToC, with mode 0 and a slash separator. The wcpO
         // strings above are written unchanged.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV41SOF_vdesde_corredor", context.localUtil.DToC( wcpOAV41SOF_vdesde_corredor, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV36SOF_tipo_corredor", wcpOAV36SOF_tipo_corredor);
         // Panel text properties are right-trimmed, and booleans are turned into text by
         // BoolToStr.
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Width", StringUtil.RTrim( Dvpanel_tblsof_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Autowidth", StringUtil.BoolToStr( Dvpanel_tblsof_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Autoheight", StringUtil.BoolToStr( Dvpanel_tblsof_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Cls", StringUtil.RTrim( Dvpanel_tblsof_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Title", StringUtil.RTrim( Dvpanel_tblsof_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Collapsible", StringUtil.BoolToStr( Dvpanel_tblsof_Collapsible));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Collapsed", StringUtil.BoolToStr( Dvpanel_tblsof_Collapsed));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tblsof_Showcollapseicon));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Iconposition", StringUtil.RTrim( Dvpanel_tblsof_Iconposition));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSOF_Autoscroll", StringUtil.BoolToStr( Dvpanel_tblsof_Autoscroll));
         // The SC3 panel writes the same ten properties under its own key, so the values of the
         // two panels stay distinct.
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Width", StringUtil.RTrim( Dvpanel_tblsc3_Width));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Autowidth", StringUtil.BoolToStr( Dvpanel_tblsc3_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Autoheight", StringUtil.BoolToStr( Dvpanel_tblsc3_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Cls", StringUtil.RTrim( Dvpanel_tblsc3_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Title", StringUtil.RTrim( Dvpanel_tblsc3_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Collapsible", StringUtil.BoolToStr( Dvpanel_tblsc3_Collapsible));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Collapsed", StringUtil.BoolToStr( Dvpanel_tblsc3_Collapsed));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tblsc3_Showcollapseicon));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Iconposition", StringUtil.RTrim( Dvpanel_tblsc3_Iconposition));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVPANEL_TBLSC3_Autoscroll", StringUtil.BoolToStr( Dvpanel_tblsc3_Autoscroll));
         GxWebStd.gx_hidden_field( context, sPrefix+"UCTRIM_Input", StringUtil.RTrim( Uctrim_Input));
      }

      protected void WB460( )
      {
         // The divs opened here close at the end of the method in reverse order. The message list
         // sits inside the outer layout div, above the main table.
         GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, 1, "Table");
         GxWebStd.gx_msg_list( context, context.GX_msglist, sPrefix+"gxErrorViewer");
         GxWebStd.gx_div_start( context, divTablemain_Internalname, 1, "TableMain");
         GxWebStd.gx_div_start( context, divTablecontent_Internalname, 1, "TableContent");
         /* SOF */
         GxWebStd.gx_div_start( context, divDvpanel_tblsof_cell_Internalname, 1, divDvpanel_tblsof_cell_Class);
         // The panel's properties are set on the user control before Render so they are part of
         // what it emits. The same ten values are also written as hidden fields in
         // SendCloseFormHiddens.
         ucDvpanel_tblsof.SetProperty("Width", Dvpanel_tblsof_Width);
         ucDvpanel_tblsof.SetProperty("Autowidth", Dvpanel_tblsof_Autowidth);
         ucDvpanel_tblsof.SetProperty("Autoheight", Dvpanel_tblsof_Autoheight);
         ucDvpanel_tblsof.SetProperty("Cls", Dvpanel_tblsof_Cls);
         ucDvpanel_tblsof.SetProperty("Title", Dvpanel_tblsof_Title);
         ucDvpanel_tblsof.SetProperty("Collapsible", Dvpanel_tblsof_Collapsible);
         ucDvpanel_tblsof.SetProperty("Collapsed", Dvpanel_tblsof_Collapsed);
         ucDvpanel_tblsof.SetProperty("Showcollapseicon", Dvpanel_tblsof_Showcollapseicon);
         ucDvpanel_tblsof.SetProperty("Iconposition", Dvpanel_tblsof_Iconposition);
         ucDvpanel_tblsof.SetProperty("Autoscroll", Dvpanel_tblsof_Autoscroll);
         ucDvpanel_tblsof.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tblsof_Internalname, sPrefix+"DVPANEL_TBLSOFContainer");
         GxWebStd.gx_div_start( context, tblTblsof_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_rut_corredor_Internalname, "Rut corredor");
         // The rut and name editors take their Enabled flags, which dynload_actions sets to 0
         // whenever a save event is handled.
         GxWebStd.gx_single_line_edit( context, edtavSof_rut_corredor_Internalname, AV33SOF_rut_corredor, edtavSof_rut_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_nombre_corredor_Internalname, "Nombre corredor");
         GxWebStd.gx_single_line_edit( context, edtavSof_nombre_corredor_Internalname, AV28SOF_nombre_corredor, edtavSof_nombre_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         // Fields wrapped in a named cell take their CSS class from a field. The other fields use
         // an unnamed div with the fixed form-group class.
         GxWebStd.gx_div_start( context, cellSof_tipo_corredor_cell_Internalname, 1, cellSof_tipo_corredor_cell_Class);
         GxWebStd.gx_label_ctrl( context, cmbavSof_tipo_corredor_Internalname, "Tipo corredor");
         GxWebStd.gx_combobox_ctrl1( context, cmbavSof_tipo_corredor, cmbavSof_tipo_corredor_Internalname, AV36SOF_tipo_corredor);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSof_vdesde_corredor_cell_Internalname, 1, cellSof_vdesde_corredor_cell_Class);
         GxWebStd.gx_label_ctrl( context, edtavSof_vdesde_corredor_Internalname, "Vigencia desde");
         // Dates are shown with the 99/99/99 picture, two digits per part.
         GxWebStd.gx_single_line_edit( context, edtavSof_vdesde_corredor_Internalname, context.localUtil.Format( AV41SOF_vdesde_corredor, "99/99/99"), edtavSof_vdesde_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSof_activo_cell_Internalname, 1, cellSof_activo_cell_Class);
         GxWebStd.gx_label_ctrl( context, cmbavSof_activo_Internalname, "Activo");
         GxWebStd.gx_combobox_ctrl1( context, cmbavSof_activo, cmbavSof_activo_Internalname, AV20SOF_activo);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_nombre_corto_corredor_Internalname, "Nombre corto");
         GxWebStd.gx_single_line_edit( context, edtavSof_nombre_corto_corredor_Internalname, AV29SOF_nombre_corto_corredor, edtavSof_nombre_corto_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_dir_corredor_Internalname, "Dirección");
         GxWebStd.gx_single_line_edit( context, edtavSof_dir_corredor_Internalname, AV25SOF_dir_corredor, edtavSof_dir_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_selectcomuna_Internalname, "Comuna");
         GxWebStd.gx_single_line_edit( context, edtavSof_selectcomuna_Internalname, AV35SOF_selectComuna, edtavSof_selectcomuna_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_ciudad_Internalname, "Ciudad");
         GxWebStd.gx_single_line_edit( context, edtavSof_ciudad_Internalname, AV21SOF_ciudad, edtavSof_ciudad_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_contacto_corredor_Internalname, "Contacto");
         GxWebStd.gx_single_line_edit( context, edtavSof_contacto_corredor_Internalname, AV22SOF_contacto_corredor, edtavSof_contacto_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_email_corredor_Internalname, "Email");
         GxWebStd.gx_single_line_edit( context, edtavSof_email_corredor_Internalname, AV26SOF_email_corredor, edtavSof_email_corredor_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_tipoub_Internalname, "Tipo ubicación");
         GxWebStd.gx_single_line_edit( context, edtavSof_tipoub_Internalname, AV40SOF_tipoub, edtavSof_tipoub_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_dir_calle_Internalname, "Calle");
         GxWebStd.gx_single_line_edit( context, edtavSof_dir_calle_Internalname, AV24SOF_dir_calle, edtavSof_dir_calle_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_numero_dir_Internalname, "Número");
         GxWebStd.gx_single_line_edit( context, edtavSof_numero_dir_Internalname, AV30SOF_numero_dir, edtavSof_numero_dir_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_tipodpto_Internalname, "Tipo departamento");
         GxWebStd.gx_single_line_edit( context, edtavSof_tipodpto_Internalname, AV38SOF_tipodpto, edtavSof_tipodpto_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_numero_direccion_Internalname, "Número departamento");
         GxWebStd.gx_single_line_edit( context, edtavSof_numero_direccion_Internalname, AV31SOF_numero_direccion, edtavSof_numero_direccion_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_cpostal_Internalname, "Código postal");
         GxWebStd.gx_single_line_edit( context, edtavSof_cpostal_Internalname, AV23SOF_cPostal, edtavSof_cpostal_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_vpc_Internalname, "VPC");
         GxWebStd.gx_single_line_edit( context, edtavSof_vpc_Internalname, AV43SOF_vpc, edtavSof_vpc_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_segmentoid_Internalname, "Segmento");
         // Numeric ids are converted by NToC with length 8, no decimals, a comma decimal separator
         // and no thousands separator, then left-trimmed; for example, 1234 is shown as "1234".
         GxWebStd.gx_single_line_edit( context, edtavSof_segmentoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34SOF_segmentoid), 8, 0, ",", "")), edtavSof_segmentoid_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSof_tiposegmentoid_Internalname, "Tipo segmento");
         GxWebStd.gx_single_line_edit( context, edtavSof_tiposegmentoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39SOF_tiposegmentoid), 8, 0, ",", "")), edtavSof_tiposegmentoid_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, cmbavSof_tipo_vigencia_Internalname, "Tipo vigencia");
         GxWebStd.gx_combobox_ctrl1( context, cmbavSof_tipo_vigencia, cmbavSof_tipo_vigencia_Internalname, AV37SOF_tipo_vigencia);
         GxWebStd.gx_div_end( context);
         // The button posts the prefixed event name; EVT462 compares sEvt with the quoted name
         // without the prefix.
         GxWebStd.gx_button_ctrl( context, bttBtnguardarsof_Internalname, "Guardar", sPrefix+"'DOGUARDARSOF'");
         // These two ends close the SOF table and then its panel cell.
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         /* SC3 */
         GxWebStd.gx_div_start( context, divDvpanel_tblsc3_cell_Internalname, 1, divDvpanel_tblsc3_cell_Class);
         ucDvpanel_tblsc3.SetProperty("Width", Dvpanel_tblsc3_Width);
         ucDvpanel_tblsc3.SetProperty("Autowidth", Dvpanel_tblsc3_Autowidth);
         ucDvpanel_tblsc3.SetProperty("Autoheight", Dvpanel_tblsc3_Autoheight);
         ucDvpanel_tblsc3.SetProperty("Cls", Dvpanel_tblsc3_Cls);
         ucDvpanel_tblsc3.SetProperty("Title", Dvpanel_tblsc3_Title);
         ucDvpanel_tblsc3.SetProperty("Collapsible", Dvpanel_tblsc3_Collapsible);
         ucDvpanel_tblsc3.SetProperty("Collapsed", Dvpanel_tblsc3_Collapsed);
         ucDvpanel_tblsc3.SetProperty("Showcollapseicon", Dvpanel_tblsc3_Showcollapseicon);
         ucDvpanel_tblsc3.SetProperty("Iconposition", Dvpanel_tblsc3_Iconposition);
         ucDvpanel_tblsc3.SetProperty("Autoscroll", Dvpanel_tblsc3_Autoscroll);
         ucDvpanel_tblsc3.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tblsc3_Internalname, sPrefix+"DVPANEL_TBLSC3Container");
         GxWebStd.gx_div_start( context, tblTblsc3_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, cellSc3_rut_cell_Internalname, 1, cellSc3_rut_cell_Class);
         GxWebStd.gx_label_ctrl( context, edtavSc3_rut_Internalname, "Rut*");
         GxWebStd.gx_single_line_edit( context, edtavSc3_rut_Internalname, AV14SC3_rut, edtavSc3_rut_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_nombre_cell_Internalname, 1, cellSc3_nombre_cell_Class);
         GxWebStd.gx_label_ctrl( context, edtavSc3_nombre_Internalname, "Nombre*");
         GxWebStd.gx_single_line_edit( context, edtavSc3_nombre_Internalname, AV12SC3_nombre, edtavSc3_nombre_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, edtavSc3_apellido_Internalname, "Apellido");
         GxWebStd.gx_single_line_edit( context, edtavSc3_apellido_Internalname, AV7SC3_apellido, edtavSc3_apellido_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_nacionalidad_cell_Internalname, 1, cellSc3_nacionalidad_cell_Class);
         GxWebStd.gx_label_ctrl( context, cmbavSc3_nacionalidad_Internalname, "Nacionalidad*");
         GxWebStd.gx_combobox_ctrl1( context, cmbavSc3_nacionalidad, cmbavSc3_nacionalidad_Internalname, AV11SC3_nacionalidad);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_tipopersona_cell_Internalname, 1, cellSc3_tipopersona_cell_Class);
         GxWebStd.gx_label_ctrl( context, cmbavSc3_tipopersona_Internalname, "Tipo de persona*");
         GxWebStd.gx_combobox_ctrl1( context, cmbavSc3_tipopersona, cmbavSc3_tipopersona_Internalname, AV15SC3_tipopersona);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, chkavSc3_esfacturable_Internalname, "Es facturable*");
         // The checkbox is bound to the boolean AV10SC3_esfacturable.
         GxWebStd.gx_checkbox_ctrl( context, chkavSc3_esfacturable, chkavSc3_esfacturable_Internalname, AV10SC3_esfacturable);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_ctrl( context, cmbavSc3_girocodigo_Internalname, "Giro");
         // The giro value is a string, matching the string code in SdtSDTGiros_SDTGirosItem.
         GxWebStd.gx_combobox_ctrl1( context, cmbavSc3_girocodigo, cmbavSc3_girocodigo_Internalname, AV51SC3_girocodigo);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_vigenciadesde_cell_Internalname, 1, cellSc3_vigenciadesde_cell_Class);
         GxWebStd.gx_label_ctrl( context, edtavSc3_vigenciadesde_Internalname, "Vigencia desde*");
         GxWebStd.gx_single_line_edit( context, edtavSc3_vigenciadesde_Internalname, context.localUtil.Format( AV16SC3_vigenciadesde, "99/99/99"), edtavSc3_vigenciadesde_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_direccioncalle_cell_Internalname, 1, cellSc3_direccioncalle_cell_Class);
         GxWebStd.gx_label_ctrl( context, edtavSc3_direccioncalle_Internalname, "Dirección*");
         GxWebStd.gx_single_line_edit( context, edtavSc3_direccioncalle_Internalname, AV9SC3_direccioncalle, edtavSc3_direccioncalle_Enabled, 1, "text");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, cellSc3_comunacodigo_cell_Internalname, 1, cellSc3_comunacodigo_cell_Class);
         GxWebStd.gx_label_ctrl( context, cmbavSc3_comunacodigo_Internalname, "Comuna*");
         // The comuna combo keeps its value in the string AV8SC3_comunacodigo, although the comuna
         // item type stores its code as a short.
         GxWebStd.gx_combobox_ctrl1( context, cmbavSc3_comunacodigo, cmbavSc3_comunacodigo_Internalname, AV8SC3_comunacodigo);
         GxWebStd.gx_div_end( context);
         // Its event name matches the first branch of EVT462.
         GxWebStd.gx_button_ctrl( context, bttBtnguardarsc3_Internalname, "Guardar", sPrefix+"'DOGUARDARSC3'");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         // These ends close the content and main tables, so the auxiliary section below is placed
         // inside the outer layout div but outside the main table.
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         /* Auxiliary controls */
         GxWebStd.gx_div_start( context, divHtml_bottomauxiliarcontrols_Internalname, 1, "Section");
         // The message and trim user controls are rendered in the auxiliary section at the bottom
         // of the form.
         ucUc.Render(context, "dvelop.dvmessage", Uc_Internalname, sPrefix+"UCContainer");
         ucUctrim.Render(context, "uctrim", Uctrim_Internalname, sPrefix+"UCTRIMContainer");
         // These three editors pass 1 as enabled and their Visible flag next. This is the reverse
         // of the form fields, which pass their Enabled flag and then a fixed 1.
         GxWebStd.gx_single_line_edit( context, edtavSc3_vigenciahasta_Internalname, context.localUtil.Format( AV17SC3_vigenciahasta, "99/99/99"), 1, edtavSc3_vigenciahasta_Visible, "text");
         GxWebStd.gx_single_line_edit( context, edtavSof_id_corredor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27SOF_id_corredor), 8, 0, ",", "")), 1, edtavSof_id_corredor_Visible, "text");
         GxWebStd.gx_single_line_edit( context, edtavSof_vhasta_corredor_Internalname, context.localUtil.Format( AV42SOF_vhasta_corredor, "99/99/99"), 1, edtavSof_vhasta_corredor_Visible, "text");
         GxWebStd.gx_div_end( context);
         // Closes the outer layout div opened first.
         GxWebStd.gx_div_end( context);
      }

      private short AV52SecUserId ;
      /// <summary>
      /// nDonePA stays 0 until PA462 has run init_web_controls, and is 1 after that.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short nDraw ;
      private short nDynComponent ;
      private short nGXWrapped ;
      private short nGotPars ;
      /// <summary>
      /// This value is drawn by WB460 through NToC with length 8 and no decimals.
      /// </summary>
      private int AV27SOF_id_corredor ;
      private int AV32SOF_Resultado ;
      private int AV34SOF_segmentoid ;
      private int AV39SOF_tiposegmentoid ;
      private int AV63GXV1 ;
      private int AV64GXV2 ;
      /// <summary>
      /// Each Enabled field is passed to its editor when the form is drawn; 0 disables the editor,
      /// as dynload_actions does for the SOF rut and name.
      /// </summary>
      private int edtavSc3_apellido_Enabled ;
      private int edtavSc3_direccioncalle_Enabled ;
      private int edtavSc3_nombre_Enabled ;
      private int edtavSc3_rut_Enabled ;
      private int edtavSc3_vigenciadesde_Enabled ;
      /// <summary>
      /// The three Visible fields are passed to the auxiliary editors drawn at the bottom of the
      /// form.
      /// </summary>
      private int edtavSc3_vigenciahasta_Visible ;
      private int edtavSof_ciudad_Enabled ;
      private int edtavSof_contacto_corredor_Enabled ;
      private int edtavSof_cpostal_Enabled ;
      private int edtavSof_dir_calle_Enabled ;
      private int edtavSof_dir_corredor_Enabled ;
      private int edtavSof_email_corredor_Enabled ;
      private int edtavSof_id_corredor_Visible ;
      private int edtavSof_nombre_corredor_Enabled ;
      private int edtavSof_nombre_corto_corredor_Enabled ;
      private int edtavSof_numero_dir_Enabled ;
      private int edtavSof_numero_direccion_Enabled ;
      private int edtavSof_rut_corredor_Enabled ;
      private int edtavSof_segmentoid_Enabled ;
      private int edtavSof_selectcomuna_Enabled ;
      private int edtavSof_tipodpto_Enabled ;
      private int edtavSof_tiposegmentoid_Enabled ;
      private int edtavSof_tipoub_Enabled ;
      private int edtavSof_vdesde_corredor_Enabled ;
      private int edtavSof_vhasta_corredor_Visible ;
      private int edtavSof_vpc_Enabled ;
      private int idxLst ;
      private long AV49EntidadId ;
      /// <summary>
      /// Bound to the es facturable checkbox in the SC3 panel.
      /// </summary>
      private bool AV10SC3_esfacturable ;
      private bool AV44valido ;
      private bool AV53Respuesta ;
      private bool AV59esValida ;
      private bool AV5CheckRequiredFieldsResult ;
      /// <summary>
      /// These panel flags are set on the SC3 and SOF panel controls in WB460 and echoed as hidden
      /// fields by SendCloseFormHiddens.
      /// </summary>
      private bool Dvpanel_tblsc3_Autoheight ;
      private bool Dvpanel_tblsc3_Autoscroll ;
      private bool Dvpanel_tblsc3_Autowidth ;
      private bool Dvpanel_tblsc3_Collapsed ;
      private bool Dvpanel_tblsc3_Collapsible ;
      private bool Dvpanel_tblsc3_Showcollapseicon ;
      private bool Dvpanel_tblsof_Autoheight ;
      private bool Dvpanel_tblsof_Autoscroll ;
      private bool Dvpanel_tblsof_Autowidth ;
      private bool Dvpanel_tblsof_Collapsed ;
      private bool Dvpanel_tblsof_Collapsible ;
      private bool Dvpanel_tblsof_Showcollapseicon ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      /// <summary>
      /// START462 clears this flag; while it is true, EVT462 dispatches no event.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// False from START462 until RF462 has drawn the form.
      /// </summary>
      private bool wbLoad ;
      private DateTime AV16SC3_vigenciadesde ;
      private DateTime AV17SC3_vigenciahasta ;
      private DateTime AV41SOF_vdesde_corredor ;
      private DateTime AV42SOF_vhasta_corredor ;
      private DateTime AV57AnioAtras ;
      private DateTime AV58AnioAdelante ;
      /// <summary>
      /// Set to the context's current date in before_start_formulas.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Sent as a hidden field through DToC, while the other wcpO values are strings sent
      /// unchanged.
      /// </summary>
      private DateTime wcpOAV41SOF_vdesde_corredor ;
      /// <summary>
      /// These SC3 strings hold the values bound to the SC3 editors and combos in WB460.
      /// </summary>
      private string AV11SC3_nacionalidad ;
      private string AV12SC3_nombre ;
      private string AV13SC3_resultado ;
      private string AV14SC3_rut ;
      private string AV15SC3_tipopersona ;
      private string AV19Sistema ;
      private string AV20SOF_activo ;
      private string AV21SOF_ciudad ;
      private string AV22SOF_contacto_corredor ;
      private string AV23SOF_cPostal ;
      private string AV24SOF_dir_calle ;
      private string AV25SOF_dir_corredor ;
      private string AV26SOF_email_corredor ;
      private string AV28SOF_nombre_corredor ;
      private string AV29SOF_nombre_corto_corredor ;
      private string AV30SOF_numero_dir ;
      private string AV31SOF_numero_direccion ;
      private string AV33SOF_rut_corredor ;
      private string AV35SOF_selectComuna ;
      /// <summary>
      /// Holds the selected value of the SOF tipo corredor combo.
      /// </summary>
      private string AV36SOF_tipo_corredor ;
      private string AV37SOF_tipo_vigencia ;
      private string AV38SOF_tipodpto ;
      private string AV40SOF_tipoub ;
      private string AV43SOF_vpc ;
      private string AV51SC3_girocodigo ;
      private string AV56GiroCodigo ;
      /// <summary>
      /// Set to WbpCrearCorredor in before_start_formulas.
      /// </summary>
      private string AV65Pgmname ;
      private string AV7SC3_apellido ;
      private string AV8SC3_comunacodigo ;
      private string AV9SC3_direccioncalle ;
      private string ClassString ;
      /// <summary>
      /// Panel text properties, right-trimmed when written as hidden fields.
      /// </summary>
      private string Dvpanel_tblsc3_Cls ;
      private string Dvpanel_tblsc3_Iconposition ;
      private string Dvpanel_tblsc3_Internalname ;
      private string Dvpanel_tblsc3_Title ;
      private string Dvpanel_tblsc3_Width ;
      private string Dvpanel_tblsof_Cls ;
      private string Dvpanel_tblsof_Iconposition ;
      private string Dvpanel_tblsof_Internalname ;
      private string Dvpanel_tblsof_Title ;
      private string Dvpanel_tblsof_Width ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string StyleString ;
      private string TempTags ;
      private string Uc_Internalname ;
      /// <summary>
      /// Written as the UCTRIM_Input hidden field.
      /// </summary>
      private string Uctrim_Input ;
      private string Uctrim_Internalname ;
      private string bodyStyle ;
      private string bttBtnguardarsc3_Internalname ;
      private string bttBtnguardarsc3_Jsonclick ;
      private string bttBtnguardarsof_Internalname ;
      private string bttBtnguardarsof_Jsonclick ;
      private string cellSc3_comunacodigo_cell_Class ;
      private string cellSc3_comunacodigo_cell_Internalname ;
      private string cellSc3_direccioncalle_cell_Class ;
      private string cellSc3_direccioncalle_cell_Internalname ;
      private string cellSc3_nacionalidad_cell_Class ;
      private string cellSc3_nacionalidad_cell_Internalname ;
      private string cellSc3_nombre_cell_Class ;
      private string cellSc3_nombre_cell_Internalname ;
      private string cellSc3_rut_cell_Class ;
      private string cellSc3_rut_cell_Internalname ;
      private string cellSc3_tipopersona_cell_Class ;
      private string cellSc3_tipopersona_cell_Internalname ;
      private string cellSc3_vigenciadesde_cell_Class ;
      private string cellSc3_vigenciadesde_cell_Internalname ;
      private string cellSof_activo_cell_Class ;
      private string cellSof_activo_cell_Internalname ;
      private string cellSof_tipo_corredor_cell_Class ;
      private string cellSof_tipo_corredor_cell_Internalname ;
      private string cellSof_vdesde_corredor_cell_Class ;
      private string cellSof_vdesde_corredor_cell_Internalname ;
      private string chkavSc3_esfacturable_Internalname ;
      private string cmbavSc3_comunacodigo_Internalname ;
      private string cmbavSc3_comunacodigo_Jsonclick ;
      private string cmbavSc3_girocodigo_Internalname ;
      private string cmbavSc3_girocodigo_Jsonclick ;
      private string cmbavSc3_nacionalidad_Internalname ;
      private string cmbavSc3_nacionalidad_Jsonclick ;
      private string cmbavSc3_tipopersona_Internalname ;
      private string cmbavSc3_tipopersona_Jsonclick ;
      private string cmbavSof_activo_Internalname ;
      private string cmbavSof_activo_Jsonclick ;
      private string cmbavSof_tipo_corredor_Internalname ;
      private string cmbavSof_tipo_corredor_Jsonclick ;
      private string cmbavSof_tipo_vigencia_Internalname ;
      private string cmbavSof_tipo_vigencia_Jsonclick ;
      private string divDvpanel_tblsc3_cell_Class ;
      private string divDvpanel_tblsc3_cell_Internalname ;
      private string divDvpanel_tblsof_cell_Class ;
      private string divDvpanel_tblsof_cell_Internalname ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablecontent_Internalname ;
      private string divTablemain_Internalname ;
      private string edtavSc3_apellido_Internalname ;
      private string edtavSc3_apellido_Jsonclick ;
      private string edtavSc3_direccioncalle_Internalname ;
      private string edtavSc3_direccioncalle_Jsonclick ;
      private string edtavSc3_nombre_Internalname ;
      private string edtavSc3_nombre_Jsonclick ;
      private string edtavSc3_rut_Internalname ;
      private string edtavSc3_rut_Jsonclick ;
      private string edtavSc3_vigenciadesde_Internalname ;
      private string edtavSc3_vigenciadesde_Jsonclick ;
      private string edtavSc3_vigenciahasta_Internalname ;
      private string edtavSc3_vigenciahasta_Jsonclick ;
      private string edtavSof_ciudad_Internalname ;
      private string edtavSof_ciudad_Jsonclick ;
      private string edtavSof_contacto_corredor_Internalname ;
      private string edtavSof_contacto_corredor_Jsonclick ;
      private string edtavSof_cpostal_Internalname ;
      private string edtavSof_cpostal_Jsonclick ;
      private string edtavSof_dir_calle_Internalname ;
      private string edtavSof_dir_calle_Jsonclick ;
      private string edtavSof_dir_corredor_Internalname ;
      private string edtavSof_dir_corredor_Jsonclick ;
      private string edtavSof_email_corredor_Internalname ;
      private string edtavSof_email_corredor_Jsonclick ;
      private string edtavSof_id_corredor_Internalname ;
      private string edtavSof_id_corredor_Jsonclick ;
      private string edtavSof_nombre_corredor_Internalname ;
      private string edtavSof_nombre_corredor_Jsonclick ;
      private string edtavSof_nombre_corto_corredor_Internalname ;
      private string edtavSof_nombre_corto_corredor_Jsonclick ;
      private string edtavSof_numero_dir_Internalname ;
      private string edtavSof_numero_dir_Jsonclick ;
      private string edtavSof_numero_direccion_Internalname ;
      private string edtavSof_numero_direccion_Jsonclick ;
      private string edtavSof_rut_corredor_Internalname ;
      private string edtavSof_rut_corredor_Jsonclick ;
      private string edtavSof_segmentoid_Internalname ;
      private string edtavSof_segmentoid_Jsonclick ;
      private string edtavSof_selectcomuna_Internalname ;
      private string edtavSof_selectcomuna_Jsonclick ;
      private string edtavSof_tipodpto_Internalname ;
      private string edtavSof_tipodpto_Jsonclick ;
      private string edtavSof_tiposegmentoid_Internalname ;
      private string edtavSof_tiposegmentoid_Jsonclick ;
      private string edtavSof_tipoub_Internalname ;
      private string edtavSof_tipoub_Jsonclick ;
      private string edtavSof_vdesde_corredor_Internalname ;
      private string edtavSof_vdesde_corredor_Jsonclick ;
      private string edtavSof_vhasta_corredor_Internalname ;
      private string edtavSof_vhasta_corredor_Jsonclick ;
      private string edtavSof_vpc_Internalname ;
      private string edtavSof_vpc_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sCompPrefix ;
      private string sCtrlAV19Sistema ;
      private string sCtrlAV28SOF_nombre_corredor ;
      private string sCtrlAV32SOF_Resultado ;
      private string sCtrlAV33SOF_rut_corredor ;
      private string sCtrlAV36SOF_tipo_corredor ;
      private string sCtrlAV41SOF_vdesde_corredor ;
      private string sDynURL ;
      /// <summary>
      /// The event name that EVT462 compares with the two save events.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The component prefix placed before hidden-field, container and button event names.
      /// </summary>
      private string sPrefix ;
      private string sSFPrefix ;
      private string sStyleString ;
      private string sXEvt ;
      private string tblTblsc3_Internalname ;
      private string tblTblsof_Internalname ;
      /// <summary>
      /// Written as hidden fields under the component prefix when the form closes.
      /// </summary>
      private string wcpOAV19Sistema ;
      private string wcpOAV28SOF_nombre_corredor ;
      private string wcpOAV33SOF_rut_corredor ;
      private string wcpOAV36SOF_tipo_corredor ;
      /// <summary>
      /// The comuna and giro holders use the SdtSDTComunas and SdtSDTGiros types, whose item types
      /// hold the codes and descriptions.
      /// </summary>
      private SdtSDTComunas AV45SDTComunas ;
      private GXBaseCollection<SdtSDTProvincia_SDTProvinciaItem> AV46SDTProvincia ;
      private GXBaseCollection<SdtSDTRegion_SDTRegionItem> AV47SDTRegion ;
      private SdtSDTComunas_SDTComunasItem AV48itemComuna ;
      private SdtSplitScreenDetailInfo AV50DetailWCInfo ;
      private SdtSDTGiros AV54SDTGiros ;
      private SdtSDTGiros_SDTGirosItem AV55itemgiro ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCheckbox chkavSc3_esfacturable ;
      /// <summary>
      /// Created in createObjects and drawn in WB460 together with their bound values.
      /// </summary>
      private GXCombobox cmbavSc3_comunacodigo ;
      private GXCombobox cmbavSc3_girocodigo ;
      private GXCombobox cmbavSc3_nacionalidad ;
      private GXCombobox cmbavSc3_tipopersona ;
      private GXCombobox cmbavSof_activo ;
      private GXCombobox cmbavSof_tipo_corredor ;
      private GXCombobox cmbavSof_tipo_vigencia ;
      /// <summary>
      /// The two panel controls and the message and trim controls rendered by WB460.
      /// </summary>
      private GXUserControl ucDvpanel_tblsc3 ;
      private GXUserControl ucDvpanel_tblsof ;
      private GXUserControl ucUc ;
      private GXUserControl ucUctrim ;
   }

}
