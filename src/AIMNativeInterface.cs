using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel
{
      //This interface provides a mechanism to get more info from the host application
      public interface AIMNativeInterface
      {
            string RequestInfoFromHost(InfoRequestTypeEnum infoType, string Id, string CADObjectId);
      }//AIMNativeInterface
}//namespace
