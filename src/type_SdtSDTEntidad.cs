/*
 * Serializable holder for a single text identifier, which the constructor sets to an empty string
 * through initialize. The property reads and writes that field directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSDTEntidad : GxUserType
   {
      public SdtSDTEntidad( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Entidadid
      {
         get { return gxTv_SdtSDTEntidad_Entidadid ; }
         set { gxTv_SdtSDTEntidad_Entidadid = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTEntidad_Entidadid = "";
      }

      protected string gxTv_SdtSDTEntidad_Entidadid ;
   }

}
