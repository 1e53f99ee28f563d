/*
 * Serializable pair of a giro code and its description; both are empty strings after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTGiros_SDTGirosItem : GxUserType
   {
      public SdtSDTGiros_SDTGirosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The code is a string, unlike the short codes of the comuna, province and region items, so
      /// leading zeros or letters stay exactly as given.
      /// </summary>
      public string gxTpr_Girocodigo
      {
         get { return gxTv_SdtSDTGiros_SDTGirosItem_Girocodigo ; }
         set { gxTv_SdtSDTGiros_SDTGirosItem_Girocodigo = value; }
      }

      public string gxTpr_Girodescripcion
      {
         get { return gxTv_SdtSDTGiros_SDTGirosItem_Girodescripcion ; }
         set { gxTv_SdtSDTGiros_SDTGirosItem_Girodescripcion = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTGiros_SDTGirosItem_Girocodigo = "";
         gxTv_SdtSDTGiros_SDTGirosItem_Girodescripcion = "";
      }

      protected string gxTv_SdtSDTGiros_SDTGirosItem_Girocodigo ;
      protected string gxTv_SdtSDTGiros_SDTGirosItem_Girodescripcion ;
   }

}
