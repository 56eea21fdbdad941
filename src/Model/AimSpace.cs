/*
 * Holds one space of the building model: its type and condition with validity flags, id-string
 * references to a zone, storey and schedules, its loads, and its geometry as a planar loop, a
 * closed shell and a list of space boundaries. Init gives every member a default and creates the
 * empty collections. Clone rebuilds the space through the id constructor so those collections
 * exist before it fills them with clones of each child. RequestOrCalculateArea and
 * RequestOrCalculateVolume ask the host for a number and, when the reply doesn't parse, fall back
 * to Enclosure. Enclosure sums face terms over the boundary loops, or over the shell's loops when
 * there are no boundaries, and FacesAwayFromThisSpace decides per boundary whether its loop counts
 * reversed.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using System;
using System.Globalization;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// gbXML's Space: a volume of the building, with its loads, geometry and boundaries.
    /// </summary>
    public class AimSpace
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Meaningful only once m_IsValidAimSpaceType is true: Init stores a default type but
        /// leaves the flag false, and only the AimSpaceType setter raises it.
        /// </summary>
        protected AimEnumerations.AimSpaceTypeEnum m_AimSpaceType;

        protected bool m_IsValidAimSpaceType;

        /// <summary>
        /// Null until set; the ConditionType setter keeps m_IsValidConditionType equal to whether
        /// this holds a value.
        /// </summary>
        protected AimEnumerations.ConditionTypeEnum? m_ConditionType;

        protected bool m_IsValidConditionType;

        protected String m_Name;

        protected String m_Description;

        /// <summary>
        /// The id-reference fields hold element ids as decimal strings and stay null until a caller
        /// sets them.
        /// </summary>
        protected String m_ZoneIdRef;

        protected String m_AimBuildingStoreyIdRef;

        protected String m_ScheduleIdRef;

        protected String m_LightScheduleIdRef;

        protected String m_EquipmentScheduleIdRef;

        protected String m_PeopleScheduleIdRef;

        /// <summary>
        /// The collection fields are created by Init and exposed through getter-only properties, so
        /// callers add to and remove from these instances rather than replacing them.
        /// </summary>
        protected AimObjectCollection<AimAnalysisParameter> m_AnalysisParameters;

        protected AimPeopleNumber m_AimPeopleNumber;

        protected AimObjectCollection<AimPeopleHeatGain> m_AimPeopleHeatGainList;

        protected AimLightPowerPerArea m_LightPowerPerArea;

        protected AimEquipPowerPerArea m_EquipPowerPerArea;

        protected AimObjectCollection<AimLighting> m_Lighting;

        protected AimInfiltrationFlow m_AimInfiltrationFlow;

        protected AimInfiltrationFlowPerArea m_InfiltrationFlowPerArea;

        protected AimAirChangesPerHour m_AirChangesPerHour;

        /// <summary>
        /// Nullable, so an unset method is distinguishable from any enum value; Clone copies it by
        /// value.
        /// </summary>
        protected AimEnumerations.OAFlowMethodEnum? m_OAFlowMethod;

        protected AimOAFlowPerArea m_OAFlowPerArea;

        protected AimOAFlowPerPerson m_OAFlowPerPerson;

        protected AimOAFlowPerSpace m_OAFlowPerSpace;

        protected AimTemperature m_AimTemperature;

        /// <summary>
        /// RequestOrCalculateArea creates this when it is still null and overwrites only its value
        /// otherwise.
        /// </summary>
        protected AimArea m_AimArea;

        /// <summary>
        /// RequestOrCalculateVolume creates this when it is still null and overwrites only its
        /// value otherwise.
        /// </summary>
        protected AimVolume m_AimVolume;

        protected AimPlanarGeometry m_AimPlanarGeometry;

        protected AimShellGeometry m_AimShellGeometry;

        /// <summary>
        /// Also the first source for Enclosure: when this list has any entries, the closed shell is
        /// ignored there.
        /// </summary>
        protected AimObjectCollection<AimSpaceBoundary> m_AimSpaceBoundaryList;
        #endregion

        #region Constructors
        public AimSpace()
        {
            Init();
        }

        public AimSpace(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs in both constructors, and Clone depends on it, because Clone only appends to the
        /// empty collections made here.
        /// </summary>
        protected override void Init()
        {
            // A placeholder only: with m_IsValidAimSpaceType left false, readers can tell the type
            // was never chosen.
            this.m_AimSpaceType = AimEnumerations.AimSpaceTypeEnum.ActiveStorage;
            this.m_IsValidAimSpaceType = false;
            this.m_ConditionType = null;
            this.m_IsValidConditionType = false;
            // Name and Description start as empty strings, unlike the reference fields, which
            // start null.
            this.m_Name = "";
            this.m_Description = "";
            this.m_ZoneIdRef = null;
            this.m_AimBuildingStoreyIdRef = null;
            this.m_ScheduleIdRef = null;
            this.m_LightScheduleIdRef = null;
            this.m_EquipmentScheduleIdRef = null;
            this.m_PeopleScheduleIdRef = null;
            this.m_AnalysisParameters = new AimObjectCollection<AimAnalysisParameter>();
            this.m_AimPeopleNumber = null;
            this.m_AimPeopleHeatGainList = new AimObjectCollection<AimPeopleHeatGain>();
            this.m_LightPowerPerArea = null;
            this.m_EquipPowerPerArea = null;
            this.m_Lighting = new AimObjectCollection<AimLighting>();
            this.m_AimInfiltrationFlow = null;
            this.m_InfiltrationFlowPerArea = null;
            this.m_AirChangesPerHour = null;
            this.m_OAFlowMethod = null;
            this.m_OAFlowPerArea = null;
            this.m_OAFlowPerPerson = null;
            this.m_OAFlowPerSpace = null;
            this.m_AimTemperature = null;
            this.m_AimArea = null;
            this.m_AimVolume = null;
            this.m_AimPlanarGeometry = null;
            this.m_AimShellGeometry = null;
            this.m_AimSpaceBoundaryList = new AimObjectCollection<AimSpaceBoundary>();
        }

        /// <summary>
        /// Deep copy. Value fields and strings are assigned, every non-null child object is
        /// replaced by its own Clone, and each collection entry is cloned in order into the new
        /// space's fresh collection.
        /// </summary>
        public override Object Clone()
        {
            AimSpace newAimSpace = new AimSpace(this.CADObjectId);
            newAimSpace.m_AimSpaceType = this.m_AimSpaceType;
            // The flags are copied directly, not through the setters, because the AimSpaceType
            // setter would force the flag to true even when the source's type was never chosen.
            newAimSpace.m_IsValidAimSpaceType = this.m_IsValidAimSpaceType;
            newAimSpace.m_ConditionType = this.m_ConditionType;
            newAimSpace.m_IsValidConditionType = this.m_IsValidConditionType;
            newAimSpace.m_Name = this.m_Name;
            newAimSpace.m_Description = this.m_Description;
            newAimSpace.m_ZoneIdRef = this.m_ZoneIdRef;
            newAimSpace.m_AimBuildingStoreyIdRef = this.m_AimBuildingStoreyIdRef;
            newAimSpace.m_ScheduleIdRef = this.m_ScheduleIdRef;
            newAimSpace.m_LightScheduleIdRef = this.m_LightScheduleIdRef;
            newAimSpace.m_EquipmentScheduleIdRef = this.m_EquipmentScheduleIdRef;
            newAimSpace.m_PeopleScheduleIdRef = this.m_PeopleScheduleIdRef;
            // These loops append to collections that Init, run by the constructor, has just
            // created empty, so entry order is kept and no entry is shared with the source.
            foreach ( var o in this.m_AnalysisParameters )
            {
                newAimSpace.m_AnalysisParameters.Add( (AimAnalysisParameter) o.Clone() );
            }
            if ( this.m_AimPeopleNumber != null )
            {
                newAimSpace.m_AimPeopleNumber = (AimPeopleNumber) this.m_AimPeopleNumber.Clone();
            }
            foreach ( var o in this.m_AimPeopleHeatGainList )
            {
                newAimSpace.m_AimPeopleHeatGainList.Add( (AimPeopleHeatGain) o.Clone() );
            }
            if ( this.m_LightPowerPerArea != null )
            {
                newAimSpace.m_LightPowerPerArea = (AimLightPowerPerArea) this.m_LightPowerPerArea.Clone();
            }
            if ( this.m_EquipPowerPerArea != null )
            {
                newAimSpace.m_EquipPowerPerArea = (AimEquipPowerPerArea) this.m_EquipPowerPerArea.Clone();
            }
            foreach ( var o in this.m_Lighting )
            {
                newAimSpace.m_Lighting.Add( (AimLighting) o.Clone() );
            }
            if ( this.m_AimInfiltrationFlow != null )
            {
                newAimSpace.m_AimInfiltrationFlow = (AimInfiltrationFlow) this.m_AimInfiltrationFlow.Clone();
            }
            if ( this.m_InfiltrationFlowPerArea != null )
            {
                newAimSpace.m_InfiltrationFlowPerArea = (AimInfiltrationFlowPerArea) this.m_InfiltrationFlowPerArea.Clone();
            }
            if ( this.m_AirChangesPerHour != null )
            {
                newAimSpace.m_AirChangesPerHour = (AimAirChangesPerHour) this.m_AirChangesPerHour.Clone();
            }
            newAimSpace.m_OAFlowMethod = this.m_OAFlowMethod;
            if ( this.m_OAFlowPerArea != null )
            {
                newAimSpace.m_OAFlowPerArea = (AimOAFlowPerArea) this.m_OAFlowPerArea.Clone();
            }
            if ( this.m_OAFlowPerPerson != null )
            {
                newAimSpace.m_OAFlowPerPerson = (AimOAFlowPerPerson) this.m_OAFlowPerPerson.Clone();
            }
            if ( this.m_OAFlowPerSpace != null )
            {
                newAimSpace.m_OAFlowPerSpace = (AimOAFlowPerSpace) this.m_OAFlowPerSpace.Clone();
            }
            if ( this.m_AimTemperature != null )
            {
                newAimSpace.m_AimTemperature = (AimTemperature) this.m_AimTemperature.Clone();
            }
            if ( this.m_AimArea != null )
            {
                newAimSpace.m_AimArea = (AimArea) this.m_AimArea.Clone();
            }
            if ( this.m_AimVolume != null )
            {
                newAimSpace.m_AimVolume = (AimVolume) this.m_AimVolume.Clone();
            }
            if ( this.m_AimPlanarGeometry != null )
            {
                newAimSpace.m_AimPlanarGeometry = (AimPlanarGeometry) this.m_AimPlanarGeometry.Clone();
            }
            if ( this.m_AimShellGeometry != null )
            {
                newAimSpace.m_AimShellGeometry = (AimShellGeometry) this.m_AimShellGeometry.Clone();
            }
            foreach ( var o in this.m_AimSpaceBoundaryList )
            {
                newAimSpace.m_AimSpaceBoundaryList.Add( (AimSpaceBoundary) o.Clone() );
            }
            return newAimSpace;
        }

        /// <summary>
        /// Asks the host for the space's floor area, else computes it from the planar geometry's polyloop, else from
        /// the faces of its boundaries (or closed shell) whose outward normal points down.
        /// </summary>
        /// <returns>Whether an area above zero was set.</returns>
        public bool RequestOrCalculateArea( AnalyticalInformationModel aimModel )
        {
            // The host is asked by request type, with this space's Id as a string and its CAD
            // object id, and replies with a string.
            string answer = aimModel.RequestInfoFromHost( AimEnumerations.InfoRequestTypeEnum.InfoRequestTypeEnum_SpaceArea, Id.ToString(), CADObjectId );
            double area;
            // Parsed with the float style and invariant culture, so a reply such as 12.5 or 1.25E1
            // reads the same on any locale. Any reply that doesn't parse that way falls back to
            // geometry.
            if ( !double.TryParse( answer, NumberStyles.Float, CultureInfo.InvariantCulture, out area ) )
            {
                // The space's own planar loop wins over the enclosure. The code halves the Newell
                // vector's length, which for a planar loop is twice its area: a 4-by-5 floor has a
                // Newell vector of length 40 and gives 20.
                if ( this.m_AimPlanarGeometry != null && this.m_AimPlanarGeometry.AimPolyLoop != null )
                {
                    double[] normal = this.m_AimPlanarGeometry.AimPolyLoop.NewellVector();
                    area = Math.Sqrt( normal[0] * normal[0] + normal[1] * normal[1] + normal[2] * normal[2] ) / 2;
                }
                else
                {
                    // Index 1 of Enclosure's result is the floor area; with no boundaries and no
                    // closed shell it is 0.
                    area = Enclosure()[1];
                }
            }
            // Creates the Area element on first use; an existing one keeps its other settings and
            // only gets the new value.
            if ( this.m_AimArea == null )
            {
                this.m_AimArea = new AimArea();
            }
            this.m_AimArea.ElementValue = area;
            // A host answer of 0 or below is still stored but reported as false, as is an empty
            // enclosure.
            return area > 0;
        }

        /// <summary>
        /// Asks the host for the space's volume, else computes the volume that its boundaries' polyloops (or its
        /// closed shell's) enclose.
        /// </summary>
        /// <returns>Whether a volume above zero was set.</returns>
        public bool RequestOrCalculateVolume( AnalyticalInformationModel aimModel )
        {
            // Same request pattern as the area, with the volume request type.
            string answer = aimModel.RequestInfoFromHost( AimEnumerations.InfoRequestTypeEnum.InfoRequestTypeEnum_SpaceVolume, Id.ToString(), CADObjectId );
            double volume;
            if ( !double.TryParse( answer, NumberStyles.Float, CultureInfo.InvariantCulture, out volume ) )
            {
                // Index 0 of Enclosure's result is the volume, already made non-negative; unlike
                // the area, there is no planar-loop shortcut.
                volume = Enclosure()[0];
            }
            if ( this.m_AimVolume == null )
            {
                this.m_AimVolume = new AimVolume();
            }
            this.m_AimVolume.ElementValue = volume;
            // As with the area, a stored volume of 0 or less returns false.
            return volume > 0;
        }

        /// <summary>
        /// The volume and the floor area that the space boundaries' polyloops enclose, else the closed shell's.
        /// A surface's loop faces away from its first adjacent space, so the boundary of a surface that lists another
        /// space first is turned round; loops that all face inward are turned round together.
        /// </summary>
        private double[] Enclosure()
        {
            // the divergence theorem: each face adds its Newell vector times one of its points, over six
            double volume = 0, down = 0, up = 0;
            // Boundaries take precedence: the shell is read only when the boundary list is empty.
            bool fromBoundaries = this.m_AimSpaceBoundaryList.Count > 0;
            // Typed as a plain IEnumerable so one loop can walk either the boundary list or the
            // shell's polyloop list; each entry is cast back according to fromBoundaries.
            System.Collections.IEnumerable faces = this.m_AimSpaceBoundaryList;
            // With neither boundaries nor a shell, faces stays the empty boundary list and the
            // result is {0, 0}.
            if ( !fromBoundaries && this.m_AimShellGeometry != null && this.m_AimShellGeometry.AimClosedShell != null )
            {
                faces = this.m_AimShellGeometry.AimClosedShell.PolyLoopList;
            }
            foreach ( AimBaseObject face in faces )
            {
                // A boundary without planar geometry yields null through the ?. operator and is
                // skipped below.
                AimPolyLoop polyLoop = fromBoundaries ? ( (AimSpaceBoundary) face ).AimPlanarGeometry?.AimPolyLoop : (AimPolyLoop) face;
                // Loops with no points are skipped too, since they have no first point to take the
                // dot product with.
                if ( polyLoop == null || polyLoop.AimCartesianPointList.Count == 0 )
                {
                    continue;
                }
                // Shell loops always count as they are; a boundary loop counts negated when its
                // surface lists some other space first.
                double sign = fromBoundaries && !FacesAwayFromThisSpace( (AimSpaceBoundary) face ) ? -1 : 1;
                double[] normal = polyLoop.NewellVector();
                AimCartesianPoint point = (AimCartesianPoint) polyLoop.AimCartesianPointList[0];
                // For a unit cube with outward loops, each face's Newell vector has length 2. The
                // three faces through the origin add 0, and the faces at x = 1, y = 1 and z = 1
                // each add 2·1/6, giving a volume of 1.
                volume += sign * ( normal[0] * point.X + normal[1] * point.Y + normal[2] * point.Z ) / 6;
                // down and up sum the horizontal projections of the faces facing down and up. In
                // the cube, the floor's z component of −2 adds 1 to down, the roof adds 1 to up,
                // and the walls add nothing.
                down += Math.Max( 0, -sign * normal[2] ) / 2;
                up += Math.Max( 0, sign * normal[2] ) / 2;
            }
            // A negative total means the loops face inward as a set. The volume is then made
            // positive, and the upward sum, which in that case holds the floor, is returned in
            // place of the downward one.
            return new double[] { Math.Abs( volume ), volume < 0 ? up : down };
        }

        /// <summary>
        /// Counts a boundary as already facing away from this space unless its surface is found and
        /// lists a different space first. A surface id that isn't an integer, one that names no
        /// surface, or a surface with no adjacent spaces all count as facing away.
        /// </summary>
        private bool FacesAwayFromThisSpace( AimSpaceBoundary spaceBoundary )
        {
            int surfaceId;
            // The lookup goes through the static element registry by integer id; the as cast turns
            // an element that isn't a surface into null.
            AimSurface surface = int.TryParse( spaceBoundary.AimSurfaceIdRef, out surfaceId )
                ? AimElementManagementCenter.GetElementByElementId( surfaceId ) as AimSurface : null;
            // Ids are compared as strings, so the surface's first SpaceIdRef must equal this
            // space's Id.ToString() exactly.
            return surface == null || surface.AimAdjacentSpaceIdList.Count == 0
                || ( (AimAdjacentSpaceId) surface.AimAdjacentSpaceIdList[0] ).SpaceIdRef == Id.ToString();
        }

        /// <summary>
        /// An adjacent space id that refers to this space, with the boundary's surface type.
        /// </summary>
        public AimAdjacentSpaceId GenerateAdjacentSpaceId( AimSpaceBoundary spaceBoundary )
        {
            // Returns a new object on each call; nothing is added to any surface here.
            AimAdjacentSpaceId adjacentSpaceId = new AimAdjacentSpaceId();
            adjacentSpaceId.SpaceIdRef = Id.ToString();
            adjacentSpaceId.SurfaceType = spaceBoundary.SurfaceBoundaryType;
            return adjacentSpaceId;
        }
        #endregion

        #region Accessors

        [AimXMLAttribute( "spaceType" )]
        public AimEnumerations.AimSpaceTypeEnum AimSpaceType
        {
            get { return this.m_AimSpaceType; }
            // Any assignment, even of the Init default, marks the type valid; only Init clears the
            // flag again.
            set
            {
                this.m_AimSpaceType = value;
                this.m_IsValidAimSpaceType = true;
            }
        }

        public bool IsValidAimSpaceType
        {
            get { return this.m_IsValidAimSpaceType; }
        }

        [AimXMLAttribute( "conditionType" )]
        public AimEnumerations.ConditionTypeEnum? ConditionType
        {
            get { return this.m_ConditionType; }
            // Assigning null clears both the value and its validity flag.
            set
            {
                this.m_ConditionType = value;
                this.m_IsValidConditionType = value != null;
            }
        }

        public bool IsValidConditionType
        {
            get { return this.m_IsValidConditionType; }
        }

        [AimXMLSimpleElement( "Name" )]
        public String Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        [AimXMLSimpleElement( "Description" )]
        public String Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }

        [AimXMLIdReference( "zoneIdRef" )]
        public String ZoneIdRef
        {
            get { return this.m_ZoneIdRef; }
            set { this.m_ZoneIdRef = value; }
        }

        [AimXMLIdReference( "buildingStoreyIdRef" )]
        public String AimBuildingStoreyIdRef
        {
            get { return this.m_AimBuildingStoreyIdRef; }
            set { this.m_AimBuildingStoreyIdRef = value; }
        }

        [AimXMLIdReference( "scheduleIdRef" )]
        public String ScheduleIdRef
        {
            get { return this.m_ScheduleIdRef; }
            set { this.m_ScheduleIdRef = value; }
        }

        [AimXMLIdReference( "lightScheduleIdRef" )]
        public String LightScheduleIdRef
        {
            get { return this.m_LightScheduleIdRef; }
            set { this.m_LightScheduleIdRef = value; }
        }

        [AimXMLIdReference( "equipmentScheduleIdRef" )]
        public String EquipmentScheduleIdRef
        {
            get { return this.m_EquipmentScheduleIdRef; }
            set { this.m_EquipmentScheduleIdRef = value; }
        }

        [AimXMLIdReference( "peopleScheduleIdRef" )]
        public String PeopleScheduleIdRef
        {
            get { return this.m_PeopleScheduleIdRef; }
            set { this.m_PeopleScheduleIdRef = value; }
        }

        [AimXMLComplexElementList( "AnalysisParameter" )]
        public AimObjectCollection<AimAnalysisParameter> AnalysisParameters
        {
            get { return this.m_AnalysisParameters; }
        }

        [AimXMLComplexElement( "PeopleNumber" )]
        public AimPeopleNumber AimPeopleNumber
        {
            get { return this.m_AimPeopleNumber; }
            set { this.m_AimPeopleNumber = value; }
        }

        [AimXMLComplexElementList( "PeopleHeatGain" )]
        public AimObjectCollection<AimPeopleHeatGain> AimPeopleHeatGainList
        {
            get { return this.m_AimPeopleHeatGainList; }
        }

        [AimXMLComplexElement( "LightPowerPerArea" )]
        public AimLightPowerPerArea LightPowerPerArea
        {
            get { return this.m_LightPowerPerArea; }
            set { this.m_LightPowerPerArea = value; }
        }

        [AimXMLComplexElement( "EquipPowerPerArea" )]
        public AimEquipPowerPerArea EquipPowerPerArea
        {
            get { return this.m_EquipPowerPerArea; }
            set { this.m_EquipPowerPerArea = value; }
        }

        [AimXMLComplexElementList( "Lighting" )]
        public AimObjectCollection<AimLighting> Lighting
        {
            get { return this.m_Lighting; }
        }

        [AimXMLComplexElement( "InfiltrationFlow" )]
        public AimInfiltrationFlow AimInfiltrationFlow
        {
            get { return this.m_AimInfiltrationFlow; }
            set { this.m_AimInfiltrationFlow = value; }
        }

        [AimXMLComplexElement( "InfiltrationFlowPerArea" )]
        public AimInfiltrationFlowPerArea InfiltrationFlowPerArea
        {
            get { return this.m_InfiltrationFlowPerArea; }
            set { this.m_InfiltrationFlowPerArea = value; }
        }

        [AimXMLComplexElement( "AirChangesPerHour" )]
        public AimAirChangesPerHour AirChangesPerHour
        {
            get { return this.m_AirChangesPerHour; }
            set { this.m_AirChangesPerHour = value; }
        }

        [AimXMLSimpleElement( "OAFlowMethod" )]
        public AimEnumerations.OAFlowMethodEnum? OAFlowMethod
        {
            get { return this.m_OAFlowMethod; }
            set { this.m_OAFlowMethod = value; }
        }

        [AimXMLComplexElement( "OAFlowPerArea" )]
        public AimOAFlowPerArea OAFlowPerArea
        {
            get { return this.m_OAFlowPerArea; }
            set { this.m_OAFlowPerArea = value; }
        }

        [AimXMLComplexElement( "OAFlowPerPerson" )]
        public AimOAFlowPerPerson OAFlowPerPerson
        {
            get { return this.m_OAFlowPerPerson; }
            set { this.m_OAFlowPerPerson = value; }
        }

        [AimXMLComplexElement( "OAFlowPerSpace" )]
        public AimOAFlowPerSpace OAFlowPerSpace
        {
            get { return this.m_OAFlowPerSpace; }
            set { this.m_OAFlowPerSpace = value; }
        }

        [AimXMLComplexElement( "Temperature" )]
        public AimTemperature AimTemperature
        {
            get { return this.m_AimTemperature; }
            set { this.m_AimTemperature = value; }
        }

        [AimXMLComplexElement( "Area" )]
        public AimArea AimArea
        {
            get { return this.m_AimArea; }
            set { this.m_AimArea = value; }
        }

        [AimXMLComplexElement( "Volume" )]
        public AimVolume AimVolume
        {
            get { return this.m_AimVolume; }
            set { this.m_AimVolume = value; }
        }

        [AimXMLComplexElement( "PlanarGeometry" )]
        public AimPlanarGeometry AimPlanarGeometry
        {
            get { return this.m_AimPlanarGeometry; }
            set { this.m_AimPlanarGeometry = value; }
        }

        [AimXMLComplexElement( "ShellGeometry" )]
        public AimShellGeometry AimShellGeometry
        {
            get { return this.m_AimShellGeometry; }
            set { this.m_AimShellGeometry = value; }
        }

        [AimXMLComplexElementList( "SpaceBoundary" )]
        public AimObjectCollection<AimSpaceBoundary> AimSpaceBoundaryList
        {
            get { return this.m_AimSpaceBoundaryList; }
        }

        /// <summary>
        /// Exposes the base object's CAD object id for XML output under CADObjectId; it is
        /// read-only.
        /// </summary>
        [AimXMLSimpleElement( "CADObjectId" )]
        public String m_cadObjId
        {
            get { return this.CADObjectId; }
        }
        #endregion
    }
}
