/*
 * Holds one zone cooling load: a value kept as the element's inner text and an optional load unit
 * paired with a validity flag. Setting Unit always marks it valid. Setting IsValidUnit to a new
 * value first sets the unit to BtuPerHour and then applies the requested flag. Clone copies all
 * three fields to a new object with the same CAD object id.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;
using Attribute = Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Represents the cooling load of an Aim zone
    /// </summary>
    public class AimZoneCoolingLoad : AimBaseObject
    {
        #region Class Fields
        protected AimEnumerations.LoadUnitEnum? m_Unit;
        protected Boolean m_IsValidUnit;
        /// <summary>
        /// Inner text is stored as given, with no whitespace handling or parsing.
        /// </summary>
        protected string m_ElementValue;
        #endregion Class Fields

        #region constructor
        /// <summary>
        /// Base constructor for the class
        /// </summary>
        public AimZoneCoolingLoad()
        {
            Init();
        }

        /// <summary>
        /// Base constructor for the class
        /// </summary>
        /// <param name="cadObjectID">The CAD object id</param>
        public AimZoneCoolingLoad(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        /// <summary>
        /// Class Initialization
        /// </summary>
        protected override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            m_ElementValue = "";
        }

        /// <summary>
        /// Clone Object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The object initializer runs after the constructor's Init, so these copied values
            // replace Init's defaults.
            return new AimZoneCoolingLoad(this.CADObjectId)
            {
                m_Unit = this.m_Unit,
                m_IsValidUnit = this.m_IsValidUnit,
                m_ElementValue = this.m_ElementValue
            };
        }
        #endregion constructor

        #region Accessors
        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLUnits("unit", true)]
        public AimEnumerations.LoadUnitEnum? Unit
        {
            get
            {
                return m_Unit;
            }
            set
            {
                // The flag becomes true even when value is null, so a null unit can still be
                // marked valid.
                m_Unit = value;
                m_IsValidUnit = true;
            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidUnit
        {
            get
            {
                return m_IsValidUnit;
            }
            set
            {
                // For example, with the flag true, setting false stores BtuPerHour, which briefly
                // marks the unit valid, and then clears the flag. After either toggle the unit is
                // BtuPerHour.
                if (value != m_IsValidUnit)
                {
                    Unit = AimEnumerations.LoadUnitEnum.BtuPerHour;
                    m_IsValidUnit = value;
                }
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLInnerTextElement()]
        public string ElementValue
        {
            get
            {
                return m_ElementValue;
            }
            set
            {
                // Any string, including null, is stored unchanged.
                m_ElementValue = value;
            }
        }
        #endregion Accessors
    }
}
