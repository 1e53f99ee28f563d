/*
 * Carries one link string, which initialize sets to empty so that a newly constructed object holds
 * an empty link rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtSplitScreenDetailInfo : GxUserType
   {
      public SdtSplitScreenDetailInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Link
      {
         get { return gxTv_SdtSplitScreenDetailInfo_Link ; }
         set { gxTv_SdtSplitScreenDetailInfo_Link = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSplitScreenDetailInfo_Link = "";
      }

      protected string gxTv_SdtSplitScreenDetailInfo_Link ;
   }

}
