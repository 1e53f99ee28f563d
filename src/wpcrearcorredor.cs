/*
 * A single webExecute call builds the whole response around one wbpcrearcorredor instance held in
 * WebComp_W0002. The component is initialised, prepared with its parameters and bound before any
 * event is dispatched to it. It is started before it is drawn, so a processed event can show in
 * the markup. After drawing, the page reads what the run left on the shared context, and it cleans
 * the component up only after those reads.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   /// <summary>
   /// Example parent page of the web component wbpcrearcorredor (prefix W0002): takes Sistema, Rut,
   /// Nombre, VDesde and Tipo from its query string, prepares, binds, starts and draws the component,
   /// runs componentprocess on a post of the component's event, and shows what the component signals.
   /// </summary>
   public class wpcrearcorredor : GXHttpHandler
   {
      public override void webExecute( )
      {
         WebComp_W0002 = new wbpcrearcorredor(context);
         WebComp_W0002.ComponentInit();
         // The VDesde text is turned into a date with CToD before it reaches the component, while
         // the other query values are passed as plain strings.
         WebComp_W0002.componentprepare(new Object[] {"W0002", "", GetPar("Sistema"), GetPar("Rut"), GetPar("Nombre"), context.localUtil.CToD( GetPar("VDesde"), 2), GetPar("Tipo"), 0});
         WebComp_W0002.componentbind(new Object[] {"", "", "", "", "", ""});
         sEvt = cgiGet( "_EventName");
         // Only a POST whose event name carries the five-character W0002 prefix is dispatched, and
         // Substring(5) strips that prefix, so a posted _EventName of W0002ENTER reaches
         // componentprocess as ENTER.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && sEvt.StartsWith("W0002") )
         {
            WebComp_W0002.componentprocess("W0002", "", sEvt.Substring(5));
         }
         WebComp_W0002.componentstart();
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>Crear Corredor</title>"
            + "<style>.Invisible{display:none}.Required>label{font-weight:bold}.ErrorViewerBullet{color:#a00}"
            + "label{display:inline-block;width:14em}.form-group,div[id$=_CELL]{margin:.3em 0}</style></head><body>");
         // The form posts back to the same raw URL, so the query-string parameters are read again
         // when the post arrives.
         context.WriteHtmlText("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(context.HttpContext.Request.RawUrl) + "\">");
         WebComp_W0002.componentdraw();
         context.WriteHtmlText("</form><div id=\"W0002Signals\">");
         foreach ( Object[] call in context.ExternalObjectMethods )
         {
            // The casts expect the call's third element to be an argument array whose second item
            // is an SdtSplitScreenDetailInfo.
            if ( StringUtil.StrCmp((string)call[1], "SplitScreen_LoadDetail") == 0 )
            {
               string link = ((SdtSplitScreenDetailInfo)((Object[])call[2])[1]).gxTpr_Link;
               context.WriteHtmlText("<p>Corredor creado: <a id=\"DetailLink\" href=\"" + HttpUtility.HtmlAttributeEncode(link) + "\">" + HttpUtility.HtmlEncode(link) + "</a></p>");
            }
         }
         if ( context.WebReturnParms != null )
         {
            context.WriteHtmlText("<p id=\"Resultado\">Resultado: " + Convert.ToString(context.WebReturnParms[0]) + "</p>");
         }
         context.WriteHtmlText("</div></body></html>");
         WebComp_W0002.cleanup();
      }

      private string sEvt ;
      private wbpcrearcorredor WebComp_W0002 ;
   }

}
