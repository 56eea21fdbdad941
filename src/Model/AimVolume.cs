/*
 * Holds one volume value: a number written as inner text, with an optional unit attribute. The
 * unit is paired with a validity flag. Both constructors run Init, so a new object has a null
 * unit, an invalid flag and 0.0. Clone copies all three into a new object with the same
 * CADObjectId.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /**
    * Implementation of Volume interface
    */

    public class AimVolume : AimBaseObject
    {
        protected AimVolumeUnitEnum? m_Unit;
        protected bool m_IsValidUnit;
        protected double m_ElementValue;

        // constructors

        public AimVolume()
        {
            Init();
        }

        public AimVolume(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }


        protected override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            m_ElementValue = 0.0;
        }

        override public object Clone()
        {
            return new AimVolume(CADObjectId)
            {
                m_Unit = this.m_Unit,
                m_IsValidUnit = this.m_IsValidUnit,
                m_ElementValue = this.m_ElementValue
            };
        }
        /**
         * Get/Set Unit.
         */
        [AimXMLUnits("unit")]
        public AimVolumeUnitEnum? Unit
        {
            get { return m_Unit; }

            set
            {
                // Any assignment marks the unit as present, including an assignment of null.
                m_Unit = value;
                m_IsValidUnit = true;
            }
        }
        /**
        * Get/Set whether this Volume element has any value for the unit attribute
        */
        public bool IsValidUnit
        {
            get
            {
                return m_IsValidUnit;
            }
            set
            {
                // On a change, the unit is first set to CubicKilometers (which marks it valid) and
                // then the requested flag is stored. Setting true gives CubicKilometers with the
                // flag true. Setting false leaves Unit reading CubicKilometers while the flag
                // reads false.
                if (value != m_IsValidUnit)
                {
                    Unit = AimVolumeUnitEnum.CubicKilometers;
                    m_IsValidUnit = value;
                }
            }
        }

        [AimXMLInnerTextElement()]
        public double ElementValue
        {
            get
            {
                return m_ElementValue;
            }
            set
            {
                m_ElementValue = value;
            }
        }
    }
}
