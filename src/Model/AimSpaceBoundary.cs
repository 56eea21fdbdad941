/*
 * Models a boundary of a space: an IFC GUID, a second-level flag and a reference to a surface id,
 * each paired with a validity flag, plus planar geometry. It also holds three values that carry
 * surface data: construction id, adjacent space id and surface type. The id and GUID setters
 * normalize the text and derive the validity flag from whether the result is empty.
 * GenerateCorrespondingSurface builds an AimSurface from this boundary and points AimSurfaceIdRef
 * at it. GenerateCorrespondingPolyLoop copies the boundary's polygon points into a standalone
 * loop.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{

    public class AimSpaceBoundary : AimBaseObject
    {

        protected bool m_IsValidIfcGUID;
        protected string m_IfcGUID;
        protected bool m_IsValidIsSecondLevelBoundary;
        protected bool m_IsSecondLevelBoundary;
        protected bool m_IsValidAimSurfaceIdRef;
        protected string m_AimSurfaceIdRef;
        protected AimPlanarGeometry m_AimPlanarGeometry;
        protected string m_SurfaceConstructionIdRef;
        protected string m_SurfaceAdjacentSpaceIdRef; // virtual attribute used to determine if the boundary is an adjacent space boundary
        protected AimEnumerations.AimSurfaceTypeEnum m_SurfaceBoundaryType; // virtual attribute used to store the surface type of this boundary.
        public AimSpaceBoundary()
        {
            Init();
        }

        public AimSpaceBoundary(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            // Each string starts empty with its validity flag false, and the geometry starts null.
            // m_SurfaceAdjacentSpaceIdRef is not assigned here, so it keeps the null default on a
            // new object.
            m_IfcGUID = "";
            m_IsValidIfcGUID = false;
            m_IsSecondLevelBoundary = false;
            m_IsValidIsSecondLevelBoundary = false;
            m_AimSurfaceIdRef = "";
            m_IsValidAimSurfaceIdRef = false;
            m_AimPlanarGeometry = null;
            m_SurfaceBoundaryType = AimSurfaceTypeEnum.InteriorWall;
            m_SurfaceConstructionIdRef = "";
        }


        override public object Clone()
        {
            // Scalar fields and IsValidElement are copied in the initializer, which runs after the
            // constructor's Init. Geometry is set to null here so that it is only filled in below,
            // by a separate clone.
            AimSpaceBoundary clone = new AimSpaceBoundary(CADObjectId)
            {
                m_IfcGUID = this.m_IfcGUID,
                m_IsValidIfcGUID = this.m_IsValidIfcGUID,
                m_IsSecondLevelBoundary = this.m_IsSecondLevelBoundary,
                m_IsValidIsSecondLevelBoundary = this.m_IsValidIsSecondLevelBoundary,
                m_AimSurfaceIdRef = this.m_AimSurfaceIdRef,
                m_IsValidAimSurfaceIdRef = this.m_IsValidAimSurfaceIdRef,
                m_AimPlanarGeometry = null,
                m_SurfaceBoundaryType = this.m_SurfaceBoundaryType,
                m_SurfaceConstructionIdRef = this.m_SurfaceConstructionIdRef,
                m_SurfaceAdjacentSpaceIdRef = this.m_SurfaceAdjacentSpaceIdRef,
                IsValidElement = this.IsValidElement
            };
            // The planar geometry is cloned rather than shared, so a later edit to the copy's
            // polygon does not reach the source boundary.
            if (m_AimPlanarGeometry != null)
            {
                clone.m_AimPlanarGeometry = (AimPlanarGeometry)this.m_AimPlanarGeometry.Clone();
            }

            return clone;
        }

        #region AIMIntroducedSpaceBoundaryAttributes

        // xml-attributes
        [AimXMLAttribute("ifcGUID")]
        public string IfcGUID
        {
            get
            {
                return m_IfcGUID;
            }
            set
            {
                // The text is normalized first, and the validity flag is based on the normalized
                // result. For example, an empty string sets the flag false.
                value = Utilities.WhitespaceUtils.Preserve(value);
                m_IsValidIfcGUID = !value.Equals("");
                m_IfcGUID = value;
            }
        }

        /**
        * Get/Set whether this Space boundary has any value for ifcGUID.
        */
        public bool IsValidIfcGUID
        {
            get
            {
                return m_IsValidIfcGUID;
            }
            set
            {
                // The setter acts only on a change. Assigning IfcGUID "" empties the GUID and
                // clears the flag, and then the requested value is stored. Setting false therefore
                // wipes the GUID. Setting true leaves an empty GUID while the flag reads true.
                if (value != m_IsValidIfcGUID)
                {
                    IfcGUID = "";
                    m_IsValidIfcGUID = value;
                }
            }
        }

        [AimXMLAttribute("isSecondLevelBoundary")]
        public bool IsSecondLevelBoundary
        {
            get
            {
                return m_IsSecondLevelBoundary;
            }
            set
            {
                // Any assignment, including false, marks the attribute as present. This separates
                // an explicit false from a value that was never set.
                m_IsValidIsSecondLevelBoundary = true;
                m_IsSecondLevelBoundary = value;
            }
        }


        /**
        * Get/Set whether this Space boundary has any value for isSecondLevelBoundary.
        */
        public bool IsValidIsSecondLevelBoundary
        {
            get { return m_IsValidIsSecondLevelBoundary; }
            set
            {
                // On a change, the flag value is first reset through IsSecondLevelBoundary (which
                // marks it valid) and then overwritten with the requested validity. Setting false
                // ends with the value false and the attribute absent.
                if (value != m_IsValidIsSecondLevelBoundary)
                {
                    IsSecondLevelBoundary = false;
                    m_IsValidIsSecondLevelBoundary = value;
                }
            }
        }


        [AimXMLIdReference("surfaceIdRef")]
        public string AimSurfaceIdRef
        {
            get
            {
                return m_AimSurfaceIdRef;
            }
            set
            {
                // Id references are collapsed, unlike the GUID, which goes through Preserve. The
                // validity flag is true only when the collapsed text is non-empty.
                value = Utilities.WhitespaceUtils.Collapse(value);
                m_IsValidAimSurfaceIdRef = !value.Equals("");
                m_AimSurfaceIdRef = value;
            }
        }
        /**
        * Get/Set whether this Space element has any value for surfaceIdRef.
        */
        public bool IsValidAimSurfaceIdRef
        {
            get
            {
                return m_IsValidAimSurfaceIdRef;
            }
            set
            {
                if (value != m_IsValidAimSurfaceIdRef)
                {
                    // Clearing the reference first resets the flag through the setter, and the
                    // requested value is stored after that. Setting true therefore yields a valid
                    // flag with an empty reference.
                    AimSurfaceIdRef = "";
                    m_IsValidAimSurfaceIdRef = value;
                }
            }
        }


        // Child Elements

        [AimXMLComplexElement("PlanarGeometry", false)]
        public AimPlanarGeometry AimPlanarGeometry
        {
            get { return m_AimPlanarGeometry; }
            set
            {
                // Both branches store the given object itself, with no copy made. The caller and
                // this boundary share the same geometry until one of them is cloned.
                if (value == null)
                {
                    m_AimPlanarGeometry = null;
                    return;
                }
                m_AimPlanarGeometry = value;
            }
        }

        public string SurfaceConstructionRefId
        {
            get
            {
                return m_SurfaceConstructionIdRef;
            }
            set
            {
                m_SurfaceConstructionIdRef = value;
            }
        }

        public string SurfaceAdjacentSpaceId
        {
            get
            {
                return m_SurfaceAdjacentSpaceIdRef;
            }
            set
            {
                m_SurfaceAdjacentSpaceIdRef = value;
            }
        }

        public AimSurfaceTypeEnum SurfaceBoundaryType
        {
            get
            {
                return m_SurfaceBoundaryType;
            }
            set
            {
                m_SurfaceBoundaryType = value;
            }
        }

        #endregion

        /**
         * Generate correspond AimSurface from the AimSpaceBoundary
         */
        public AimSurface GenerateCorrespondingSurface()
        {
            // AimPlanarGeometry must be non-null, otherwise the Clone call throws. The surface
            // receives its own geometry copy, and the construction id goes through the surface's
            // setter, which collapses it and sets its validity flag.
            AimSurface correspondingSurface = new()
            {
                AimConstructionIdRef = this.SurfaceConstructionRefId,
                AimSurfaceType = this.SurfaceBoundaryType,
                AimPlanarGeometry = (AimPlanarGeometry)this.AimPlanarGeometry.Clone()
            };
            // The rectangle data is derived from the copied polygon before the method returns. For
            // a loop with fewer than three points, the surface gets no rectangle.
            correspondingSurface.GenerateRectangularGeometry();
            correspondingSurface.IfcGUID = this.IfcGUID;
            correspondingSurface.CADObjectId = this.CADObjectId;
            // This links the two objects: the boundary now references the new surface by the
            // surface's Id string. The setter marks that reference valid when the string is
            // non-empty.
            this.AimSurfaceIdRef = correspondingSurface.Id.ToString();
            return correspondingSurface;
        }

        // Generate corresponding polyline from an AimSpaceBoundary for use by GbXml, a geometry which does not depend on IfcIndex attribute to construct its face.
        public AimPolyLoop GenerateCorrespondingPolyLoop()
        {
            AimPolyLoop aimPolyLoop = new AimPolyLoop();
            // Requires both AimPlanarGeometry and its AimPolyLoop to be non-null. Each point is
            // cloned, so the new loop shares no point objects with this boundary.
            for (int i = 0; i < this.AimPlanarGeometry.AimPolyLoop.AimCartesianPointList.Count; i++)
            {
                var aimCartesianPoint = (AimCartesianPoint)this.AimPlanarGeometry.AimPolyLoop.AimCartesianPointList[i];
                aimPolyLoop.AimCartesianPointList.Add((AimCartesianPoint)aimCartesianPoint.Clone());
            }
            // Only the CADObjectId is carried over; the loop keeps the remaining defaults from its
            // constructor.
            aimPolyLoop.CADObjectId = this.CADObjectId;
            return aimPolyLoop;
        }
    }
}
