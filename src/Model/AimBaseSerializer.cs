/*
 * Abstract contract for writing a whole analytical model out to a file path.
 */
using Autodesk.AnalyticalInformationModel;

namespace Autodesk.AnalyticalInformationModel.Model
{
	public abstract class AimBaseSerializer
	{
		public abstract bool serializeOut(AnalyticalInformationModel aimModel, string filePath);
	}
}
