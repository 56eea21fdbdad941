/*
 * Holds optional height, length and width objects for an element. Init sets nothing, so all three
 * start null, and Clone copies each one that is present.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimDimensions
        : AimBaseObject
    {
        #region Class Members

        protected AimHeight m_AimHeight;
        protected AimLength m_AimLength;
        protected AimWidth m_AimWidth;
        #endregion

        #region Constructors
        public AimDimensions()
        {
            Init();
        }

        public AimDimensions(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Left empty: the three fields keep their default null until the setters assign them.
        /// </summary>
        protected override void Init()
        {
            
        }

        public override Object Clone()
        {
            AimDimensions newAimDimensions = new AimDimensions(this.CADObjectId);
            // The null-conditional call keeps a missing dimension null in the copy instead of
            // throwing. Present dimensions are cloned, so the copy shares no objects with this
            // one.
            newAimDimensions.m_AimHeight = (AimHeight) this.m_AimHeight?.Clone();
            newAimDimensions.m_AimLength = (AimLength) this.m_AimLength?.Clone();
            newAimDimensions.m_AimWidth = (AimWidth) this.m_AimWidth?.Clone();
            return newAimDimensions;
        }
        #endregion

        #region Accessors

        [AimXMLComplexElement( "Height", true )]
        public AimHeight Height
        {
            get { return this.m_AimHeight; }
            // Plain assignment; the caller's instance is stored, not a copy.
            set { this.m_AimHeight = value; }
        }

        [AimXMLComplexElement( "Length", true )]
        public AimLength Length
        {
            get { return this.m_AimLength; }
            set { this.m_AimLength = value; }
        }

        [AimXMLComplexElement( "Width", true )]
        public AimWidth Width
        {
            get { return this.m_AimWidth; }
            set { this.m_AimWidth = value; }
        }
        #endregion
    }
}
