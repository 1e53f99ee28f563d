/*
 * Validates and lays out a form that captures a corredor for one of two systems, chosen by
 * AV19Sistema ("SOF" or "SC3"). S122 checks that the chosen system's required fields are filled
 * and that its rut passes prcvalidarut, leaving the combined outcome in
 * AV5CheckRequiredFieldsResult. S112 marks the chosen system's field cells as Required and shows
 * only that system's panel. S132 sets AV59esValida from whether the SC3 vigencia hasta date falls
 * before today. Each variable or property change is paired with AssignAttri or AssignProp under
 * sPrefix, so the client side sees the new value.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class wbpcrearcorredor : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Required-field check that adds one error notification per missing field of the selected
      /// system, then checks the rut.
      /// </summary>
      protected void S122( )
      {
         // Starts true, and the checks below can only set it to false. One missing field is enough
         // to fail the whole result, and because no check stops the method, every missing field is
         // flagged in the same pass.
         AV5CheckRequiredFieldsResult = true;
         AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         // The SOF checks use the plain message "Requerido". Each notification targets "#" plus
         // the control's internal name, which ties the error to that control. RTrim makes a value
         // made only of trailing spaces count as empty.
         if ( ( StringUtil.StrCmp(AV19Sistema, "SOF") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV36SOF_tipo_corredor)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", "Requerido", "error", "#"+cmbavSof_tipo_corredor_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         // DateTime.MinValue serves as the empty date, so a date that was never set counts as
         // missing.
         if ( ( StringUtil.StrCmp(AV19Sistema, "SOF") == 0 ) && ( DateTime.MinValue == AV41SOF_vdesde_corredor ) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", "Requerido", "error", "#"+edtavSof_vdesde_corredor_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SOF") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV20SOF_activo)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", "Requerido", "error", "#"+cmbavSof_activo_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         // The SC3 checks build a message that names the field: "Rut*" becomes "Rut* es
         // requerido." The rut is required only for SC3; the SOF rut is not checked for emptiness
         // and goes straight to prcvalidarut below.
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV14SC3_rut)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Rut*", "", "", "", "", "", "", "", ""), "error", "#"+edtavSc3_rut_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV12SC3_nombre)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Nombre*", "", "", "", "", "", "", "", ""), "error", "#"+edtavSc3_nombre_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV11SC3_nacionalidad)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Nacionalidad*", "", "", "", "", "", "", "", ""), "error", "#"+cmbavSc3_nacionalidad_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV15SC3_tipopersona)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Tipo de persona*", "", "", "", "", "", "", "", ""), "error", "#"+cmbavSc3_tipopersona_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && ( DateTime.MinValue == AV16SC3_vigenciadesde ) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Vigencia desde*", "", "", "", "", "", "", "", ""), "error", "#"+edtavSc3_vigenciadesde_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV9SC3_direccioncalle)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Dirección*", "", "", "", "", "", "", "", ""), "error", "#"+edtavSc3_direccioncalle_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         if ( ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV8SC3_comunacodigo)) )
         {
            GX_msglist.addItem(new dvmessagebasicnotification(context).executeUdp( "", StringUtil.Format( "%1 es requerido.", "Comuna*", "", "", "", "", "", "", "", ""), "error", "#"+cmbavSc3_comunacodigo_Internalname, "true"));
            AV5CheckRequiredFieldsResult = false;
            AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
         }
         // The rut check runs even when required fields already failed, so both kinds of problem
         // are evaluated in one call.
         if ( StringUtil.StrCmp(AV19Sistema, "SOF") == 0 )
         {
            // GXt_boolean1 receives the out parameter of prcvalidarut before the result is copied
            // into AV44valido.
            GXt_boolean1 = AV44valido;
            new prcvalidarut(context ).execute(  AV33SOF_rut_corredor, out  GXt_boolean1) ;
            AV44valido = GXt_boolean1;
            AssignAttri(sPrefix, false, "AV44valido", AV44valido);
            // Logs the rut and the validation outcome under the program name in AV65Pgmname.
            new logtxt(context ).execute(  AV65Pgmname,  "&SOF_rut_corredor: "+AV33SOF_rut_corredor) ;
            new logtxt(context ).execute(  AV65Pgmname,  "&valido: "+StringUtil.BoolToStr( AV44valido)) ;
            // Only an invalid rut changes the result. A valid rut leaves any false from the
            // required checks in place. No notification is added in this method for an invalid
            // rut.
            if ( ! AV44valido )
            {
               AV5CheckRequiredFieldsResult = AV44valido;
               AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
            }
         }
         else
         {
            // Any Sistema other than "SOF" lands here, including an empty or unrecognised value,
            // so the SC3 rut is validated in those cases too.
            GXt_boolean1 = AV44valido;
            new prcvalidarut(context ).execute(  AV14SC3_rut, out  GXt_boolean1) ;
            AV44valido = GXt_boolean1;
            AssignAttri(sPrefix, false, "AV44valido", AV44valido);
            new logtxt(context ).execute(  AV65Pgmname,  "&SC3_rut: "+AV14SC3_rut) ;
            new logtxt(context ).execute(  AV65Pgmname,  "&valido: "+StringUtil.BoolToStr( AV44valido)) ;
            if ( ! AV44valido )
            {
               AV5CheckRequiredFieldsResult = AV44valido;
               AssignAttri(sPrefix, false, "AV5CheckRequiredFieldsResult", AV5CheckRequiredFieldsResult);
            }
         }
      }

      /// <summary>
      /// Sets CSS classes from AV19Sistema so the page matches what S122 enforces: the cells of the
      /// selected system get "Required" and the other system's cells get an empty class.
      /// </summary>
      protected void S112( )
      {
         bool isSc3 = ( StringUtil.StrCmp(AV19Sistema, "SC3") == 0 );
         bool isSof = ( StringUtil.StrCmp(AV19Sistema, "SOF") == 0 );
         // Example: with "SC3", the seven SC3 cells get "Required" and the three SOF cells below
         // get "". With any other value, none of the SC3 cells are marked.
         cellSc3_rut_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_rut_cell_Internalname, "Class", cellSc3_rut_cell_Class, true);
         cellSc3_nombre_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_nombre_cell_Internalname, "Class", cellSc3_nombre_cell_Class, true);
         cellSc3_nacionalidad_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_nacionalidad_cell_Internalname, "Class", cellSc3_nacionalidad_cell_Class, true);
         cellSc3_tipopersona_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_tipopersona_cell_Internalname, "Class", cellSc3_tipopersona_cell_Class, true);
         cellSc3_vigenciadesde_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_vigenciadesde_cell_Internalname, "Class", cellSc3_vigenciadesde_cell_Class, true);
         cellSc3_direccioncalle_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_direccioncalle_cell_Internalname, "Class", cellSc3_direccioncalle_cell_Class, true);
         cellSc3_comunacodigo_cell_Class = ( isSc3 ? "Required" : "" );
         AssignProp(sPrefix, false, cellSc3_comunacodigo_cell_Internalname, "Class", cellSc3_comunacodigo_cell_Class, true);
         cellSof_tipo_corredor_cell_Class = ( isSof ? "Required" : "" );
         AssignProp(sPrefix, false, cellSof_tipo_corredor_cell_Internalname, "Class", cellSof_tipo_corredor_cell_Class, true);
         cellSof_vdesde_corredor_cell_Class = ( isSof ? "Required" : "" );
         AssignProp(sPrefix, false, cellSof_vdesde_corredor_cell_Internalname, "Class", cellSof_vdesde_corredor_cell_Class, true);
         cellSof_activo_cell_Class = ( isSof ? "Required" : "" );
         AssignProp(sPrefix, false, cellSof_activo_cell_Internalname, "Class", cellSof_activo_cell_Class, true);
         // Only the selected system's panel gets the visible layout class. If AV19Sistema is
         // neither "SOF" nor "SC3", both panels get "Invisible".
         divDvpanel_tblsof_cell_Class = ( isSof ? "col-xs-12 CellAlignTop" : "Invisible" );
         AssignProp(sPrefix, false, divDvpanel_tblsof_cell_Internalname, "Class", divDvpanel_tblsof_cell_Class, true);
         divDvpanel_tblsc3_cell_Class = ( isSc3 ? "col-xs-12 CellAlignTop" : "Invisible" );
         AssignProp(sPrefix, false, divDvpanel_tblsc3_cell_Internalname, "Class", divDvpanel_tblsc3_cell_Class, true);
      }

      /// <summary>
      /// Checks that the SC3 vigencia hasta date has not passed, storing the outcome in
      /// AV59esValida, which starts true before the comparison.
      /// </summary>
      protected void S132( )
      {
         AV57AnioAtras = DateTimeUtil.AddYr( Gx_date, -1);
         AV58AnioAdelante = DateTimeUtil.AddYr( Gx_date, 1);
         AV59esValida = true;
         AssignAttri(sPrefix, false, "AV59esValida", AV59esValida);
         // The comparison is strict, so a date equal to today stays valid. A date one day before
         // today sets AV59esValida to false. An unset date (DateTime.MinValue) is earlier than any
         // current date and so also yields false.
         if ( AV17SC3_vigenciahasta < Gx_date )
         {
            AV59esValida = false;
            AssignAttri(sPrefix, false, "AV59esValida", AV59esValida);
         }
         // Writes the compared dates, formatted with "-" separators, and the outcome to the
         // program log.
         new logtxt(context ).execute(  AV65Pgmname,  StringUtil.Format( "%1<%2 and %3<=%4", context.localUtil.DToC( AV17SC3_vigenciahasta, 0, "-"), context.localUtil.DToC( Gx_date, 0, "-"), "", "", "", "", "", "", "")) ;
         new logtxt(context ).execute(  AV65Pgmname,  "&esValida: "+StringUtil.BoolToStr( AV59esValida)) ;
      }

      /// <summary>
      /// Has no body, so calling it changes no state.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Has no body, so invoking it has no effect on the form.
      /// </summary>
      protected void E14462( )
      {
      }

   }

}
