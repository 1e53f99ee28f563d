/*
 * Wraps a typed collection of SdtSDTComunas_SDTComunasItem records. The constructor stores the
 * context and creates the collection empty, with item name SDTComunasItem in namespace
 * PortalCorredores.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTComunas : GxUserType
   {
      public SdtSDTComunas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtSDTComunas_SDTComunasItem> gxTpr_Sdtcomunas
      {
         get { return gxTv_SdtSDTComunas_Sdtcomunas ; }
         // The setter replaces the whole collection reference; it does not copy the items.
         set { gxTv_SdtSDTComunas_Sdtcomunas = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTComunas_Sdtcomunas = new GXBaseCollection<SdtSDTComunas_SDTComunasItem>( context, "SDTComunasItem", "PortalCorredores");
      }

      protected GXBaseCollection<SdtSDTComunas_SDTComunasItem> gxTv_SdtSDTComunas_Sdtcomunas ;
   }

}
