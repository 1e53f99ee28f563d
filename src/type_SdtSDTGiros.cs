/*
 * Wraps a typed collection of SdtSDTGiros_SDTGirosItem records, which the constructor creates
 * empty with item name SDTGirosItem in namespace PortalCorredores. The property returns and
 * replaces that same collection reference.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTGiros : GxUserType
   {
      public SdtSDTGiros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtSDTGiros_SDTGirosItem> gxTpr_Sdtgiros
      {
         get { return gxTv_SdtSDTGiros_Sdtgiros ; }
         set { gxTv_SdtSDTGiros_Sdtgiros = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTGiros_Sdtgiros = new GXBaseCollection<SdtSDTGiros_SDTGirosItem>( context, "SDTGirosItem", "PortalCorredores");
      }

      protected GXBaseCollection<SdtSDTGiros_SDTGirosItem> gxTv_SdtSDTGiros_Sdtgiros ;
   }

}
