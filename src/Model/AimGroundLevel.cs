using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimGroundLevel
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Null means no unit is given. The Unit setter marks the unit valid even when it is
        /// assigned null.
        /// </summary>
        protected AimEnumerations.LengthUnitEnum? m_Unit;

        protected bool m_IsValidUnit;
        protected double m_ElementValue;
        #endregion

        #region Constructors
        public AimGroundLevel()
        {
            Init();
        }

        public AimGroundLevel(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            //enum/string class
            this.m_Unit = null;
            //bool class
            this.m_IsValidUnit = false;
            //double class
            this.m_ElementValue = 0.0f;
        }

        public override Object Clone()
        {
            // Fields are copied directly instead of through Unit, because that setter would force
            // the validity flag to true.
            AimGroundLevel newAimGroundLevel = new AimGroundLevel(this.CADObjectId);
            //enum/String class attribute
            newAimGroundLevel.m_Unit = this.m_Unit;
            //bool class attribute
            newAimGroundLevel.m_IsValidUnit = this.m_IsValidUnit;
            //double class attribute
            newAimGroundLevel.m_ElementValue = this.m_ElementValue;
            return newAimGroundLevel;
        }
        #endregion

        #region Accessors

        [AimXMLUnits( "unit", true )]
        public AimEnumerations.LengthUnitEnum? Unit
        {
            get { return this.m_Unit; }
            set { 
                this.m_Unit = value;
                this.m_IsValidUnit = true;
            }

        }
        
        /// <summary>
        /// /      If this is set to false then Unit is set to kilometers
        /// </summary>
        public bool IsValidUnit
        {
            get { return this.m_IsValidUnit; }
            set
            {
                // Setting the flag to its current value does nothing, and setting it to true
                // leaves the unit as it is.
                if ( value != this.m_IsValidUnit )
                {
                    if ( !value )
                    {
                        // The Unit setter forces the flag to true, so the assignment below must
                        // come after this line to leave the flag false.
                        this.Unit = AimEnumerations.LengthUnitEnum.Kilometers;
                    }
                    this.m_IsValidUnit = value;
                }
            }
        }

        [AimXMLInnerTextElement()]
        public double ElementValue
        {
            get { return this.m_ElementValue; }
            set { this.m_ElementValue = value; }
        }
        #endregion
    }
}
