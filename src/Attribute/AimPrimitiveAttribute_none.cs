/*
 * Declares a parameterless marker attribute that carries no data of its own.
 */
namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimPrimitiveAttribute_none : AimAttribute
   {
        public AimPrimitiveAttribute_none()
        {
        }
   }
}
