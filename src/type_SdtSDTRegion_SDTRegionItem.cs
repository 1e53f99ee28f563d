/*
 * Serializable pair of a region code and its description. The constructor runs initialize, which
 * sets the code to 0 and the description to an empty string. The province and comuna items repeat
 * these same two region fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTRegion_SDTRegionItem : GxUserType
   {
      public SdtSDTRegion_SDTRegionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The code is a short, holding -32768 to 32767.
      /// </summary>
      public short gxTpr_Regioncodigo
      {
         get { return gxTv_SdtSDTRegion_SDTRegionItem_Regioncodigo ; }
         set { gxTv_SdtSDTRegion_SDTRegionItem_Regioncodigo = value; }
      }

      public string gxTpr_Regiondescripcion
      {
         get { return gxTv_SdtSDTRegion_SDTRegionItem_Regiondescripcion ; }
         set { gxTv_SdtSDTRegion_SDTRegionItem_Regiondescripcion = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTRegion_SDTRegionItem_Regioncodigo = 0;
         gxTv_SdtSDTRegion_SDTRegionItem_Regiondescripcion = "";
      }

      protected short gxTv_SdtSDTRegion_SDTRegionItem_Regioncodigo ;
      protected string gxTv_SdtSDTRegion_SDTRegionItem_Regiondescripcion ;
   }

}
