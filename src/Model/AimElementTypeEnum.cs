using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This class added for optimizing AimOpenModelProcessor::_processing....() functions , which use a lot of if{}else if{} block
    /// Incorporated proposal, instead we use switch-case statement.To do this, need to make an AimElementTypeEnum enumeration .... 
    /// ..., since switch-case statement does not support string!
    /// </summary>

    public class AimElementTypeEnum
    {
        /// <summary>
        /// IndexOf returns a member's position here, starting at 0; for example, AimSurface is 34.
        /// Appending keeps existing numbers, but inserting or reordering shifts every later one for
        /// callers that switch on them.
        /// </summary>
        private enum ElementType
        {
            AimAdjacentSpaceId,
            AimAirTemperature,
            AimArea,
            AimBuilding,
            AimBuildingStory,
            AimCampus,
            AimCartesianPoint,
            AimClosedShell,
            AimElevation,
            AimGlare,
            AimGlazeConductivity,
            AimGroundLevel, 
            AimHorizontalSolar,
            AimInfiltrationFlow,
            AimLife,
            AimLocation,
            AimNaturalVentHiTemp,
            AimNaturalVentLoTemp,
            AimOpening,
            AimPeakDomesticHotWaterFlow,
            AimPeopleHeatGain,
            AimPeopleNumber,
            AimPlanarGeometry,
            AimPolyLoop,
            AimRectangularGeometry,
            AimSetback,
            AimShadeControl,
            AimShadingCoeff,
            AimShellGeometry,
            AimSolarHeatGainCoeff,
            AimSolarOnOpening,
            AimSpace,
            AimSpaceBoundary,
            AimStationId,
            AimSurface,
            AimTemperature,
            AimVolume,
            AimZone,
            AimZoneCoolingLoad,
            AimAbsorptance,
            AimAlbedo,
            AimCADMaterialID,
            AimConductivity,
            AimConstruction,
            AimCost,
            AimDensity,
            AimEmittance,
            AimLayer,
            AimMaterial,
            AimPercentExisting,
            AimPermeance,
            AimPorosity,
            AimRecycleContent,
            AimReflectance,
            AimRoughness,
            AimR_value,
            AimSpecificHeat,
            AimThickness,
            AimTransmittance,
            AimU_value,
            AimDay,
            AimDaySchedule,
            AimSchedule,
            AimShadeSchedule,
            AimWeekSchedule,
            AimYearSchedule,
            AimZoneHVACEquipment,
            AimAirSystem,
            AimHydronicLoop,
            AimAirChangesPerHour,
            AimAnalysisParameter
        }
        /// <summary>
        /// Check if the input syntax exists in  our enumeration
        /// </summary>
        /// <param name="typeName">input string of type of object</param>
        /// <returns>true if exists otherwise false</returns>
        public static bool IsTypeExisted(string typeName)
        {
            string[] reflectedEnumNames = Enum.GetNames(typeof(ElementType));
            foreach (string type in reflectedEnumNames)
            {

                // Exact, case-sensitive match after trimming both sides. Numeric text never
                // matches, and a null typeName throws.
                if (type.Trim().Equals(typeName.Trim()))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Index of!
        /// </summary>
        /// <param name="typeName">input type i,e.,"AimSurface"</param>
        /// <returns></returns>
        public static int IndexOf(string typeName)
        {
            try
            {
                // Enum.Parse also accepts numeric text, so "7" yields 7 even though IsTypeExisted
                // rejects it. Any parse failure, null included, gives -1.
                return (int)Enum.Parse(typeof(ElementType), typeName.Trim());
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

    }
}
