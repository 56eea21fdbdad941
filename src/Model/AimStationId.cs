/*
 * Holds a station identifier as a string, plus an ID type whose presence is tracked by a validity
 * flag. The type starts as WMO but flagged invalid, and any assignment to IDType marks it valid.
 * Clone copies type, flag and text directly into a new instance with the same CADObjectId.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimStationId : AimBaseObject
    {
        protected AimEnumerations.AimStationIdTypeEnum m_IDType;
        protected bool m_IsValidIDType;
        protected string m_ElementValue;

        #region Construction
        public AimStationId()
        {
            Init();
        }
        public AimStationId(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {
            m_IDType = AimEnumerations.AimStationIdTypeEnum.WMO;
            m_IsValidIDType = false;
            m_ElementValue = "";
        }
        public override Object Clone()
        {
            return new AimStationId(this.CADObjectId)
            {
                m_IDType = m_IDType,
                m_IsValidIDType = m_IsValidIDType,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLAttribute("IDType")]
        public AimEnumerations.AimStationIdTypeEnum IDType
        {
            get
            {
                return m_IDType;
            }
            set
            {
                m_IDType = value;
                // Any assignment counts as valid, even re-assigning WMO.
                m_IsValidIDType = true;
            }
        }
        public bool IsValidIDType
        {
            get
            {
                return m_IsValidIDType;
            }

            set
            {
                // Only a change is acted on. The type is reset to WMO through the property, which
                // forces the flag true, so the requested value must be written afterwards. Setting
                // false thus yields WMO flagged invalid, and setting true yields WMO flagged
                // valid.
                if (value != m_IsValidIDType)
                {
                    IDType = AimEnumerations.AimStationIdTypeEnum.WMO;
                    m_IsValidIDType = value;
                }
            }
        }

        [AimXMLInnerTextElement()]
        public string ElementValue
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
