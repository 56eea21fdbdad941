/*
 * Holds a planar polygon as a poly loop plus an optional length unit with its validity flag. Init
 * gives every instance an empty poly loop, and Clone passes that loop through its own Clone, so
 * the copy does not hold the source's loop reference.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// <p>
    /// This class represents the Autodesk AimPlanarGeometry object.
    /// </p>
    /// <p>
    /// &lt;xs:complexContent&gt;
    ///   &lt;xs:extension base="aim:aimBaseObjectType"&gt;
    ///     &lt;xs:sequence&gt;
    ///       &lt;xs:element name="PolyLoop" type="aim:polyLoopType"/&gt;
    ///     &lt;/xs:sequence&gt;
    ///     &lt;xs:attribute name="unit" type="aim:lengthUnitEnum"/&gt;
    ///   &lt;/xs:extension&gt;
    /// &lt;/xs:complexContent&gt;
    /// </p>
    /// </summary>
    public class AimPlanarGeometry : AimBaseObject
    {
        protected Nullable<LengthUnitEnum> m_Unit;

        protected Boolean m_IsValidUnit;

        protected AimPolyLoop m_AimPolyLoop;

        #region Constructors

        public AimPlanarGeometry()
            : base()
        {
            Init();
        }

        public AimPlanarGeometry(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            // Because the loop exists from construction, AimPolyLoop is non-null unless a caller
            // assigns null.
            m_AimPolyLoop = new AimPolyLoop();
        }

        #endregion Constructors

        public override Object Clone()
        {
            AimPlanarGeometry rc = new AimPlanarGeometry(this.CADObjectId);
            rc.m_Unit = m_Unit;
            rc.m_IsValidUnit = m_IsValidUnit;
            // The copy receives the result of the loop's own Clone instead of the source's
            // reference.
            rc.m_AimPolyLoop = (AimPolyLoop)m_AimPolyLoop.Clone();

            return rc;
        }

        [AimXMLUnits("unit", true)]
        public Nullable<LengthUnitEnum> Unit
        {
            get
            {
                return (m_Unit);
            }
            set
            {
                m_Unit = value;
                // Any assignment, even null, marks the unit valid.
                m_IsValidUnit = true;
            }
        }
        public Boolean IsValidUnit
        {
            get
            {
                return (m_IsValidUnit);
            }
            set
            {
                // Only a change of flag does anything. The unit is set to Kilometers through the
                // property, which marks it valid, and the flag is then forced; so turning validity
                // off leaves Kilometers stored but flagged invalid, and turning it on also stores
                // Kilometers.
                if (value != m_IsValidUnit)
                {
                    Unit = LengthUnitEnum.Kilometers;
                    m_IsValidUnit = value;
                }
            }
        }
        [AimXMLComplexElement("PolyLoop", false)]
        public AimPolyLoop AimPolyLoop
        {
            get { return (m_AimPolyLoop); }
            set
            {
                // The given loop replaces the current one as is, including null.
                m_AimPolyLoop = value;
            }
        }
    }
}
