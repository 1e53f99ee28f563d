/*
 * Serializable record for one comuna that also carries its province and region, each as a short
 * code and a text description. The constructor stores the context and calls initialize, so a new
 * item starts with all three codes at 0 and all descriptions empty. The properties read and write
 * their backing fields directly, with no checks.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTComunas_SDTComunasItem : GxUserType
   {
      public SdtSDTComunas_SDTComunasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Codes are shorts, so they hold values from -32768 to 32767.
      /// </summary>
      public short gxTpr_Comunacodigo
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Comunacodigo ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Comunacodigo = value; }
      }

      public string gxTpr_Comunadescripcion
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Comunadescripcion ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Comunadescripcion = value; }
      }

      /// <summary>
      /// Province and region values are stored on each item, so items that share a province or
      /// region repeat the same values.
      /// </summary>
      public short gxTpr_Provinciacodigo
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Provinciacodigo ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Provinciacodigo = value; }
      }

      public string gxTpr_Provinciadescripcion
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Provinciadescripcion ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Provinciadescripcion = value; }
      }

      public short gxTpr_Regioncodigo
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Regioncodigo ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Regioncodigo = value; }
      }

      public string gxTpr_Regiondescripcion
      {
         get { return gxTv_SdtSDTComunas_SDTComunasItem_Regiondescripcion ; }
         set { gxTv_SdtSDTComunas_SDTComunasItem_Regiondescripcion = value; }
      }

      /// <summary>
      /// Calling initialize again resets an existing item to the same defaults as a new one.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunas_SDTComunasItem_Comunacodigo = 0;
         gxTv_SdtSDTComunas_SDTComunasItem_Comunadescripcion = "";
         gxTv_SdtSDTComunas_SDTComunasItem_Provinciacodigo = 0;
         gxTv_SdtSDTComunas_SDTComunasItem_Provinciadescripcion = "";
         gxTv_SdtSDTComunas_SDTComunasItem_Regioncodigo = 0;
         gxTv_SdtSDTComunas_SDTComunasItem_Regiondescripcion = "";
      }

      protected short gxTv_SdtSDTComunas_SDTComunasItem_Comunacodigo ;
      protected string gxTv_SdtSDTComunas_SDTComunasItem_Comunadescripcion ;
      protected short gxTv_SdtSDTComunas_SDTComunasItem_Provinciacodigo ;
      protected string gxTv_SdtSDTComunas_SDTComunasItem_Provinciadescripcion ;
      protected short gxTv_SdtSDTComunas_SDTComunasItem_Regioncodigo ;
      protected string gxTv_SdtSDTComunas_SDTComunasItem_Regiondescripcion ;
   }

}
