/*
 * Holds a named set of model-size limits (maximum counts, minimum values and a distance
 * tolerance), fills it from XML or from built-in defaults, and checks an analytical model against
 * it. Both constructors and both loaders call setDefaults, so Limitations is filled before any
 * lookup, and a failed load falls back to the defaults. GetMax, GetMin and GetEps find an entry by
 * name and return null when it is absent or the field is unset, which makes Validate skip that
 * check. Validate counts spaces, surfaces by type and openings, compares them with the limits,
 * adds a projectError warning for each breach and returns false if any was found. Validate reads
 * aimModel, which only the constructor taking a model sets.
 */
using System;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Warning;
using Autodesk.AnalyticalInformationModel.Utilities;
namespace Autodesk.AnalyticalInformationModel.GBXML
{
    /// <summary>
    /// class for each limit with name, min, max and eps
    /// </summary>
    public class Limits
    {
        public string Name;
        /// <summary>
        /// Min and Max stay null when an entry leaves them out; the getters then return null and
        /// Validate skips the matching check.
        /// </summary>
        public int? Min;
        public int? Max;
        /// <summary>
        /// Tolerance value, not a count; among the defaults only EpsDistance sets it.
        /// </summary>
        public double? Eps;
    }

    /// <summary>
    /// class for the additional limitations element
    /// </summary>
    public class AdditionalLimits
    {
        /// <summary>
        /// Searched in order by the getters, so with duplicate names the first entry wins; Validate
        /// treats a null array as nothing to check.
        /// </summary>
        public Limits[] Limitations;
        /// <summary>
        /// Model that Validate inspects; it stays null when the parameterless constructor is used.
        /// </summary>
        AnalyticalInformationModel aimModel;

        #region Constructor
        internal AdditionalLimits()
        {
            setDefaults();
        }

        internal AdditionalLimits(AnalyticalInformationModel aimModel)
        {
            this.aimModel = aimModel;
            setDefaults();
        }
        #endregion
        /// <summary>
        /// method to load limitations from xml file
        /// </summary>
        /// <param name="fullPath"></param>
        internal bool FromXmlFile(string fullPath)
        {
            // When loading reports failure, setDefaults replaces whatever was assigned, so callers
            // still get the built-in limits.
            bool ret = FileUtils.FromXmlFile<Limits[]>(out Limitations, fullPath);
            if (!ret) setDefaults();
            return ret;
        }

        /// <summary>
        /// method to load limitations from xml string
        /// </summary>
        /// <param name="xml"></param>
        internal bool FromXmlString(string xml)
        {
            bool ret = FileUtils.FromString<Limits[]>(out Limitations, xml);
            if (!ret) setDefaults();
            return ret;
        }
        /// <summary>
        /// method to initialize defaults
        /// </summary>
        internal void setDefaults()
        {
            // Count limits carry only Max, and ConditionedSpacesCount only Min, so
            // GetMin("SpaceCount") returns null. A loaded XML array replaces this whole array, so
            // a file that omits an entry drops that check instead of keeping its default.
            Limitations = new Limits[]
            {
                new Limits { Name = "SpaceCount", Max = 4096 },
                new Limits { Name = "ExteriorCount", Max = 8192 },
                new Limits { Name = "InteriorCount", Max = 8192 },
                new Limits { Name = "UndergroundCount", Max = 8192 },
                new Limits { Name = "ShadeCount", Max = 1024 },
                new Limits { Name = "OpeningCount", Max = 8192 },
                new Limits { Name = "ConditionedSpacesCount", Min = 1 },
                //Changing the min average height to 2 mts which is 6.5 ft or 78 in
                //imperial
                new Limits {Name = "MinAverageHeightInMeters", Min = 2},
                new Limits { Name = "EpsDistance", Eps = 0.00001 },
            };
        }
        public int? GetMax(string limitName)
        {
            // Names are compared with ordinal, case-sensitive string equality; null is returned
            // both for an unknown name and for a known name whose Max is unset.
            foreach (Limits aLimit in Limitations)
            {
                if (aLimit.Name == limitName)
                    return aLimit.Max;
            }
            return null;
        }

        public int? GetMin(string limitName)
        {
            foreach (Limits aLimit in Limitations)
            {
                if (aLimit.Name == limitName)
                    return aLimit.Min;
            }
            return null;
        }
        public double? GetEps(string limitName)
        {
            foreach (Limits aLimit in Limitations)
            {
                if (aLimit.Name == limitName)
                    return aLimit.Eps;
            }
            return null;
        }
        /// <summary>
        /// method to validate limitations
        /// </summary>
        internal bool Validate(AimWarningList warningList)
        {
            // No limits configured counts as a pass and adds no warnings.
            if (Limitations == null)
                return true;

            //validate counts
            bool result = true;
            int? aMax, aMin;
            
            //checking for space count max
            int currSpaceCount = 0;
            // Spaces are summed over all buildings; this loop sits outside the try, so an
            // exception here propagates to the caller.
            foreach (AimBuilding aimBuilding in aimModel.GetAllAimBuildings())
            {
                currSpaceCount = currSpaceCount + aimBuilding.AimSpaceList.Count;
            }
            if ((aMax = GetMax("SpaceCount")) != null)
            {
                // Only a count strictly above the limit fails: with Max 4096, 4096 spaces pass and
                // 4097 add warning #1010 with both numbers appended as pipe-separated arguments
                // for the %1 and %2 placeholders.
                if (aMax < currSpaceCount)
                {
                    warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1010|Model contains %1 spaces, which exceeds the maximum allowable limit of %2.|" + currSpaceCount.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                    result = false;
                }
            }

            //checking the count of surfaces.
            try
            {
                int countExterior = 0;
                int countInterior = 0;
                int countUnderground = 0;
                int countOpening = 0;
                int countShade = 0;
                AimSurface aSurface;

                // Each campus surface is cast to AimSurface; a failed cast throws into the catch
                // below, and every check after that point is skipped.
                foreach (AimBaseObject obj in aimModel.AimCampus.AimSurfaceList)
                {
                    aSurface = (AimSurface)obj;
                    switch (aSurface.AimSurfaceType)
                    {
                        case AimEnumerations.AimSurfaceTypeEnum.ExteriorWall:
                        case AimEnumerations.AimSurfaceTypeEnum.Roof:
                        case AimEnumerations.AimSurfaceTypeEnum.ExposedFloor:
                        case AimEnumerations.AimSurfaceTypeEnum.SlabOnGrade:
                            countExterior++;
                            break;
                        case AimEnumerations.AimSurfaceTypeEnum.InteriorWall:
                        case AimEnumerations.AimSurfaceTypeEnum.InteriorFloor:
                        case AimEnumerations.AimSurfaceTypeEnum.Ceiling:
                        case AimEnumerations.AimSurfaceTypeEnum.Air:
                            countInterior++;
                            break;
                        case AimEnumerations.AimSurfaceTypeEnum.UndergroundWall:
                        case AimEnumerations.AimSurfaceTypeEnum.UndergroundSlab:
                        case AimEnumerations.AimSurfaceTypeEnum.UndergroundCeiling:
                            countUnderground++;
                            break;
                        case AimEnumerations.AimSurfaceTypeEnum.Shade:
                            countShade++;
                            break;
                        default:
                            // Types not listed are classified by adjacency: a surface with 0 or 1
                            // adjacent spaces counts as exterior, one with 2 or more as interior.
                            if (aSurface.AimAdjacentSpaceIdList.Count < 2)
                            {
                                countExterior++;
                            }
                            else
                            {
                                countInterior++;
                            }
                            break;
                    }
                    // Openings are added for every surface, shades included, whatever branch the
                    // switch took.
                    countOpening = countOpening + aSurface.AimOpeningList.Count;
                }

                if ((aMax = GetMax("ExteriorCount")) != null)
                {
                    if (aMax < countExterior)
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1011|Model contains %1 exterior surfaces, which exceeds the maximum allowable limit of %2.|" + countExterior.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                if ((aMax = GetMax("InteriorCount")) != null)
                {
                    if (aMax < countInterior)
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1012|Model contains %1 interior surfaces, which exceeds the maximum allowable limit of %2.|" + countInterior.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                if ((aMax = GetMax("UndergroundCount")) != null)
                {
                    if (aMax < countUnderground)
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1013|Model contains %1 underground surfaces, which exceeds the maximum allowable limit of %2.|" + countUnderground.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                if ((aMax = GetMax("ShadeCount")) != null)
                {
                    if (aMax < countShade)
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1014|Model contains %1 shade surfaces, which exceeds the maximum allowable limit of %2.|" + countShade.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                if ((aMax = GetMax("OpeningCount")) != null)
                {
                    if (aMax < countOpening)
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1015|Model contains %1 openings, which exceeds the maximum allowable limit of %2.|" + countOpening.ToString() + "|" + aMax.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                //Check Min conditioned spaces
                if ((aMin = GetMin("ConditionedSpacesCount")) != null)
                {
                    // The cast cannot fail because aMin was just checked for null.
                    if (!HasMinConditionedSpaces(aimModel, (int)aMin))
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1016|Model does not contain the minimum allowable limit of %1 conditioned spaces.|" + aMin.ToString(), "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

                // Check Average height
                double minAvgHtinMeters, minAvgHt;
                if ((aMin = GetMin("MinAverageHeightInMeters")) != null)
                {
                    minAvgHtinMeters = (double)aMin;
                    minAvgHt = minAvgHtinMeters;

                    // Only a square-feet area unit switches the threshold to feet, so the default
                    // 2 m becomes about 6.56 ft; the warning text still reports the metre value
                    // from aMin.
                    if (aimModel.GetAreaUnit() == AimEnumerations.AimAreaUnitEnum.SquareFeet)
                    {
                        minAvgHt = minAvgHtinMeters * 3.2808399; // Convert to feet
                    }

                    if (!HasAtleastOneSpaceWithMinAvgHeight(aimModel, minAvgHt))
                    {
                        warningList.Add(new AimWarning(AimWarning.WarningLevel.projectError, "#1017|Model contains no spaces, with Volume/Area > %1m.|" + aMin.ToString(), 
                            "AimGbxmlValidator.CheckElementCountLimits(ElementId: " + aimModel.AimCampus.Id + ")", DateTime.Now));
                        result = false;
                    }
                }

            }
            catch (System.Exception e)
            {
                // The exception becomes a debugError warning, but result keeps its earlier value,
                // so an exception alone does not make Validate return false.
                warningList.Add(new AimWarning(AimWarning.WarningLevel.debugError, e.Message, "AimGbxmlValidator.CheckElementCountLimits()", DateTime.Now));
            }
            return result;
        }
        /// <summary>
        /// method to check if model has minimum conditioned spaces as per requirement
        /// </summary>
        /// <param name="aimModel"></param>
        /// <param name="minCondSpacesRequired"></param>
        /// <returns></returns>
        private bool HasMinConditionedSpaces(AnalyticalInformationModel aimModel, int minCondSpacesRequired)
        {
            int countCondSpaces = 0;
            foreach (AimBuilding aimBuilding in aimModel.GetAllAimBuildings())
            {
                foreach (AimSpace aimSpace in aimBuilding.AimSpaceList)
                {
                    // A space with no ConditionType counts as conditioned; only an explicit
                    // Unconditioned value is excluded.
                    if (aimSpace.ConditionType == null)
                    {
                        countCondSpaces++;
                    }
                    else if (aimSpace.ConditionType != AimEnumerations.ConditionTypeEnum.Unconditioned)
                    {
                        countCondSpaces++;
                    }

                    // The search stops as soon as the count reaches the requirement, so with a
                    // minimum of 1 the first conditioned space ends it. The test runs only inside
                    // the loop, so a model with no spaces returns false even for a minimum of 0.
                    if (countCondSpaces >= minCondSpacesRequired)
                        return true;
                }
            }

            return false;
        }

        private bool HasAtleastOneSpaceWithMinAvgHeight(AnalyticalInformationModel aimModel, double minAvgHt)
        {
            foreach (AimBuilding aimBuilding in aimModel.GetAllAimBuildings())
            {
                foreach (AimSpace aimSpace in aimBuilding.AimSpaceList)
                {
                    // Missing volume and area are filled in on the spaces before use, so this
                    // check can change the model; the reads below expect these calls to have set
                    // the values.
                    if (aimSpace.AimVolume == null)
                    {
                        aimSpace.RequestOrCalculateVolume(aimModel);
                    }
                    if (aimSpace.AimArea == null)
                    {
                        aimSpace.RequestOrCalculateArea(aimModel);
                    }

                    // A space with zero volume or zero area is skipped, which keeps the division
                    // below from dividing by zero.
                    if (aimSpace.AimVolume.ElementValue != 0 && aimSpace.AimArea.ElementValue != 0)
                    {
                        // Average height must strictly exceed the threshold: volume 60 over area
                        // 20 gives 3, which passes a 2 m limit, while a ratio of exactly 2 does
                        // not.
                        if (aimSpace.AimVolume.ElementValue / aimSpace.AimArea.ElementValue > minAvgHt)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }

}
