/*
 * Holds an area value with an optional unit whose presence is tracked by its own flag; Init clears
 * the unit to null, the flag to false and the value to 0.0, and Clone copies all three into a new
 * object with the same CAD object id.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model {
	public class AimArea : AimBaseObject {
        protected AimEnumerations.AimAreaUnitEnum? m_Unit = null;
        protected bool m_IsValidUnit = false;

        protected double m_ElementValue;

        public AimArea() {
            Init();
        }

        public AimArea( string cadObjectID )
            : base( cadObjectID ) {
            Init();
        }

        protected override void Init() {
			m_Unit = default(AimEnumerations.AimAreaUnitEnum?);
			m_IsValidUnit = false;

			m_ElementValue = 0.0;
		}

		public override object Clone() {
            return new AimArea(this.CADObjectId) { m_Unit = this.m_Unit, m_IsValidUnit = this.m_IsValidUnit, m_ElementValue = this.m_ElementValue };
		}

		[AimXMLUnits("unit", true)]
		public AimEnumerations.AimAreaUnitEnum? Unit {
			get { return m_Unit; }
			set {
				m_Unit = value;
				m_IsValidUnit = true;
			}
		}

		public bool IsValidUnit {
			get { return m_IsValidUnit; }
			set {
				// The Unit setter writes SquareKilometers and sets the flag true before the flag
				// takes the new value, so turning the flag on replaces any earlier unit with
				// SquareKilometers.
				if (value != m_IsValidUnit) {
                    Unit = AimEnumerations.AimAreaUnitEnum.SquareKilometers;
					m_IsValidUnit = value;
				}
			}
		}

		[AimXMLInnerTextElement]
		public double ElementValue {
			get { return m_ElementValue; }
			set { m_ElementValue = value; }
		}
	}
}
