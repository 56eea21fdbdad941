/*
 * Represents one building storey, holding its name, an optional ground level and an optional
 * planar geometry. Init clears both complex children. Clone deep-copies them along with the name
 * and the base class's IsValidElement flag.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimBuildingStorey
        : AimBaseObject
    {
        #region Class Members

        protected AimGroundLevel m_AimGroundLevel;
        protected AimPlanarGeometry m_AimPlanarGeometry;
        /// <summary>
        /// Starts as an empty string from its initializer, and Init does not change it.
        /// </summary>
        private String m_name = "";
        #endregion

        #region Constructors
        public AimBuildingStorey()
        {
            Init();
        }

        public AimBuildingStorey(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only the two complex children are reset here; the name keeps its field initializer
        /// value.
        /// </summary>
        protected override void Init()
        {
            this.m_AimGroundLevel = null;
            this.m_AimPlanarGeometry = null;
        }

        /// <summary>
        /// Clones each non-null child so the copy shares no objects with this storey, while a null
        /// child stays null in the copy. IsValidElement is carried over from the base state.
        /// </summary>
        public override Object Clone()
        {
            AimBuildingStorey newAimBuildingStorey = new AimBuildingStorey(this.CADObjectId);
            //name attribute
            newAimBuildingStorey.Name = this.Name;
            //complex class attribute
            newAimBuildingStorey.m_AimGroundLevel = null;
            if ( this.m_AimGroundLevel != null )
            {
                newAimBuildingStorey.m_AimGroundLevel = (AimGroundLevel) this.m_AimGroundLevel.Clone();
            }
            //complex class attribute
            newAimBuildingStorey.m_AimPlanarGeometry = null;
            if ( this.m_AimPlanarGeometry != null )
            {
                newAimBuildingStorey.m_AimPlanarGeometry = (AimPlanarGeometry) this.m_AimPlanarGeometry.Clone();
            }
            newAimBuildingStorey.IsValidElement = this.IsValidElement;
            return newAimBuildingStorey;
        }
        #endregion

        #region Accessors

        [AimXMLComplexElement( "Level", false )]
        public AimGroundLevel AimGroundLevel
        {
            get { return this.m_AimGroundLevel; }
            set
            {
                // Both branches assign the value as given, so null simply clears the level.
                if ( value == null )
                {
                    this.m_AimGroundLevel = null;
                }
                else
                {
                    this.m_AimGroundLevel = value;
                }
            }
        }

        [AimXMLComplexElement( "PlanarGeometry" )]
        public AimPlanarGeometry AimPlanarGeometry
        {
            get { return this.m_AimPlanarGeometry; }
            set
            {
                if ( value == null )
                {
                    this.m_AimPlanarGeometry = null;
                }
                else
                {
                    this.m_AimPlanarGeometry = value;
                }
            }
        }
        [AimXMLSimpleElement( "Name" )]
        public string Name
        {
            // Stored as given, with no whitespace handling or validity flag.
            get { return m_name; }
            set { m_name = value; }
        }
        #endregion
    }
}
