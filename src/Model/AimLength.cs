/*
 * Stores a length as a double plus an optional length unit; the attributes map the value to the
 * element's inner text and the unit to a "unit" item. Its fields, defaults and Clone are the same
 * as AimHeight's, differing only in the type name.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// <p>
    /// This class represents the Autodesk AimLength object.
    /// </p>
    /// <p>
    /// &lt;xs:complexContent&gt;
    ///   &lt;xs:extension base="aim:aimBaseObjectType"&gt;
    ///     &lt;xs:simpleContent&gt;
    ///       &lt;xs:extension base="aim:lengthType"&gt;
    ///       &lt;/xs:extension&gt;
    ///     &lt;/xs:simpleContent&gt;
    ///   &lt;/xs:extension&gt;
    /// &lt;/xs:complexContent&gt;
    /// </p>
    /// </summary>
    public class AimLength : AimBaseObject
    {
        protected Nullable<LengthUnitEnum> m_Unit;

        protected Double m_ElementValue;

        #region Constructors

        public AimLength()
            : base()
        {
            Init();
        }

        public AimLength(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            // Only the value is reset to zero; the unit keeps its default of null.
            m_ElementValue = 0.0;
        }

        #endregion Constructors

        public override Object Clone()
        {
            // Building the copy through the id constructor keeps the CAD object id, and Init runs
            // before the lines below overwrite its defaults.
            AimLength rc = new AimLength(this.CADObjectId);//create new instance

            //copy the atributes
            rc.m_Unit = m_Unit;
            rc.m_ElementValue = m_ElementValue;

            return rc;
        }

        [AimXMLUnits("unit", true)]
        public Nullable<LengthUnitEnum> Unit
        {
            get { return m_Unit; }
            set { m_Unit = value; }
        }


        [AimXMLInnerTextElement]
        public Double ElementValue
        {
            get { return m_ElementValue; }
            set { m_ElementValue = value; }
        }
    }
}
