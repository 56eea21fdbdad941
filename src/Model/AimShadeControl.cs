/*
 * Holds one shade-control record: a shade type plus up to six optional sub-objects (schedule,
 * solar on opening, horizontal solar, air temperature, zone cooling load and glare). Each
 * sub-object is a separate model object held by reference. Every sub-object starts null in Init,
 * and each property setter simply stores or clears its reference. Clone builds a new instance with
 * the same CADObjectId and copies the type. It then deep-clones each non-null sub-object, so the
 * copy shares none of them, and carries over IsValidElement. Each property is tagged with the XML
 * attribute or element name given in its attribute.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimShadeControl : AimBaseObject
    {
        /// <summary>
        /// Init does not touch the shade type, so a new instance holds the enum's default (zero)
        /// value until Type is set.
        /// </summary>
        protected AimEnumerations.ShadeTypeEnum m_Type;
        protected AimShadeSchedule m_AimShadeSchedule;
        protected AimSolarOnOpening m_AimSolarOnOpening;
        protected AimHorizontalSolar m_AimHorizontalSolar;
        protected AimAirTemperature m_AimAirTemperature;
        protected AimZoneCoolingLoad m_AimZoneCoolingLoad;
        protected AimGlare m_AimGlare;

        #region Construction
        public AimShadeControl()
        {
            Init();
        }
        public AimShadeControl(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        /// <summary>
        /// Clears every sub-object reference; both constructors call it, so each new instance
        /// starts with no sub-objects.
        /// </summary>
        protected override void Init()
        {
            m_AimShadeSchedule = null;
            m_AimSolarOnOpening = null;
            m_AimHorizontalSolar = null;
            m_AimAirTemperature = null;
            m_AimZoneCoolingLoad = null;
            m_AimGlare = null;
        }
        public override Object Clone()
        {
            // The new object comes from the constructor, so its Init has already run and every
            // sub-object field starts null before being overwritten below.
            AimShadeControl newobj = new AimShadeControl(this.CADObjectId);
            newobj.Type = m_Type;
            // Each reference is set to null first and replaced by a clone only when the source
            // holds one, so the copy never points at this object's sub-objects.
            newobj.m_AimShadeSchedule = null;
            if (m_AimShadeSchedule != null)
                newobj.m_AimShadeSchedule = (AimShadeSchedule)m_AimShadeSchedule.Clone();
            newobj.m_AimSolarOnOpening = null;
            if (m_AimSolarOnOpening != null)
                newobj.m_AimSolarOnOpening = (AimSolarOnOpening)m_AimSolarOnOpening.Clone();
            newobj.m_AimHorizontalSolar = null;
            if (m_AimHorizontalSolar != null)
                newobj.m_AimHorizontalSolar = (AimHorizontalSolar)m_AimHorizontalSolar.Clone();
            newobj.m_AimAirTemperature = null;
            if (m_AimAirTemperature != null)
                newobj.m_AimAirTemperature = (AimAirTemperature)m_AimAirTemperature.Clone();
            newobj.m_AimZoneCoolingLoad = null;
            if (m_AimZoneCoolingLoad != null)
                newobj.m_AimZoneCoolingLoad = (AimZoneCoolingLoad)m_AimZoneCoolingLoad.Clone();
            newobj.m_AimGlare = null;
            if (m_AimGlare != null)
                newobj.m_AimGlare = (AimGlare)m_AimGlare.Clone();
            // The base-class validity flag is copied last, so the clone reports the same state as
            // this object.
            newobj.IsValidElement = this.IsValidElement;
            return newobj;
        }

        [AimXMLAttribute("type", false)]
        public AimEnumerations.ShadeTypeEnum Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        [AimXMLComplexElement("ShadeSchedule")]
        public AimShadeSchedule AimShadeSchedule
        {
            get
            {
                return m_AimShadeSchedule;
            }
            set
            {
                // A null value clears the schedule; any other value is stored as is, not cloned,
                // so the caller and this object share it. The five setters below follow the same
                // rule.
                if (value == null)
                {
                    m_AimShadeSchedule = null;
                    return;
                }
                m_AimShadeSchedule = value;
            }
        }

        [AimXMLComplexElement("SolarOnOpening")]
        public AimSolarOnOpening AimSolarOnOpening
        {
            get
            {
                return m_AimSolarOnOpening;
            }
            set
            {
                if (value == null)
                {
                    m_AimSolarOnOpening = null;
                    return;
                }
                m_AimSolarOnOpening = value;
            }
        }

        [AimXMLComplexElement("HorizontalSolar")]
        public AimHorizontalSolar AimHorizontalSolar
        {
            get
            {
                return m_AimHorizontalSolar;
            }
            set
            {
                if (value == null)
                {
                    m_AimHorizontalSolar = null;
                    return;
                }
                m_AimHorizontalSolar = value;
            }
        }

        [AimXMLComplexElement("AirTemperature")]
        public AimAirTemperature AimAirTemperature
        {
            get
            {
                return m_AimAirTemperature;
            }
            set
            {
                if (value == null)
                {
                    m_AimAirTemperature = null;
                    return;
                }
                m_AimAirTemperature = value;
            }
        }

        [AimXMLComplexElement("ZoneCoolingLoad")]
        public AimZoneCoolingLoad AimZoneCoolingLoad
        {
            get
            {
                return m_AimZoneCoolingLoad;
            }
            set
            {
                if (value == null)
                {
                    m_AimZoneCoolingLoad = null;
                    return;
                }
                m_AimZoneCoolingLoad = value;
            }
        }

        [AimXMLComplexElement("Glare")]
        public AimGlare AimGlare
        {
            get
            {
                return m_AimGlare;
            }
            set
            {
                if (value == null)
                {
                    m_AimGlare = null;
                    return;
                }
                m_AimGlare = value;
            }
        }
    }
}
