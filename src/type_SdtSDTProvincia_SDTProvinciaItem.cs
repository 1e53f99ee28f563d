/*
 * Serializable record for one province and the region it belongs to, each as a short code and a
 * description. The constructor runs initialize, so both codes start at 0 and both descriptions
 * empty. It has the same region and province fields as the comuna item, without the comuna part.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTProvincia_SDTProvinciaItem : GxUserType
   {
      public SdtSDTProvincia_SDTProvinciaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Codes are shorts, holding -32768 to 32767; 0 is also their value right after initialize.
      /// </summary>
      public short gxTpr_Regioncodigo
      {
         get { return gxTv_SdtSDTProvincia_SDTProvinciaItem_Regioncodigo ; }
         set { gxTv_SdtSDTProvincia_SDTProvinciaItem_Regioncodigo = value; }
      }

      public string gxTpr_Regiondescripcion
      {
         get { return gxTv_SdtSDTProvincia_SDTProvinciaItem_Regiondescripcion ; }
         set { gxTv_SdtSDTProvincia_SDTProvinciaItem_Regiondescripcion = value; }
      }

      public short gxTpr_Provinciacodigo
      {
         get { return gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciacodigo ; }
         set { gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciacodigo = value; }
      }

      public string gxTpr_Provinciadescripcion
      {
         get { return gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciadescripcion ; }
         set { gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciadescripcion = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTProvincia_SDTProvinciaItem_Regioncodigo = 0;
         gxTv_SdtSDTProvincia_SDTProvinciaItem_Regiondescripcion = "";
         gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciacodigo = 0;
         gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciadescripcion = "";
      }

      protected short gxTv_SdtSDTProvincia_SDTProvinciaItem_Regioncodigo ;
      protected string gxTv_SdtSDTProvincia_SDTProvinciaItem_Regiondescripcion ;
      protected short gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciacodigo ;
      protected string gxTv_SdtSDTProvincia_SDTProvinciaItem_Provinciadescripcion ;
   }

}
