/*
 * Holds the data of one building in the analytical model. This includes its type, IFC identifier,
 * street address and average floor count, plus child objects such as area, spaces, storeys,
 * lighting, infiltration, shell geometry, hot water flow and analysis parameters. Attributes on
 * the public properties name the XML attribute or element each value maps to. Several scalar
 * values are paired with an IsValid flag that the setters keep in step: assigning the value
 * recomputes the flag, and changing the flag clears the value. Clone builds an independent copy by
 * cloning every child object and list entry. FindMatchingBoundary searches the building's spaces
 * for a boundary whose polygon matches a given one.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// A model object derived from AimBaseObject whose constructors both rely on Init for their
    /// starting state.
    /// </summary>
    public class AimBuilding
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Init sets this to AutomotiveFacility, and it has no validity flag, so it always holds
        /// some enum value.
        /// </summary>
        protected AimEnumerations.AimBuildingTypeEnum m_AimBuildingType;

        /// <summary>
        /// True only when IfcGUID holds a non-empty string after Preserve has run. The IfcGUID and
        /// IsValidIfcGUID setters keep it in step.
        /// </summary>
        protected bool m_IsValidIfcGUID;

        protected String m_IfcGUID;

        /// <summary>
        /// True only when StreetAddress is non-empty after Preserve. It is kept in step the same
        /// way as the GUID flag.
        /// </summary>
        protected bool m_IsValidStreetAddress;

        protected String m_StreetAddress;

        protected AimArea m_AimArea;

        /// <summary>
        /// Init creates this empty and it is exposed through a getter only, so callers add and
        /// remove spaces on this same instance.
        /// </summary>
        protected AimObjectCollection<AimSpace> m_AimSpaceList;

        /// <summary>
        /// Set true by the AverageNumberOfFloors setter only for values above zero.
        /// </summary>
        protected bool m_IsValidAverageNumberOfFloors;

        protected double m_AverageNumberOfFloors;

        protected AimInfiltrationFlow m_AimInfiltrationFlow;
        
        protected AimShellGeometry m_AimShellGeometry;

        protected AimObjectCollection<AimLighting> m_Lighting;

        protected AimPeakDomesticHotWaterFlow m_AimPeakDomesticHotWaterFlow;

        /// <summary>
        /// Exposed both as a public field and through a property whose setter accepts null, which
        /// is why Clone checks it before iterating.
        /// </summary>
        public AimObjectCollection<AimBuildingStorey> m_AimBuildingStoreyList;
        /// <summary>
        /// Like the other lists, this is created in Init and cloned entry by entry.
        /// </summary>
        private AimObjectCollection<AimAnalysisParameter> m_analysisParameters;
        private String m_name = "";
        private String m_description = "";
        #endregion

        #region Constructors
        /// <summary>
        /// Both constructors finish by calling Init, so every list exists and every validity flag
        /// is false before any property is set.
        /// </summary>
        public AimBuilding()
        {
            Init();
        }

        /// <summary>
        /// Passes the CAD object id to the base class. Clone uses this constructor to carry the id
        /// over to the copy.
        /// </summary>
        public AimBuilding(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Resets the building to its empty state: strings blank with their flags false, complex
        /// children null, and each list a new empty collection. Name goes through its property
        /// while the rest are written as fields.
        /// </summary>
        protected override void Init()
        {
            Name = "";
            this.m_AimBuildingType = AimEnumerations.AimBuildingTypeEnum.AutomotiveFacility;
            this.m_IfcGUID = "";
            this.m_IsValidIfcGUID = false;
            this.m_StreetAddress = "";
            this.m_IsValidStreetAddress = false;
            this.m_AimArea = null;
            this.m_AimSpaceList = new AimObjectCollection<AimSpace>();
            this.m_AverageNumberOfFloors = 0.0f;
            this.m_IsValidAverageNumberOfFloors = false;
            this.m_AimInfiltrationFlow = null;
            this.m_AimShellGeometry = null;
            this.m_Lighting = new AimObjectCollection<AimLighting>();
            this.m_AimPeakDomesticHotWaterFlow = null;
            this.m_AimBuildingStoreyList = new AimObjectCollection<AimBuildingStorey>();
            m_analysisParameters = new AimObjectCollection<AimAnalysisParameter>();
        }

        /// <summary>
        /// Produces a deep copy. Scalars are copied, each non-null complex child is cloned, and
        /// each list entry is cloned into the copy's own collection, so edits to the copy do not
        /// reach this building's children. Flags are copied as fields rather than recomputed
        /// through the setters.
        /// </summary>
        public override Object Clone()
        {
            AimBuilding newAimBuilding = new AimBuilding(this.CADObjectId);
            //name attribute
            newAimBuilding.Name = this.Name;
            //description attribute
            newAimBuilding.Description = this.Description;
            //enum class attribute
            newAimBuilding.m_AimBuildingType = this.m_AimBuildingType;
            //string class attribute
            newAimBuilding.m_IfcGUID = this.m_IfcGUID;
            //bool class attribute
            newAimBuilding.m_IsValidIfcGUID = this.m_IsValidIfcGUID;
            //string class attribute
            newAimBuilding.m_StreetAddress = this.m_StreetAddress;
            //bool class attribute
            newAimBuilding.m_IsValidStreetAddress = this.m_IsValidStreetAddress;
            //complex class attribute
            newAimBuilding.m_AimArea = null;
            if ( this.m_AimArea != null )
            {
                newAimBuilding.m_AimArea = (AimArea) this.m_AimArea.Clone();
            }
            // The copy's lists were already created empty by Init inside its constructor, so
            // entries are appended rather than the list being replaced.
            foreach ( var o in this.m_AimSpaceList )
            {
                newAimBuilding.m_AimSpaceList.Add( (AimSpace) o.Clone() );
            }
            //double class attribute
            newAimBuilding.m_AverageNumberOfFloors = this.m_AverageNumberOfFloors;
            //bool class attribute
            newAimBuilding.m_IsValidAverageNumberOfFloors = this.m_IsValidAverageNumberOfFloors;
            //complex class attribute
            newAimBuilding.m_AimInfiltrationFlow = null;
            if ( this.m_AimInfiltrationFlow != null )
            {
                newAimBuilding.m_AimInfiltrationFlow = (AimInfiltrationFlow) this.m_AimInfiltrationFlow.Clone();
            }
            //complex class attribute
            newAimBuilding.m_AimShellGeometry = null;
            if ( this.m_AimShellGeometry != null )
            {
                newAimBuilding.m_AimShellGeometry = (AimShellGeometry) this.m_AimShellGeometry.Clone();
            }
            foreach ( var o in this.m_Lighting )
            {
                newAimBuilding.m_Lighting.Add( (AimLighting) o.Clone() );
            }
            //complex class attribute
            if ( this.m_AimPeakDomesticHotWaterFlow != null )
            {
                // The copy's field is already null from Init, so no explicit reset is needed
                // before this clone.
                newAimBuilding.m_AimPeakDomesticHotWaterFlow = (AimPeakDomesticHotWaterFlow) this.m_AimPeakDomesticHotWaterFlow.Clone();
            }
            // If this building's storey list was set to null, the copy keeps the empty list its
            // Init created instead of becoming null.
            if ( this.m_AimBuildingStoreyList != null )
            {
                foreach ( var o in this.m_AimBuildingStoreyList )
                {
                    newAimBuilding.m_AimBuildingStoreyList.Add( (AimBuildingStorey) o.Clone() );
                }
            }
            foreach ( var o in m_analysisParameters )
            {
                newAimBuilding.m_analysisParameters.Add( (AimAnalysisParameter) o.Clone() );
            }
            return newAimBuilding;
        }
        #endregion

        #region Accessors

        [AimXMLAttribute( "buildingType", false )]
        public AimEnumerations.AimBuildingTypeEnum AimBuildingType
        {
            get { return this.m_AimBuildingType; }
            set { this.m_AimBuildingType = value; }
        }

        [AimXMLAttribute( "ifcGUID" )]
        public String IfcGUID
        {
            get { return this.m_IfcGUID; }
            set
            {
                // Preserve runs before the emptiness test, so the flag describes the string that
                // is actually stored.
                value = WhitespaceUtils.Preserve( value );
                m_IsValidIfcGUID = !value.Equals( "" );
                this.m_IfcGUID = value;
            }
        }
        /// <summary>
        /// /      If this is set to false then IfcGUID is set to ""
        /// </summary>
        public bool IsValidIfcGUID
        {
            get { return this.m_IsValidIfcGUID; }
            set
            {
                // Acts only on a change of state, and either direction clears the GUID first.
                // Clearing through the IfcGUID setter forces the flag false, and the next line
                // then stores the requested flag. So turning the flag on leaves an empty GUID
                // marked valid, and setting the current value again leaves the GUID untouched.
                if ( value != this.m_IsValidIfcGUID )
                {
                    this.IfcGUID = "";
                    this.m_IsValidIfcGUID = value;
                }
            }
        }

        [AimXMLSimpleElement( "StreetAddress" )]
        public String StreetAddress
        {
            get { return this.m_StreetAddress; }
            set
            {
                // Same rule as IfcGUID: after Preserve, an empty address clears the flag and any
                // other text sets it.
                value = WhitespaceUtils.Preserve( value );
                m_IsValidStreetAddress = !value.Equals( "" );
                this.m_StreetAddress = value;
            }
        }

        /// <summary>
        /// /      If this is set to false then StreetAddress is set to ""
        /// </summary>
        public bool IsValidStreetAddress
        {
            get { return this.m_IsValidStreetAddress; }
            set
            {
                // As with IsValidIfcGUID, any change clears the address through its setter and
                // then stores the requested flag.
                if ( value != this.m_IsValidStreetAddress )
                {
                    this.StreetAddress = "";
                    this.m_IsValidStreetAddress = value;
                }
            }
        }

        [AimXMLComplexElement( "Area", false )]
        public AimArea AimArea
        {
            get { return this.m_AimArea; }
            set
            {
                // Both branches store the value unchanged, so this works as a plain assignment
                // that keeps the caller's instance, and null clears the area.
                if ( value == null )
                {
                    this.m_AimArea = null;
                }
                else
                {
                    this.m_AimArea = value;
                }
            }
        }

        [AimXMLComplexElementList( "Space", 1 )]
        public AimObjectCollection<AimSpace> AimSpaceList
        {
            // Returns the live collection with no setter, so the instance created in Init is kept
            // for the object's lifetime.
            get {  return m_AimSpaceList; }
        }

        public double AverageNumberOfFloors
        {
            get { return m_AverageNumberOfFloors; }
            set {
                // The flag is recomputed on every assignment. For example, 2.5 sets it true, while
                // 0.0 or -1.0 sets it false, yet the value itself is still stored.
                m_IsValidAverageNumberOfFloors = (value > 0.0f);
                this.m_AverageNumberOfFloors = value; 
            }
        }

        /// <summary>
        /// /      If this is set to false then AverageNumberOfFloors is set to 0.0f
        /// </summary>
        public bool IsValidAverageNumberOfFloors
        {
            get { return this.m_IsValidAverageNumberOfFloors; }
            set
            {
                // Any change first assigns 0.0 through the setter, which forces the flag false,
                // and then stores the requested flag. So turning it on yields 0.0 floors marked
                // valid.
                if ( value != this.m_IsValidAverageNumberOfFloors )
                {
                    this.AverageNumberOfFloors = 0.0f;
                    this.m_IsValidAverageNumberOfFloors = value;
                }
            }
        }

        [AimXMLComplexElement( "InfiltrationFlow" )]
        public AimInfiltrationFlow AimInfiltrationFlow
        {
            get { return this.m_AimInfiltrationFlow; }
            set
            {
                // Same plain assignment pattern as AimArea: null clears the infiltration child.
                if ( value == null )
                {
                    this.m_AimInfiltrationFlow = null;
                }
                else
                {
                    this.m_AimInfiltrationFlow = value;
                }
            }
        }

        [AimXMLComplexElement( "ShellGeometry" )]
        public AimShellGeometry AimShellGeometry
        {
            get { return this.m_AimShellGeometry; }
            set
            {
                if ( value == null )
                {
                    this.m_AimShellGeometry = null;
                }
                else
                {
                    this.m_AimShellGeometry = value;
                }
            }
        }

        [AimXMLComplexElementList( "Lighting", 0, -1)]
        public AimObjectCollection<AimLighting> Lighting
        {
            // Getter only; lighting entries are added to the collection created in Init.
            get { return this.m_Lighting; }
        }

        [AimXMLComplexElement( "PeakDomesticHotWaterFlow" )]
        public AimPeakDomesticHotWaterFlow AimPeakDomesticHotWaterFlow
        {
            get { return this.m_AimPeakDomesticHotWaterFlow; }
            set
            {
                if ( value == null )
                {
                    this.m_AimPeakDomesticHotWaterFlow = null;
                }
                else
                {
                    this.m_AimPeakDomesticHotWaterFlow = value;
                }
            }
        }

        [AimXMLComplexElementList( "BuildingStorey" )]
        public AimObjectCollection<AimBuildingStorey> AimBuildingStoreyList
        {
            get {  return this.m_AimBuildingStoreyList;}
            set {
                // Unlike the other lists, which have no setter, this one accepts and stores null,
                // so code reading the storey list must allow for it.
                if (value == null)
                {
                    m_AimBuildingStoreyList = null;
                }
                else {
                    m_AimBuildingStoreyList = value;
                }
            }
        }

        [AimXMLSimpleElement( "Name" )]
        public string Name
        {
            // Stored as given, with no whitespace handling and no validity flag, unlike IfcGUID
            // and StreetAddress.
            get { return m_name; }
            set { m_name = value; }
        }
        [AimXMLSimpleElement( "Description" )]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        #endregion
        [AimXMLComplexElementList( "AnalysisParameter" )]
        public AimObjectCollection<AimAnalysisParameter> AnalysisParameters
        {
            // Getter only; parameters are added to the collection created in Init.
            get {  return this.m_analysisParameters; }
        }

        /// <summary>
        /// Find a space boundary whose planar geometry matches the provided space's geometry.      
        /// 
        /// The method searches all spaces for b boundary that matches
        /// provided testBoundary.
        /// </summary>
        /// <param name="testSpace">The space which we want to find the matches.</param>
        /// <param name="testBoundary">The space boundary of testSpace we want to check.</param>
        /// <returns>Return the matching space boundary if found, else return null.</returns>
        public AimSpaceBoundary FindMatchingBoundary( AimSpace testSpace, AimSpaceBoundary testBoundary )
        {
            // Without planar geometry, or a polygon inside it, there is nothing to compare, so
            // null is returned before any space is visited.
            if ( testBoundary.AimPlanarGeometry == null )
            {
                return null;
            }

            AimPolyLoop testPolyLoop = testBoundary.AimPlanarGeometry.AimPolyLoop;
            if ( testPolyLoop == null )
            {
                return null;
            }

            // Scans spaces in list order and each space's boundaries in their own order. It
            // returns the first boundary that testPolyLoop reports as matching, so later matches
            // are never seen.
            foreach ( AimSpace space in AimSpaceList )
            {
                // Spaces are skipped by Id, so boundaries of testSpace are never returned, nor are
                // those of any other space with the same Id. A space with a null boundary list is
                // also passed over.
                if ( space.Id != testSpace.Id &&
                     space.AimSpaceBoundaryList != null )
                {
                    foreach ( AimSpaceBoundary boundary in space.AimSpaceBoundaryList )
                    {
                        // Candidate boundaries that lack geometry or a polygon are skipped rather
                        // than compared.
                        if ( boundary.AimPlanarGeometry != null &&
                             boundary.AimPlanarGeometry.AimPolyLoop != null )
                        {
                            if ( testPolyLoop.Matches( boundary.AimPlanarGeometry.AimPolyLoop ) )
                            {
                                return boundary;
                            }
                        }
                    }
                }
            }
            // Reached when no other space has a matching boundary, including when the building has
            // no spaces at all.
            return null;
        }
    }
}
