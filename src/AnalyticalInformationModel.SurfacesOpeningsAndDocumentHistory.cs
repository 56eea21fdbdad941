using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Warning;

namespace Autodesk.AnalyticalInformationModel
{
    public partial class AnalyticalInformationModel:AimBaseObject  {

        /// <summary>
        /// Add a AimSurface to the AIM model
        /// </summary>
        /// <param name="aimSurface">the AimSurface object to add </param>
        public AimWarning AddSurface(AimSurface aimSurface)
        {
            // The null-conditional keeps this line from throwing on a null surface, so the call
            // still reaches the warning below. The journal entry is written in both cases, with no
            // ID in its text when the surface is null.
            AddAPIJournal("AddSurface", "GetSurfaceById(" + aimSurface?.Id + ")");

            // A null surface is reported as a projectError warning, not an exception. Success
            // returns null, so callers must treat any non-null result as failure.
            if (aimSurface == null)
            {
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.projectError, "AimSurface should not be null");
                return warning;
            }

            m_aimCampus.AimSurfaceList.Add(aimSurface);
            return null;
        }

        /// <summary>
        /// Create a new AimSurface and add it to the AIM model
        /// </summary>
        /// <param name="CADObjectId">the AimSurface CADObject ID</param>
        public int AddSurface(string  CADObjectId)
        {
            AimSurface aimSurface = new AimSurface(CADObjectId);

           
            AimCampus.AimSurfaceList.Add(aimSurface);
            
            // This runs only after the surface exists, so the entry can carry the new surface's Id
            // as its return value. It is not reached if construction throws.
            JournalMethodWithReturnParameter("AddSurface", aimSurface.Id, CADObjectId);
            return aimSurface.Id;

        }

        /// <summary>
        /// Set the AimSurface CADObjectId 
        /// </summary>
        /// <param name="CADObjectId">the AimSurface CADObject ID</param>
        public bool SetSurfaceCADObjectId( string  CADObjectId, int aimSurfaceID)
        {
            bool bSuccess = false;
            // GetSurfaceById throws on an unknown ID or a non-surface element. The catch turns
            // either case into a false result so nothing escapes to the caller.
            try
            {
                 AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
                if (aimSurface != null)
                {
                    aimSurface.CADObjectId = CADObjectId;
                    bSuccess = true;
                }


            }
            catch (System.Exception)
            {
                bSuccess = false;
            }

            // This runs on every path, after the outcome is known, so the entry records whether
            // the CAD object ID was actually changed.
            JournalMethodWithReturnParameter("SetSurfaceCADObjectId", bSuccess, CADObjectId, aimSurfaceID);
            return bSuccess;

        }

        //get element by aimSurfaceID
        public AimSurface GetSurfaceById(int aimSurfaceID)
        {
            AimBaseObject ele = GetElementByElementId(aimSurfaceID);
            if (ele == null)
            {
                throw new AimInvalidValueException("Wrong aimSurfaceID");
            }
            // The match is on the runtime type's simple name, so only an exact AimSurface passes
            // and a subclass instance raises AimInvalidTypeException. This lookup never returns
            // null: an unknown ID or a wrong type always throws.
            if (!ele.GetType().Name.Equals("AimSurface"))
            {
                throw new AimInvalidTypeException("ElementType is not AimSurface ");
            }
            AddAPIComments("GetSurfaceById", "AimSurface[id:" + ele.Id + "]");
            return (AimSurface)ele;
        }

       



        /// <summary>
        /// Get all AimSurface in the AIM Campus
        /// </summary>
        /// <returns> the collection of AimSurfaces </returns>
        public AimObjectCollection<AimSurface> GetAllAimSurfaces()
        {

            
            return m_aimCampus.AimSurfaceList;
        }

        /// <summary>
        /// Get all AimSurface ID in the AIM Campus
        /// </summary>
        /// <returns> the List of AimSurfaces id </returns>
        public List<int>  GetAllAimSurfaceID()
        {
            
            // The list is empty when the campus has no surfaces; IDs follow the collection's
            // enumeration order.
            List<int> listSurfaceID = new List<int>();
            AimObjectCollection<AimSurface> colSurfaces = m_aimCampus.AimSurfaceList;
            foreach (AimSurface aimSurface in colSurfaces)
            {
                listSurfaceID.Add(aimSurface.Id);
                
            }

            AddAPIComments("GetAllAimSurfaceID", listSurfaceID);
            return listSurfaceID;
        }

        /// <summary>
        /// Set AimSurface Name.
        /// </summary>
        /// <param name="name">New name</param>
        /// <param name="aimSurfaceID">AimSurface ID</param>

        public void  SetSurfaceName( string   name , int aimSurfaceID)
        {
            // The journal call comes before the lookup, so a call with a bad surface ID still
            // reaches the journal before GetSurfaceById throws. The setters below keep the same
            // order.
            AddAPIJournal("SetSurfaceName", name, aimSurfaceID);

            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.Name = name;
               
        }

        /// <summary>
        /// Set AimSurface Description
        /// </summary>
        /// <param name="description">New description</param>
        /// <param name="aimSurfaceID">AimSurface ID</param>
  

        public  void SetSurfaceDescription (string description , int aimSurfaceID)
        {
            AddAPIJournal("SetSurfaceDescription", description, aimSurfaceID);
            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.Description = description;
                 
        }

        /// <summary>
        /// Set the AimType for the AIM Surface .
        /// </summary>
        /// <param name="aimSurfaceType"> the AimSurfaceType of the surface</param>
        /// <param name="aimSurfaceID">AimSurface ID</param>
        public void   SetSurfaceType(AimEnumerations.AimSurfaceTypeEnum aimSurfaceType , int aimSurfaceID)
        {
            AddAPIJournal("SetSurfaceType", aimSurfaceType, aimSurfaceID);
            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimSurfaceType = aimSurfaceType;
               
        }

        /// <summary>
        /// Returns the surface's type. An unknown ID or a non-surface element throws instead of
        /// returning a default.
        /// </summary>
        public AimEnumerations.AimSurfaceTypeEnum GetSurfaceType(   int aimSurfaceID)
        {
            AimEnumerations.AimSurfaceTypeEnum elementTypeEnum = GetSurfaceById(aimSurfaceID).AimSurfaceType;
            AddAPIComments("GetSurfaceType", elementTypeEnum);
            return elementTypeEnum ;
        }

        /// <summary>
        /// Set the AimConstruction of the AimSurface
        /// </summary>
        /// <param name="aimConstructionID"> AimConstructionID</param>
        /// <param name="aimSurfaceID"> SurfaceID</param>
        public void SetSurfaceConstructionID( int aimConstructionID , int aimSurfaceID)
        {
            AddAPIJournal("SetSurfaceConstructionID", aimConstructionID, aimSurfaceID);

            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            // Only the text of the ID is stored, so 42 becomes "42". No construction is looked up
            // here, so the ID is not checked against the model.
            aimSurface.AimConstructionIdRef = aimConstructionID.ToString();
               
        }

        /// <summary>
        /// Set the AimScheduleShadeId of the AimSurface
        /// </summary>   
        /// <param name="aimScheduleShadeId"> the schedule shade ID</param>
        /// <param name="aimSurfaceID"> SurfaceID</param>
        public  void SetSurfaceScheduleShadeId( int aimScheduleShadeId , int aimSurfaceID)
        {
            AddAPIJournal("SetSurfaceScheduleShadeId", aimScheduleShadeId, aimSurfaceID);

            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            // As with the construction reference, the shade ID is stored as text and not looked
            // up.
            aimSurface.ScheduleShadeIdRef = aimScheduleShadeId.ToString();
               
        }


        /// <summary>
        /// Set the AimSurface Exposed to Sun.
        /// </summary>
        /// <param name="isExposedToSun"> If the AimSurface has been Exposed to Sun</param>
        /// <param name="aimSurfaceID"> SurfaceID</param>
      
        public void SetSurfaceExposedToSun(bool isExposedToSun , int aimSurfaceID)
        {
            AddAPIJournal("SetSurfaceExposedToSun", isExposedToSun, aimSurfaceID);

            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.ExposedToSun = isExposedToSun;
                
        }

        /// <summary>
        /// Add the AimAdjacentSpaceID for the AimSurface
        /// </summary>
        /// <param name="spaceID"> SpaceLocationID for this surface</param>
        /// <param name="aimSurfaceID"> SurfaceID</param>
        public void AddAdjacentSpace( int spaceID , int aimSurfaceID)
        {
            AddAPIJournal("AddAdjacentSpace", spaceID, aimSurfaceID);

            // Each call appends a new entry, and nothing here checks whether the surface already
            // lists this space, so repeating a call adds another entry. The entry is built before
            // the lookup, so a bad surface ID throws and nothing is attached.
            AimAdjacentSpaceId aimAdjacentSpaceID = new AimAdjacentSpaceId();
            aimAdjacentSpaceID.SpaceIdRef = spaceID.ToString();

            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimAdjacentSpaceIdList.Add(aimAdjacentSpaceID);
               
        }

        /// <summary>
        /// Add the AimAdjacentSpaceID for the AimSurface
        /// </summary>
        /// <param name="spaceID"> SpaceLocationID for this surface</param>
        /// <param name="surfaceType"> Surface type for this adjacency</param>
        /// <param name="aimSurfaceID"> SurfaceID</param>
        public void AddAdjacentSpace(int spaceID , AimEnumerations.AimSurfaceTypeEnum surfaceType, int aimSurfaceID)
        {

            AddAPIJournal("AddAdjacentSpace", spaceID, surfaceType, aimSurfaceID);

            AimAdjacentSpaceId aimAdjacentSpaceID = new AimAdjacentSpaceId();
            aimAdjacentSpaceID.SpaceIdRef = spaceID.ToString();
            // Unlike the two-argument overload, this also records the surface type for this
            // adjacency on the entry.
            aimAdjacentSpaceID.SurfaceType = surfaceType;


            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimAdjacentSpaceIdList.Add(aimAdjacentSpaceID);   
        }



        /// <summary>
        /// Add a new AimOpening to the AimSurface
        /// </summary>
        /// <param name="aimSurfaceId">AimSurface Id</param>
        public int AddOpening(int aimSurfaceId)
        {
            // The opening is created before the surface lookup. If the surface ID is bad,
            // GetSurfaceById throws, so the opening is never attached and no journal entry is
            // written.
            AimOpening aimOpening = new AimOpening();
            GetSurfaceById(aimSurfaceId).AimOpeningList.Add(aimOpening);
            
            JournalMethodWithReturnParameter("AddOpening", aimOpening.Id, aimSurfaceId);
            return aimOpening.Id;
        }

        /// <summary>
        /// Creates an opening carrying the given CAD object ID, attaches it to the surface and
        /// returns the new opening's Id.
        /// </summary>
        public int AddOpening(string  CADObjectId, int aimSurfaceId)
        {      
            AimOpening aimOpening = new AimOpening(CADObjectId);
            GetSurfaceById(aimSurfaceId).AimOpeningList.Add(aimOpening);
            JournalMethodWithReturnParameter("AddOpening", aimOpening.Id, CADObjectId, aimSurfaceId);
            return aimOpening.Id;
        }

        /// <summary>
        /// Attaches an existing opening, found by ID, to a surface. Returns true only when the
        /// opening was not already on that surface; a bad opening or surface ID throws.
        /// </summary>
        public bool AddOpening(int aimOpeningId, int aimSurfaceId)
        {          
            AddAPIJournal("AddOpening", aimOpeningId, aimSurfaceId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            if (aimOpening == null) return false;
            AimSurface aimSurface = GetSurfaceById(aimSurfaceId);
            // Only this surface's list is checked, so the same opening can still be attached to
            // other surfaces. On this surface a repeat call returns false and changes nothing.
            if (aimSurface.AimOpeningList.Contains(aimOpening) == false)
            {
                aimSurface.AimOpeningList.Add(aimOpening);
                return true;
            }
              return false;
        }
        /// <summary>
        /// Attaches an opening object the caller already holds to the surface with the given ID.
        /// </summary>
        public void AddOpening(AimOpening aimOpening, int aimSurfaceId)
        {
            AddAPIJournal("AddOpening", aimOpening, aimSurfaceId);

            // A null opening is ignored without any error, although the journal call above has
            // already run. Unlike the ID overload, there is no Contains check before adding.
            if (aimOpening != null)
            {
               
                GetSurfaceById(aimSurfaceId).AimOpeningList.Add(aimOpening);
               
            }
        }

      

        /// <summary>
        /// Get a AimOpening by its Id
        /// </summary>
        /// <param name="aimOpeningId">the AimOpening Id </param>
      
        public AimOpening GetOpeningById( int aimOpeningId)
        {
            // This getter journals with AddAPIJournal before the lookup. The other getters log
            // with AddAPIComments, and only after a successful match.
            AddAPIJournal("GetOpeningById", aimOpeningId);

            AimBaseObject ele = GetElementByElementId(aimOpeningId);
            if (ele == null)
            {
                throw new AimInvalidValueException("Wrong aimOpeningId");
            }
            if (!ele.GetType().Name.Equals("AimOpening"))
            {
                throw new AimInvalidTypeException("ElementType is not AimOpening ");
            }
            return (AimOpening)ele;
        }


        /// <summary>
        /// Set the Opening Name .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="openingName">Opening Name</param>

        public void SetOpeningName(string openingName, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningName", openingName, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.Name = openingName;
        }

        /// <summary>
        /// Set theOpenning's sescription.
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="openingDescription">Opening Description</param>
        public void SetOpeningDescription(string  openingDescription, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningDescription", openingDescription, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.Description = openingDescription;
        }

        /// <summary>
        /// Set the Opening's window type ID .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="windowTypeId"> the AimWindowType ID</param>
        public void SetOpeningWindowType(int windowTypeId, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningWindowType", windowTypeId, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // The window type ID is stored as text without a lookup, so it is not checked against
            // the model.
            aimOpening.AimWindowTypeIdRef = windowTypeId.ToString();
        }

        /// <summary>
        /// Stores the construction ID on the opening as text, so 12 becomes "12". The ID is not
        /// looked up.
        /// </summary>
        public void SetOpeningConstructionID(int constructionID,  int aimOpeningId)
        {
            AddAPIJournal("SetOpeningConstructionID", constructionID, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.AimConstructionIdRef = constructionID.ToString();

        }

        /// <summary>
        /// add AimShadeControl for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimShadeControl</returns>
        /// 
        public int AddOpeningShadeControl(int aimOpeningId)
        {
            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            AimShadeControl aimShadeControl = new AimShadeControl();
            // Any shade control the opening already had is replaced, not merged. The returned Id
            // belongs to the new object.
            aimOpening.AimShadeControl = aimShadeControl;
            JournalMethodWithReturnParameter("AddOpeningShadeControl", aimShadeControl.Id, aimOpeningId);
            return aimShadeControl.Id;
        }

        /// <summary>
        /// set AimOpeningU_value for the AimOpening .
        /// </summary>
        /// <param name="u_value"> U_value</param>
        /// <param name="aimOpeningId"> AimOpening Id</param>
      
        public void SetOpeningU_value(double u_value, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningU_value", u_value, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // The value wrapper is created on first use only. Later calls overwrite ElementValue
            // on the same object instead of replacing it.
            if (aimOpening.AimU_value == null)
            {
                aimOpening.AimU_value = new AimU_value();
            }
            aimOpening.AimU_value.ElementValue = u_value;

        }

        /// <summary>
        /// set AimOpeningShadingCoeff  for the AimOpening .
        /// </summary>
        /// <param name="shadingCoeff"> shading coefficient</param>
        /// <param name="aimOpeningId"> AimOpening Id</param>
       
        public void SetOpeningShadingCoeff(double shadingCoeff, int aimOpeningId)
        {

            AddAPIJournal("SetOpeningShadingCoeff", shadingCoeff, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // Same lazy creation as the U-value setter: the wrapper is built once, then its value
            // is overwritten in place.
            if (aimOpening.AimShadingCoeff == null)
            {
                aimOpening.AimShadingCoeff = new AimShadingCoeff();
            }
            aimOpening.AimShadingCoeff.ElementValue = shadingCoeff;

        }

        /// <summary>
        /// add AimOpeningSolarHeatGainCoeff  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimSolarHeatGainCoeff</returns>
        public int AddOpeningSolarHeatGainCoeff(double solarIncidentAngle, double coeffValue, int aimOpeningId)
        {
            // Each call appends another coefficient, so an opening can hold several, such as one
            // per incident angle. No check for a repeated angle is made. The object is built
            // before the opening lookup, so a bad opening ID leaves it unattached and unjournaled.
            AimSolarHeatGainCoeff aimSolarHeatGainCoeff = new AimSolarHeatGainCoeff();
            aimSolarHeatGainCoeff.SolarIncidentAngle = solarIncidentAngle;
            aimSolarHeatGainCoeff.ElementValue = coeffValue;
            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.AimSolarHeatGainCoeffList.Add(aimSolarHeatGainCoeff);
            JournalMethodWithReturnParameter("AddOpeningSolarHeatGainCoeff", aimSolarHeatGainCoeff.Id, solarIncidentAngle, coeffValue, aimOpeningId);
            return aimSolarHeatGainCoeff.Id;
        }

        /// <summary>
        /// add AimOpeningTransmittance  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimTransmittance</returns>  
        public int AddOpeningTransmittance(double transmittanceValue, int aimOpeningId)
        {
            // Like the other optical values here, this appends to a list instead of setting one
            // value, and each call yields a new Id.
            AimTransmittance aimTransmittance = new AimTransmittance();
            aimTransmittance.ElementValue = transmittanceValue;
            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.AimTransmittanceList.Add(aimTransmittance);
            JournalMethodWithReturnParameter("AddOpeningTransmittance", aimTransmittance.Id, transmittanceValue, aimOpeningId);
            return aimTransmittance.Id;
        }

        /// <summary>
        /// add AimOpeningReflectance  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimReflectance</returns>  
        public int AddOpeningReflectance(double reflectanceValue, int aimOpeningId)
        {
            AimReflectance aimReflectance = new AimReflectance();
            aimReflectance.ElementValue = reflectanceValue;
            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            aimOpening.AimReflectanceList.Add(aimReflectance);
            JournalMethodWithReturnParameter("AddOpeningReflectance", aimReflectance.Id, reflectanceValue, aimOpeningId);
            return aimReflectance.Id;
        }
      
        /// <summary>
        /// set AimOpeningGlazeConductivity  for the AimOpening .
        /// </summary>
        /// <param name="glazeConductivity"> glaze conductivity</param>
        /// <param name="aimOpeningId"> AimOpening Id</param>
 
        public void SetOpeningGlazeConductivity(double glazeConductivity, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningGlazeConductivity", glazeConductivity, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            if (aimOpening.AimGlazeConductivity == null)
            {
                aimOpening.AimGlazeConductivity = new AimGlazeConductivity();
            }
            aimOpening.AimGlazeConductivity.ElementValue = glazeConductivity;

        }

        /// <summary>
        /// add AimOpeningEmittance  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimEmittance</returns>
        public int AddOpeningEmittance(double aimEmittanceValue, int aimOpeningId)
        {
                AimEmittance aimEmittance = new AimEmittance();
                aimEmittance.ElementValue = aimEmittanceValue;
                AimOpening aimOpening = GetOpeningById(aimOpeningId);
                aimOpening.AimEmittanceList.Add(aimEmittance);
                JournalMethodWithReturnParameter("AddOpeningEmittance", aimEmittance.Id, aimEmittanceValue, aimOpeningId);
                return aimEmittance.Id;
        }

        /// <summary>
        /// add AimOpeningSetback  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimSetBack</returns>
        public int AddOpeningSetBack(int aimOpeningId)
        {
            // Checks the opening ID before the setback is created, so a bad ID throws with no
            // setback built. The opening is fetched again when the setback is assigned, and any
            // previous setback is replaced.
            GetOpeningById(aimOpeningId);
            AimSetback aimSetback = new AimSetback();
            GetOpeningById(aimOpeningId).AimSetback = aimSetback;
            JournalMethodWithReturnParameter("AddOpeningSetBack", aimSetback.Id, aimOpeningId);
            return aimSetback.Id;
        }

        /// <summary>
        /// set NaturalVentHiTemp for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="naturalVentHiTemp"> the NaturalVentHiTemp</param>
        public void SetOpeningNaturalVentHiTemp( double naturalVentHiTemp, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningNaturalVentHiTemp", naturalVentHiTemp, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // Same lazy creation: the wrapper is built on the first call and reused afterwards.
            if (aimOpening.AimNaturalVentHiTemp == null)
                aimOpening.AimNaturalVentHiTemp = new AimNaturalVentHiTemp();
            aimOpening.AimNaturalVentHiTemp.ElementValue = naturalVentHiTemp;

        }

        /// <summary>
        /// set NaturalVentLoTemp for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="naturalVentLoTemp"> the NaturalVentLoTemp</param>

        public void SetOpeningNaturalVentLoTemp(double naturalVentLoTemp, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningNaturalVentLoTemp", naturalVentLoTemp, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            if (aimOpening.AimNaturalVentLoTemp == null)
                aimOpening.AimNaturalVentLoTemp = new AimNaturalVentLoTemp();
            aimOpening.AimNaturalVentLoTemp.ElementValue = naturalVentLoTemp;

        }

        /// <summary>
        /// set NaturalVentOccDep for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="naturalVentOccDep"> the NaturalVentOccDep</param>
        public void SetOpeningNaturalVentOccDep(bool naturalVentOccDep, int aimOpeningId)
        {

            AddAPIJournal("SetOpeningNaturalVentOccDep", naturalVentOccDep, aimOpeningId);

            GetOpeningById(aimOpeningId).NaturalVentOccDep = naturalVentOccDep;


        }

   
        /// <summary>
        /// add AimRectangularGeometry  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns> AimRectangularGeometry</returns>
        public int AddOpeningRectangularGeometry(int aimOpeningId)
        {
            // Checks the opening ID before the geometry is created, so a bad ID throws with no
            // geometry built. Any previous rectangular geometry is replaced.
            GetOpeningById(aimOpeningId);
            AimRectangularGeometry aimRectangularGeometry = new AimRectangularGeometry();
            GetOpeningById(aimOpeningId).AimRectangularGeometry = aimRectangularGeometry;
            JournalMethodWithReturnParameter("AddOpeningRectangularGeometry", aimRectangularGeometry.Id, aimOpeningId);
            return aimRectangularGeometry.Id;
        }

        /// <summary>
        /// Points the opening at a rectangular geometry that already exists, instead of creating a
        /// new one.
        /// </summary>
        public void SetOpeningRectangularGeometry(int aimRectangularGeometryID, int aimOpeningId)
        {

            AddAPIJournal("SetOpeningRectangularGeometry", aimRectangularGeometryID, aimOpeningId);

            // C# evaluates the opening lookup before the right-hand geometry lookup, so a bad
            // opening ID throws first. When both IDs resolve, the opening's rectangular geometry
            // is replaced by the object GetRectangularGeometryById returns.
            GetOpeningById(aimOpeningId).AimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);

        }
        /// <summary>
        /// add AimPlanarGeometry  for the AimOpening .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <returns>AimPlanarGeometry</returns>
        public int AddOpeningPlanarGeometry(int aimOpeningId)
        {     
            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            AimPlanarGeometry aimPlanarGeometry = new AimPlanarGeometry();
            // Replaces any planar geometry the opening already had; the returned Id belongs to the
            // new object.
            aimOpening.AimPlanarGeometry = aimPlanarGeometry;
            JournalMethodWithReturnParameter("AddOpeningPlanarGeometry", aimPlanarGeometry.Id, aimOpeningId);
            return aimPlanarGeometry.Id;
        }

        /// <summary>
        /// Points the opening at a planar geometry that already exists, instead of creating a new
        /// one.
        /// </summary>
        public void SetOpeningPlanarGeometry(int aimPlanarGeometryId, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningPlanarGeometry", aimPlanarGeometryId, aimOpeningId);

            // As with the rectangular case, the opening ID is checked before the planar geometry
            // ID, and any previous planar geometry is replaced.
            GetOpeningById(aimOpeningId).AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);

        }


        /// <summary>
        /// Sets ypes for the AimOpeningType .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="openingType"> the AimOpeningTypeEnum type</param>
        /// <param name="interiorShadeType"> the ShadeOperationEnum type</param>
        /// <param name="exteriorShadeType"> the ShadeOperationEnum type</param>

        public void SetOpeningType(AimEnumerations.AimOpeningTypeEnum openingType, AimEnumerations.ShadeOperationEnum interiorShadeType, AimEnumerations.ShadeOperationEnum exteriorShadeType, int aimOpeningId)
        {
            AddAPIJournal("SetOpeningType", openingType, interiorShadeType, exteriorShadeType, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // All three values are set together. The two-argument overload below changes only the
            // opening type and leaves both shade types as they were.
            aimOpening.AimOpeningType = openingType;
            aimOpening.InteriorShadeType = interiorShadeType;
            aimOpening.ExteriorShadeType = exteriorShadeType;
        }
        /// <summary>
        /// Sets ypes for the AimOpeningType .
        /// </summary>
        /// <param name="aimOpeningId"> AimOpening Id</param>
        /// <param name="openingType"> the AimOpeningTypeEnum type</param>
        public void SetOpeningType(AimEnumerations.AimOpeningTypeEnum openingType , int aimOpeningId)
        {
            AddAPIJournal("SetOpeningType", openingType, aimOpeningId);

            AimOpening aimOpening = GetOpeningById(aimOpeningId);
            // Both shade types keep whatever values they had before.
            aimOpening.AimOpeningType = openingType;
        }

        /// <summary>
        /// add AimDocumentHistoryPersonInfo  for the AimDocumentHistory .
        /// </summary>
        /// <param name="firstName"> the first Name</param>
        /// <param name="lastName"> the last Name</param>
        public int AddDocumentHistoryPersonInfo(string  firstName,  string  lastName)
        {
            // The document history is created on first use by whichever of these methods runs
            // first, so callers need no separate setup step.
            if (m_AimDocumentHistory == null)
            {
                m_AimDocumentHistory = new AimDocumentHistory();
            }
            // Each call adds a new person, even with names already present. The returned Id is
            // what the SetPersonInfo setters and the history records take.
            AimPersonInfo personInfo = new AimPersonInfo(firstName, lastName);
            m_AimDocumentHistory.PersonInfo.Add(personInfo);
            JournalMethodWithReturnParameter("AddDocumentHistoryPersonInfo", personInfo.Id, firstName, lastName);
            return personInfo.Id;
        }

        /// <summary>
        /// Get  AimPersonInfo By ID
        /// </summary>
        /// <param name="personId"> AimPersonInfo ID</param> 
        /// <returns> AimPersonInfo</returns>
        public AimPersonInfo GetPersonInfoByID(int personId)
        {
            AimBaseObject ele = GetElementByElementId(personId);
            if (ele == null)
            {
                throw new AimInvalidValueException("Wrong aimPersonInfoID");
            }
            if (!ele.GetType().Name.Equals("AimPersonInfo"))
            {
                throw new AimInvalidTypeException("ElementType is not AimPersonInfo ");
            }
            AddAPIComments("GetPersonInfoByID", "AimPersonInfo[id:" + ele.Id + "]");
            return (AimPersonInfo)ele;

        }

   


        /// <summary>
        /// set AimCreatedBy for the AimDocumentHistory .
        /// </summary>
        /// <param name="personId"> the person ID </param>
        /// <param name="programId"> the program  ID</param>
        public void SetDocumentHistoryCreatedBy(int personId, int programId)
        {
            // The history object is created before the person and program lookups, so it exists
            // afterwards even if either lookup throws. CreatedBy is replaced only when both
            // lookups succeed.
            if (m_AimDocumentHistory == null)
            {
                m_AimDocumentHistory = new AimDocumentHistory();
            }
 
            AimPersonInfo personInfo = GetPersonInfoByID(personId);
            AimProgramInfo programInfo = GetProgramInfoByID(programId);   
            // One UTC timestamp is taken and used in both the record and the journal entry, so the
            // two carry the same value.
            DateTime changeDateTime = System.DateTime.UtcNow;

            // The references are stored as the text of the looked-up objects' Ids; for example,
            // person 5 and program 9 become "5" and "9".
            AimCreatedBy createdBy = new AimCreatedBy(personInfo.Id.ToString(), programInfo.Id.ToString(), changeDateTime);


            // This replaces any earlier creator record. There is a single CreatedBy, while
            // ModifiedBy keeps a list.
            m_AimDocumentHistory.CreatedBy = createdBy;



            // This runs last, so a call whose lookups throw leaves no journal entry, unlike the
            // setters that journal first.
            AddAPIJournal("SetDocumentHistoryCreatedBy", personId, programId, changeDateTime);

        }

        /// <summary>
        /// Same as the two-ID overload, except that the CAD model ID is also kept on the record and
        /// in the journal entry.
        /// </summary>
        public void SetDocumentHistoryCreatedBy(int personId, int programId, string CADModelID)
        {
            if (m_AimDocumentHistory == null)
            {
                m_AimDocumentHistory = new AimDocumentHistory();
            }

            AimPersonInfo personInfo = GetPersonInfoByID(personId);
            AimProgramInfo programInfo = GetProgramInfoByID(programId);

            DateTime changeDateTime = System.DateTime.UtcNow;

            AimCreatedBy createdBy = new AimCreatedBy(personInfo.Id.ToString(), programInfo.Id.ToString(), changeDateTime);
            createdBy.CADModelId = CADModelID;

            m_AimDocumentHistory.CreatedBy = createdBy;

            AddAPIJournal("SetDocumentHistoryCreatedBy", personId, programId, changeDateTime, CADModelID);

        }

        /// <summary>
        /// add AimModifiedBy for the AimDocumentHistory .
        /// </summary>
        /// <param name="personId"> the person ID </param>
        /// <param name="programId"> the program  ID</param>
        public void AddDocumentHistoryModifiedBy(int personId, int programId)
        {
            if (m_AimDocumentHistory == null)
            {
                m_AimDocumentHistory = new AimDocumentHistory();
            }
            AimPersonInfo personInfo = GetPersonInfoByID(personId);
            AimProgramInfo programInfo = GetProgramInfoByID(programId);
            DateTime changeDateTime = System.DateTime.UtcNow;
            

            AimModifiedBy modifiedBy = new AimModifiedBy(personInfo.Id.ToString(), programInfo.Id.ToString(), changeDateTime);

             // Appends, so each call adds one more modification record with its own UTC time, and
             // earlier records are kept.
             m_AimDocumentHistory.ModifiedBy.Add(modifiedBy);

            AddAPIJournal("AddDocumentHistoryModifiedBy", personId, programId, changeDateTime);

        }

        /// <summary>
        /// add AimProgramInfo for the AimDocumentHistory .
        /// </summary>
        
        public int AddProgramInfoForDocumentHistory()
        {
            if (m_AimDocumentHistory == null)
            {
                m_AimDocumentHistory = new AimDocumentHistory();
            }

            AimProgramInfo aimProgramInfo = new AimProgramInfo();

         
            // The returned Id is what the ProgramInfo setters and AddProgramInfoProjectEntity use
            // to find this object.
            m_AimDocumentHistory.ProgramInfo.Add(aimProgramInfo);

            JournalMethodWithReturnParameter("AddProgramInfoForDocumentHistory", aimProgramInfo.Id);
            return aimProgramInfo.Id;
        }

        /// <summary>
        /// Get  AimProgramInfo By ID
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <returns> AimProgramInfo</returns>
        public AimProgramInfo GetProgramInfoByID(int aimProgramInfoID)
        {
            AimBaseObject ele = GetElementByElementId(aimProgramInfoID);
            if (ele == null)
            {
                throw new AimInvalidValueException("Wrong aimProgramInfoID");
            }
            if (!ele.GetType().Name.Equals("AimProgramInfo"))
            {
                throw new AimInvalidTypeException("ElementType is not AimProgramInfo ");
            }
            AddAPIComments("GetProgramInfoByID", "AimProgramInfo[id:" + ele.Id + "]");
            return (AimProgramInfo)ele;

        }

        /// <summary>
        /// Set AimProgramInfoId for AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="id"> the id for the AimProgramInfo</param>    
        public void SetIdForProgramInfo(string  id, int aimProgramInfoID)
        {
            AddAPIJournal("SetIdForProgramInfo", id, aimProgramInfoID);

            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.ProgramInfoID = id;
        }

        /// <summary>
        /// Set AimCompanyName for AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="companyName"> the company Name for the AimProgramInfo</param> 
        public void SetCompanyNameForProgramInfo(string  companyName, int aimProgramInfoID)
        {

            AddAPIJournal("SetCompanyNameForProgramInfo", companyName, aimProgramInfoID);

            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.CompanyName = companyName;
        }

        /// <summary>
        /// Set AimProductName for AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="productName"> the product Name for the AimProgramInfo</param> 
        public void   SetProductNameForProgramInfo(string productName, int aimProgramInfoID)
        {
            AddAPIJournal("SetProductNameForProgramInfo", productName, aimProgramInfoID);

            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.ProductName = productName;
        }

        /// <summary>
        /// Set AimVersion for AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="version"> the version for the AimProgramInfo</param> 

        public  void SetVersionForProgramInfo(string version, int aimProgramInfoID)
        {
            AddAPIJournal("SetVersionForProgramInfo", version, aimProgramInfoID);
            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.Version = version;
        }

        /// <summary>
        /// Set AimPlatform for AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="platform"> the platform for the AimProgramInfo</param> 
        public  void SetPlatformForProgramInfo(string platform, int aimProgramInfoID)
        {
            AddAPIJournal("SetPlatformForProgramInfo", platform, aimProgramInfoID);

            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.Platform = platform;
        }

        /// <summary>
        /// add AimProjectEntity for the AimProgramInfo .
        /// </summary>
        /// <param name="aimProgramInfoID"> AimProgramInfo ID</param> 
        /// <param name="uri"> the uri for the AimProgramInfo ProjectEntity</param>  
        /// <param name="guid"> the guid for the AimProgramInfo ProjectEntity</param>  
        /// <param name="type"> the type for the AimProgramInfo ProjectEntity</param>  
        public void AddProgramInfoProjectEntity(string   uri, string  guid, AimEnumerations.AimEntityTypeEnum type, int aimProgramInfoID)
        {
            AddAPIJournal("AddProgramInfoProjectEntity", uri, guid, type, aimProgramInfoID);

            // AimGUID takes the entity type before the guid text, the reverse of this method's
            // parameter order. The entity is built before the program lookup, so a bad program ID
            // throws and nothing is added.
            AimProjectEntity aimProjectEntity = new AimProjectEntity(new AimURI(uri), new AimGUID(type, guid));

            AimProgramInfo programInfo = GetProgramInfoByID(aimProgramInfoID);
            programInfo.ProjectEntityList.Add(aimProjectEntity);
        }

        /// <summary>
        /// Set Middle Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the Middle Name</param>
        public void SetPersonInfoMiddleName(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoMiddleName", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.MiddleName = value;
        }

        /// <summary>
        /// Set AimAddress1 Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimAddress1</param>
        public void SetPersonInfoAddress1(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoAddress1", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.Address1 = value;
        }

        /// <summary>
        /// Set AimAddress2 Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimAddress2</param>
        public void SetPersonInfoAddress2(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoAddress2", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.Address2 = value;
        }

        /// <summary>
        /// Set AimCity Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimCity</param>
        public void SetPersonInfoCity(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoCity", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.City = value;
        }

        /// <summary>
        /// Set AimState Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimState</param>
        public void SetPersonInfoState(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoState", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.State = value;
        }

        /// <summary>
        /// Set AimZipCode Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimZipCode</param>
        public void SetPersonInfoZipCode(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoZipCode", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.ZipCode = value;
        }

        /// <summary>
        /// Set AimCountry Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimCountry</param>
        public void SetPersonInfoCountry(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoCountry", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.Country = value;
        }

        /// <summary>
        /// Set AimPhoneNumber Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimPhoneNumber</param>
        public void SetPersonInfoPhoneNumber(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoPhoneNumber", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.PhoneNumber = value;
        }

        /// <summary>
        /// Set AimEmail1Address Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimEmail1Address</param>
        public void SetPersonInfoEmail1Address(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoEmail1Address", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.Email1Address = value;
        }

        /// <summary>
        /// Set AimCompanyName Name for the AimPersonInfo .
        /// </summary>
        /// <param name="aimPersonId"> the aimPersonId</param>
        /// <param name="value"> the actual value of the AimCompanyName</param>
        public void SetPersonInfoCompanyName(string value, int aimPersonId)
        {
            AddAPIJournal("SetPersonInfoCompanyName", value, aimPersonId);

            AimPersonInfo person = GetPersonInfoByID(aimPersonId);
            person.CompanyName = value;
        }

        /// <summary>
        /// add AimZoneHVACEquipment  to the AIM model.
        /// </summary>
        /// <returns> AimZoneHVACEquipment</returns>
        public int AddZoneHVACEquipment()
        {
            AimZoneHVACEquipment aimEquipment = new AimZoneHVACEquipment();
            // Equipment goes into the model's own list, not into the campus as surfaces do.
            m_aimZoneHVACEquipmentList.Add(aimEquipment);

            JournalMethodWithReturnParameter("AddZoneHVACEquipment", aimEquipment.Id);
            return aimEquipment.Id;
        }

        /// <summary>
        /// Get  AimZoneHVACEquipment By ID
        /// </summary>
        /// <param name="aimZoneHVACEquipmentId"> AimZoneHVACEquipment ID</param> 
        /// <returns> AimZoneHVACEquipment</returns>
        public AimZoneHVACEquipment GetZoneHVACEquipmentByID(int aimZoneHVACEquipmentId)
        {
            AimBaseObject ele = GetElementByElementId(aimZoneHVACEquipmentId);
            if (ele == null)
            {
                throw new AimInvalidValueException("Wrong aimZoneHVACEquipmentId");
            }
            // As with the other lookups, only an exact AimZoneHVACEquipment passes, and a failed
            // lookup throws instead of returning null.
            if (!ele.GetType().Name.Equals("AimZoneHVACEquipment"))
            {
                throw new AimInvalidTypeException("ElementType is not AimZoneHVACEquipment ");
            }
            AddAPIComments("GetZoneHVACEquipmentByID", "AimZoneHVACEquipment[id:" + ele.Id + "]");
            return (AimZoneHVACEquipment)ele;

        }

        /// <summary>
        /// Set AimZoneHVACEquipment. 
        /// </summary>
        /// <param name="name"> AimZoneHVACEquipment name </param>
        /// <param name="aimEquipmentId"> AimZoneHVACEquipment Id </param>
        public  void SetZoneHVACEquipmentName(string  name , int aimEquipmentId)
        {
            AddAPIJournal("SetZoneHVACEquipmentName", name, aimEquipmentId);

            AimZoneHVACEquipment aimZoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            aimZoneHVACEquipment.Name = name;
        }

        /// <summary>
        /// Get ZoneHVACEquipment name. 
        /// </summary>
        /// <param name="aimEquipmentId"> AimZoneHVACEquipment Id </param>
        public string  GetZoneHVACEquipmentName(int aimEquipmentId)
        {
            // This is logged before the lookup, so a bad ID is still logged as given.
            // GetZoneHVACEquipmentByID logs only after a match.
            AddAPIComments("GetZoneHVACEquipmentName", "ZoneHVACEquipment[id:" + aimEquipmentId + "]");

            AimZoneHVACEquipment aimZoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            return aimZoneHVACEquipment.Name ;
        }
    }
}
