using Autodesk.AnalyticalInformationModel.Attribute;
using System;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// gbXML's RectangularGeometry: azimuth and tilt in degrees, the lower left corner, width and height.
    /// </summary>
    public class AimRectangularGeometry
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Unit, azimuth and tilt are nullable so an unset value stays distinct from zero. Width
        /// and height are plain doubles and read as zero until set.
        /// </summary>
        protected Nullable<LengthUnitEnum> m_Unit;
        protected Nullable<double> m_Azimuth;
        /// <summary>
        /// This object owns the point and the polyloop, so Clone copies them rather than sharing
        /// them.
        /// </summary>
        protected AimCartesianPoint m_CartesianPoint;
        protected Nullable<double> m_Tilt;
        protected double m_Width;
        protected double m_Height;
        protected AimPolyLoop m_PolyLoop;
        #endregion

        #region Constructors
        public AimRectangularGeometry()
        {
            Init();
        }

        public AimRectangularGeometry(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            this.m_Unit = null;
            this.m_Azimuth = null;
            this.m_CartesianPoint = null;
            this.m_Tilt = null;
            this.m_Width = 0;
            this.m_Height = 0;
            this.m_PolyLoop = null;
        }

        /// <summary>
        /// Value fields are copied as they are. The point and polyloop are cloned only when
        /// present, since the new object's Init already left them null.
        /// </summary>
        public override Object Clone()
        {
            AimRectangularGeometry newAimRectangularGeometry = new AimRectangularGeometry(this.CADObjectId);
            newAimRectangularGeometry.m_Unit = this.m_Unit;
            newAimRectangularGeometry.m_Azimuth = this.m_Azimuth;
            if ( this.m_CartesianPoint != null )
            {
                newAimRectangularGeometry.m_CartesianPoint = (AimCartesianPoint) this.m_CartesianPoint.Clone();
            }
            newAimRectangularGeometry.m_Tilt = this.m_Tilt;
            newAimRectangularGeometry.m_Width = this.m_Width;
            newAimRectangularGeometry.m_Height = this.m_Height;
            if ( this.m_PolyLoop != null )
            {
                newAimRectangularGeometry.m_PolyLoop = (AimPolyLoop) this.m_PolyLoop.Clone();
            }
            return newAimRectangularGeometry;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Unit is nullable, so a geometry with no unit set carries none rather than a default.
        /// </summary>
        [AimXMLUnits( "unit", true )]
        public Nullable<LengthUnitEnum> Unit
        {
            get { return this.m_Unit; }
            set { this.m_Unit = value; }
        }

        [AimXMLSimpleElement( "Azimuth" )]
        public Nullable<double> Azimuth
        {
            get { return this.m_Azimuth; }
            set { this.m_Azimuth = value; }
        }

        [AimXMLComplexElement( "CartesianPoint", false )]
        public AimCartesianPoint CartesianPoint
        {
            get { return this.m_CartesianPoint; }
            set { this.m_CartesianPoint = value; }
        }

        [AimXMLSimpleElement( "Tilt" )]
        public Nullable<double> Tilt
        {
            get { return this.m_Tilt; }
            set { this.m_Tilt = value; }
        }

        [AimXMLSimpleElement( "Width", false )]
        public double Width
        {
            get { return this.m_Width; }
            set { this.m_Width = value; }
        }

        [AimXMLSimpleElement( "Height", false )]
        public double Height
        {
            get { return this.m_Height; }
            set { this.m_Height = value; }
        }

        [AimXMLComplexElement( "PolyLoop" )]
        public AimPolyLoop PolyLoop
        {
            get { return this.m_PolyLoop; }
            set { this.m_PolyLoop = value; }
        }
        #endregion
    }
}
