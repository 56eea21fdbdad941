/*
 * Models an analytical surface. It holds a type, id references to a construction and a shade
 * schedule, sun exposure and an IFC GUID. It also holds a list of adjacent space entries, optional
 * rectangular and planar geometry, and a list of openings. The id-reference and GUID setters
 * normalize the text and derive a validity flag from whether the result is empty.
 * GenerateCorrespondingSpaceBoundary turns the surface into a boundary for one space.
 * CheckAdjacentSpaceSurfaceType sets each adjacent entry's type from the parent space's view and
 * then recomputes ExposedToSun. GenerateRectangularGeometry derives rectangle data from the planar
 * polygon for the surface and its openings.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{

    /**
    * Implementation of Surface interface
    * 
    * This class represents a generic AnalyticalModel Surface element.
    */

    public class AimSurface : AimBaseObject
    {

        protected AimSurfaceTypeEnum m_AimSurfaceType;
        protected bool m_IsValidAimConstructionIdRef;
        protected string m_AimConstructionIdRef;
        protected bool m_IsValidScheduleShadeIdRef;
        protected string m_ScheduleShadeIdRef;
        protected bool? m_ExposedToSun;
        protected bool m_IsValidIfcGUID;
        protected string m_IfcGUID;
        protected AimObjectCollection<AimAdjacentSpaceId> m_AimAdjacentSpaceIdList;  //List<AimAdjacentSpaceId>
        protected AimRectangularGeometry m_RectangularGeometry;
        protected AimPlanarGeometry m_AimPlanarGeometry;
        protected AimObjectCollection<AimOpening> m_AimOpeningList; //List<AimOpening>

        private string m_name = "";
        private string m_description = "";

        public AimSurface()
        {
            Init();
        }

        public AimSurface(string CADObjectId)
            : base(CADObjectId)
        {
            Init();
        }

        protected override void Init()
        {
            m_AimSurfaceType = AimSurfaceTypeEnum.InteriorWall;
            m_AimConstructionIdRef = "";
            m_IsValidAimConstructionIdRef = false;
            m_ScheduleShadeIdRef = "";
            m_IsValidScheduleShadeIdRef = false;
            m_ExposedToSun = null;
            m_IfcGUID = "";
            m_IsValidIfcGUID = false;
            m_AimAdjacentSpaceIdList = new();
            m_RectangularGeometry = null;
            m_AimPlanarGeometry = null;
            m_AimOpeningList = new();
        }


        override public object Clone()
        {
            // The constructor's Init gives the copy new, empty adjacent-space and opening
            // collections and null geometry. The initializer then copies the scalar fields, and
            // the loops below fill those collections with cloned items.
            AimSurface surface = new(CADObjectId)
            {
                m_name = this.m_name,
                m_description = this.m_description,
                m_AimSurfaceType = this.m_AimSurfaceType,
                m_AimConstructionIdRef = this.m_AimConstructionIdRef,
                m_IsValidAimConstructionIdRef = this.m_IsValidAimConstructionIdRef,
                m_ScheduleShadeIdRef = this.m_ScheduleShadeIdRef,
                m_IsValidScheduleShadeIdRef = this.m_IsValidScheduleShadeIdRef,
                m_ExposedToSun = this.m_ExposedToSun,
                m_IfcGUID = this.m_IfcGUID,
                m_IsValidIfcGUID = this.m_IsValidIfcGUID,
                m_RectangularGeometry = null,
                m_AimPlanarGeometry = null,
            };
            // Each adjacent entry is cloned, so editing a SurfaceType on the copy does not change
            // the source surface.
            foreach (AimAdjacentSpaceId adjacentSpaceId in this.m_AimAdjacentSpaceIdList)
            {
                surface.m_AimAdjacentSpaceIdList.Add((AimAdjacentSpaceId)adjacentSpaceId.Clone());
            }
            if (m_RectangularGeometry != null)
            {
                surface.m_RectangularGeometry = (AimRectangularGeometry)m_RectangularGeometry.Clone();
            }
            if (m_AimPlanarGeometry != null)
            {
                surface.m_AimPlanarGeometry = (AimPlanarGeometry)m_AimPlanarGeometry.Clone();
            }
            // Openings are cloned one by one into the copy's own list. Adding or removing an
            // opening on either surface leaves the other unaffected.
            foreach (AimOpening o in this.m_AimOpeningList)
            {
                surface.m_AimOpeningList.Add((AimOpening)o.Clone());
            }

            return surface;
        }

        #region AIMIntroducedSurfaceAttributes

        [AimXMLAttribute("surfaceType", false)]
        public AimSurfaceTypeEnum AimSurfaceType
        {
            get
            {
                return m_AimSurfaceType;
            }
            set
            {
                m_AimSurfaceType = value;
            }
        }


        [AimXMLIdReference("constructionIdRef")]
        public string AimConstructionIdRef
        {
            get
            {
                return m_AimConstructionIdRef;
            }
            set
            {
                // The reference is collapsed before it is stored. The validity flag is true only
                // if the collapsed text is non-empty.
                value = Utilities.WhitespaceUtils.Collapse(value);
                m_IsValidAimConstructionIdRef = !value.Equals("");
                m_AimConstructionIdRef = value;
            }
        }

        /**
        * Get/Set whether this Surface element has any value for constructionIdRef.
        */
        public bool IsValidAimConstructionIdRef
        {
            get
            {
                return m_IsValidAimConstructionIdRef;
            }
            set
            {
                // On a change, the reference is emptied (which clears the flag through the setter)
                // and then the requested flag is stored. Setting false wipes the reference, and
                // setting true leaves it empty but marked valid.
                if (value != m_IsValidAimConstructionIdRef)
                {
                    AimConstructionIdRef = "";
                    m_IsValidAimConstructionIdRef = value;
                }
            }
        }

        [AimXMLIdReference("scheduleShadeIdRef")]
        public string ScheduleShadeIdRef
        {
            get
            {
                return m_ScheduleShadeIdRef;
            }
            set
            {
                // The same rule applies as for constructionIdRef: the value is collapsed, and an
                // empty result leaves the reference marked invalid.
                value = Utilities.WhitespaceUtils.Collapse(value);
                m_IsValidScheduleShadeIdRef = !value.Equals("");
                m_ScheduleShadeIdRef = value;
            }
        }
        /**
        * Get/Set whether this Surface element has any value for scheduleShadeIdRef.
        */
        public bool IsValidScheduleShadeIdRef
        {
            get
            {
                return m_IsValidScheduleShadeIdRef;
            }
            set
            {
                if (value != m_IsValidScheduleShadeIdRef)
                {
                    ScheduleShadeIdRef = "";
                    m_IsValidScheduleShadeIdRef = value;
                }
            }
        }

        [AimXMLAttribute("exposedToSun")]
        public bool? ExposedToSun
        {
            get
            {
                return m_ExposedToSun;
            }
            set
            {
                m_ExposedToSun = value;
            }
        }

        public bool IsValidExposedToSun
        {
            get
            {
                // Validity is read from the nullable value itself and is not kept as a separate
                // flag. Setting ExposedToSun to null, as CheckAndUpdateExposedToSun does, makes
                // this false.
                return m_ExposedToSun != null;
            }
            set
            {
            }
        }


        [AimXMLAttribute("ifcGUID", "")]
        public string IfcGUID
        {
            get
            {
                return m_IfcGUID;
            }
            set
            {
                // The GUID goes through Preserve rather than Collapse, and the validity flag
                // follows whether the result is non-empty.
                value = Utilities.WhitespaceUtils.Preserve(value);
                m_IsValidIfcGUID = !value.Equals("");
                m_IfcGUID = value;
            }
        }

        /**
        * Get/Set whether this Surface element has any value for ifcGUID.
        */
        public bool IsValidIfcGUID
        {
            get
            {
                return m_IsValidIfcGUID;
            }
            set
            {
                // On a change, the GUID is emptied (which clears the flag through the setter) and
                // then the requested flag is stored. A true flag can therefore sit alongside an
                // empty GUID.
                if (value != m_IsValidIfcGUID)
                {
                    IfcGUID = "";
                    m_IsValidIfcGUID = value;
                }
            }
        }
        #endregion

        #region ChildElements
        [AimXMLComplexElementList("AdjacentSpaceId", 0, 2)]
        public AimObjectCollection<AimAdjacentSpaceId> AimAdjacentSpaceIdList
        {
            get
            {
                return m_AimAdjacentSpaceIdList;
            }
        }

        [AimXMLComplexElement("RectangularGeometry", false)]
        public AimRectangularGeometry AimRectangularGeometry
        {
            // The null-forgiving operator only silences the compiler. The getter still returns
            // null when no rectangle has been generated or set.
            get { return m_RectangularGeometry!; }
            set
            {
                if (value == null)
                {
                    m_RectangularGeometry = null;
                }
                else
                {
                    m_RectangularGeometry = value;
                }
            }
        }

        [AimXMLComplexElement("PlanarGeometry", false)]
        public AimPlanarGeometry AimPlanarGeometry
        {
            get { return m_AimPlanarGeometry!; }
            set
            {
                if (value == null)
                {
                    m_AimPlanarGeometry = null;
                }
                else
                {
                    m_AimPlanarGeometry = value;
                }
            }
        }

        [AimXMLComplexElementList("Opening")]
        public AimObjectCollection<AimOpening> AimOpeningList
        {
            get
            {
                return m_AimOpeningList;
            }
        }


        /**
         * Get CADObjectId.
         */
        [AimXMLSimpleElement("CADObjectId")]
        public string m_cadObjId
        {
            // The base object's CADObjectId is exposed as a read-only property so that it is
            // written as a CADObjectId child element.
            get { return this.CADObjectId; }
        }

        /**
         * Get/Set Name.
         */
        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }

            set { m_name = value; }
        }

        /**
         * Get/Set Description.
         */
        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }

            set { m_description = value; }
        }
        #endregion


        #region SurfaceModifyingFunctions

        public bool IsAdjacentToSpace(int spaceId)
        {
            if (this.AimAdjacentSpaceIdList != null)
            {
                string aimSpaceId = spaceId.ToString();
                foreach (AimAdjacentSpaceId adjacentSpaceId in this.AimAdjacentSpaceIdList)
                {
                    // The int id is compared as its decimal string against SpaceIdRef. For space
                    // 7, only an entry whose SpaceIdRef is exactly "7" matches.
                    if (adjacentSpaceId.SpaceIdRef == aimSpaceId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first adjacent entry whose SpaceIdRef equals spaceId as a string, or null
        /// when none matches.
        /// </summary>
        public AimAdjacentSpaceId GetAdjacentSpaceId(int spaceId)
        {
            if (this.AimAdjacentSpaceIdList != null)
            {
                string aimSpaceId = spaceId.ToString();
                foreach (AimAdjacentSpaceId adjacentSpaceId in this.AimAdjacentSpaceIdList)
                {
                    if (adjacentSpaceId.SpaceIdRef == aimSpaceId)
                    {
                        return adjacentSpaceId;
                    }
                }
            }
            return null;
        }
        /**
        * Create corresponding space boundary from a surface element
        * 
        * @param spaceId The id of the space from which the boundary are made;
        * @return The generated space boundary
        */
        public AimSpaceBoundary GenerateCorrespondingSpaceBoundary(int spaceId)
        {
            // The ?. operator lets a surface without planar geometry produce a boundary with null
            // geometry instead of throwing. By default, the boundary's type is the surface's own
            // type.
            AimSpaceBoundary aimSpaceBoundary = new()
            {
                AimPlanarGeometry = (AimPlanarGeometry)this.AimPlanarGeometry?.Clone(),
                SurfaceBoundaryType = this.AimSurfaceType
            };
            if (this.AimAdjacentSpaceIdList != null)
            {
                string aimSpaceId = spaceId.ToString();
                foreach (AimAdjacentSpaceId adjacentSpaceId in this.AimAdjacentSpaceIdList)
                {
                    // check whether it is the adjacent space id
                    if (adjacentSpaceId.SpaceIdRef == aimSpaceId)
                    {
                        // The first entry for this space decides the result. If its SurfaceType is
                        // set, that type overrides the surface type. For example, an InteriorFloor
                        // surface whose entry for space 5 holds Ceiling gives space 5 a Ceiling
                        // boundary.
                        if (adjacentSpaceId.SurfaceType != null)
                        {
                            aimSpaceBoundary.SurfaceBoundaryType = (AimSurfaceTypeEnum)adjacentSpaceId.SurfaceType;
                        }
                        break;
                    }
                }
            }
            aimSpaceBoundary.IfcGUID = this.IfcGUID;
            aimSpaceBoundary.CADObjectId = this.CADObjectId;
            // The boundary references this surface by Id. This mirrors
            // AimSpaceBoundary.GenerateCorrespondingSurface, which sets the same link from the
            // boundary side.
            aimSpaceBoundary.AimSurfaceIdRef = this.Id.ToString();
            return aimSpaceBoundary;
        }

        /// <summary>
        /// parentSpace must be non-null, because its Id is read for every floor or ceiling entry.
        /// After the loop, the exposure is recomputed from the surface type and the adjacent-entry
        /// count.
        /// </summary>
        public void CheckAdjacentSpaceSurfaceType(AimSpace parentSpace)
        {

            foreach (AimAdjacentSpaceId a in this.AimAdjacentSpaceIdList)
            {
                // Floors and ceilings look opposite from the other side. Take a Ceiling surface
                // for parent space 3 with entries for spaces 3 and 5: entry 3 gets Ceiling and
                // entry 5 gets InteriorFloor. Every other surface type is copied to every entry
                // unchanged.
                if (AimSurfaceType == AimSurfaceTypeEnum.InteriorFloor)
                {
                    if (a.SpaceIdRef != parentSpace.Id.ToString())
                    {
                        a.SurfaceType = AimSurfaceTypeEnum.Ceiling;
                    }
                    else
                    {
                        a.SurfaceType = AimSurfaceType;
                    }
                }
                else if (AimSurfaceType == AimSurfaceTypeEnum.Ceiling)
                {
                    if (a.SpaceIdRef != parentSpace.Id.ToString())
                    {
                        a.SurfaceType = AimSurfaceTypeEnum.InteriorFloor;
                    }
                    else
                    {
                        a.SurfaceType = AimSurfaceType;
                    }
                }
                else
                {
                    a.SurfaceType = AimSurfaceType;
                }
            }
            CheckAndUpdateExposedToSun();
        }

        public void CheckAndUpdateExposedToSun()
        {
            // Interior, underground, ceiling and slab-on-grade types get null, so
            // IsValidExposedToSun reads false for them. Every other type is exposed only when it
            // has at most one adjacent space.
            switch (AimSurfaceType)
            {
                case AimSurfaceTypeEnum.InteriorWall:
                case AimSurfaceTypeEnum.InteriorFloor:
                case AimSurfaceTypeEnum.UndergroundWall:
                case AimSurfaceTypeEnum.UndergroundSlab:
                case AimSurfaceTypeEnum.Ceiling:
                case AimSurfaceTypeEnum.UndergroundCeiling:
                case AimSurfaceTypeEnum.SlabOnGrade:
                    {
                        ExposedToSun = null; // should not have the attribute 
                        break;
                    }
                default:
                    {
                        // For example, a surface type that falls to this branch with two adjacent
                        // entries is shared between spaces and gets false. With zero or one entry,
                        // it gets true.
                        if (AimAdjacentSpaceIdList.Count > 1)
                        {
                            ExposedToSun = false;
                        }
                        else
                        {
                            ExposedToSun = true;
                        }
                        break;
                    }
            }
        }

        public int GenerateRectangularGeometry()
        {
            // A polygon needs at least three points to describe an area. Without planar geometry,
            // a loop or enough points, nothing is generated and -1 is returned.
            if (AimPlanarGeometry != null && AimPlanarGeometry.AimPolyLoop != null && AimPlanarGeometry.AimPolyLoop.AimCartesianPointList.Count > 2)
            {
                // An existing rectangle is reused and recalculated in place; one is created only
                // when none exists.
                if (AimRectangularGeometry == null)
                {
                    AimRectangularGeometry = new AimRectangularGeometry();
                }
                AimPlanarGeometry.AimPolyLoop.CalculateRectangularGeometry(AimRectangularGeometry);
                foreach (AimOpening aimOpening in AimOpeningList)
                {
                    // An opening is regenerated only when it lacks a rectangle or its width is
                    // zero or less. Openings that already have a positive width keep their data.
                    if (aimOpening.AimRectangularGeometry == null || aimOpening.AimRectangularGeometry.Width <= 0)
                    {
                        aimOpening.GenerateRectangularGeometry();
                    }
                }
                // The Id of the surface's rectangle is returned. The -1 below marks the case where
                // the polygon was missing or too small.
                return AimRectangularGeometry.Id;
            }
            return -1;
        }
        #endregion
    }
}
