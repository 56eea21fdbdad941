/*
 * Holds a monetary amount as a double, with an optional currency tag and an optional free-text
 * unit. Init sets US dollars, a null unit and 0.0. Clone creates an instance with the same CAD
 * object id and then copies all three fields; the unit string is shared by reference, which is
 * harmless because strings are immutable.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// The actual cost value, expressed in some currency, such as $USD or €Euros. (tag #92).
    /// </summary>
    public class AimCostValue : AimBaseObject
    {
        #region Member Declarations
        protected AimEnumerations.CurrencyTypeEnum m_Currency;        //(optional) /* enumeration for AimCostValue*/
        /// <summary>
        /// Null means no unit. Init sets it explicitly, and nothing in this class fills it in.
        /// </summary>
        protected string m_Unit;          // (optional) /* local simple type*/
        protected double m_ElementValue; //(required) /* attribute of type xs:double*/
        #endregion

        #region Constructors
        public AimCostValue() : base()
        {
            Init();
        }

        public AimCostValue(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
            // init data member here
	    m_Currency = AimEnumerations.CurrencyTypeEnum.USDollars;
	    m_Unit = null;
	    m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            AimCostValue clone = new AimCostValue(CADObjectId);

	    clone.m_Currency = m_Currency;
	    clone.m_Unit = m_Unit;
	    clone.m_ElementValue = m_ElementValue;
	    return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLAttribute("currency", "")]
        public AimEnumerations.CurrencyTypeEnum Currency    //(default = "usdollars")
        {
                get { return m_Currency; }
                set { m_Currency = value; }
        }

        #endregion 

        #region Element Properties

        /// <summary>
        /// The unit is mapped as a simple child element and is a plain string, unlike the Currency
        /// attribute, so any text is accepted without checking it against an enumeration.
        /// </summary>
        [AimXMLSimpleElement("unit")]
        public string Unit      // simple type is 'AimCostValue.AimCostValueUnitEnum'
        {
                get {  return m_Unit ; }
                set {  m_Unit = value; }
        }


        [AimXMLInnerTextElement()]
        public double ElementValue      // (required)
        {
                get {  return m_ElementValue; }
                set {  m_ElementValue = value; }
        }

        #endregion

    }
}
