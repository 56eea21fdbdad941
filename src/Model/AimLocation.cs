/*
 * Describes a site location: postal code, longitude, latitude and CAD model azimuth, optional
 * station id and elevation objects, and a name and description. Each scalar has a paired IsValid
 * flag that its setter recomputes from the new value, so validity follows the last assignment. The
 * IsValid setters work the other way round: they reset the value through its setter and then force
 * the flag. Clone deep-copies the two child objects and copies every other field, so the copy can
 * be edited without touching the source.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;
using System.Text.RegularExpressions;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// <p>
    /// This class represents the Autodesk AimLocation object.
    /// </p>
    /// <p>
    /// &lt;xs:complexContent&gt;
    ///   &lt;xs:extension base="aim:aimBaseObjectType"&gt;
    ///     &lt;xs:choice maxOccurs="unbounded"&gt;
    ///       &lt;xs:element name="ZipcodeOrPostalCode" type="aim:varCharLegacyWS64" minOccurs="0"/&gt;
    ///       &lt;xs:element name="Longitude" type="aim:latlonType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="Latitude" type="aim:latlonType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="StationId" type="aim:stationIdType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="Elevation" type="aim:elevationType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="CADModelAzimuth" type="aim:cadAzimuthType" minOccurs="0"/&gt;
    ///     &lt;/xs:choice&gt;
    ///   &lt;/xs:extension&gt;
    /// &lt;/xs:complexContent&gt;
    /// </p>
    /// </summary>
    public class AimLocation : AimBaseObject
    {
        /// <summary>
        /// Init does not set this field, so it starts null and stays null until assigned; Clone
        /// handles the null case.
        /// </summary>
        protected AimStationId m_AimStationId;

        protected Boolean m_IsValidZipcodeOrPostalCode;

        protected string m_ZipcodeOrPostalCode;

        protected Boolean m_IsValidLongitude;

        protected double m_Longitude;

        protected Boolean m_IsValidLatitude;

        protected double m_Latitude;

        protected AimElevation m_AimElevation;

        protected Boolean m_IsValidCADModelAzimuth;

        protected double m_CADModelAzimuth;



        private string m_name = ""; //the name of this location's instance
        private string m_description = ""; //the description of this location's instance

        #region Constructors

        public AimLocation()
            : base()
        {
            Init();
        }

        public AimLocation(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            m_ZipcodeOrPostalCode = "";
            m_IsValidZipcodeOrPostalCode = false;
            m_Longitude = 0.0;
            m_IsValidLongitude = false;
            m_Latitude = 0.0;
            m_IsValidLatitude = false;
            m_AimElevation = null;
            m_CADModelAzimuth = 0.0;
            m_IsValidCADModelAzimuth = false;
        }

        #endregion Constructors

        public override Object Clone()
        {
            AimLocation rc = new AimLocation(this.CADObjectId);//create new instance

            //copy the attributes
            rc.Name = Name;
            rc.Description = Description;
            rc.m_ZipcodeOrPostalCode = m_ZipcodeOrPostalCode;
            rc.m_IsValidZipcodeOrPostalCode = m_IsValidZipcodeOrPostalCode;
            rc.m_Longitude = m_Longitude;
            rc.m_IsValidLongitude = m_IsValidLongitude;
            rc.m_Latitude = m_Latitude;
            rc.m_IsValidLatitude = m_IsValidLatitude;
            // The null-conditional call clones a child only when it is present, so a missing
            // station id or elevation stays null in the copy instead of throwing.
            rc.m_AimStationId = (AimStationId)m_AimStationId?.Clone();
            rc.m_AimElevation = (AimElevation)m_AimElevation?.Clone();
            rc.m_CADModelAzimuth = m_CADModelAzimuth;
            rc.m_IsValidCADModelAzimuth = m_IsValidCADModelAzimuth;
            // The base-class validity flag is copied as well; the CAD object id has already come
            // through the constructor.
            rc.IsValidElement = IsValidElement;

            return rc;
        }

        [AimXMLComplexElement("StationId")]
        public AimStationId AimStationId
        {
            get { return (m_AimStationId); }
            set
            {
                if (value == null)
                {
                    m_AimStationId = null;
                }
                else
                {
                    m_AimStationId = value;
                }
            }
        }


        [AimXMLSimpleElement("ZipcodeOrPostalCode", false)]
        public string ZipcodeOrPostalCode
        {
            get
            {
                return (m_ZipcodeOrPostalCode);
            }
            set
            {
                // WhitespaceUtils.Preserve runs before any check, so validity is judged on the
                // processed text, and that same text is what gets stored.
                value = WhitespaceUtils.Preserve(value);
                // A non-empty code starts out valid, but any letter a to z, matched on the
                // lowercased text, marks it invalid. For example "90210" is valid, while "SW1A
                // 1AA" and "" are not; the text is stored in every case.
                m_IsValidZipcodeOrPostalCode = !value.Equals("");
                if (Regex.IsMatch(value.ToLower(), "[a-z]"))
                {
                    m_IsValidZipcodeOrPostalCode = false;
                }
                m_ZipcodeOrPostalCode = value;
            }
        }
        public Boolean IsValidZipcodeOrPostalCode
        {
            get
            {
                return (m_IsValidZipcodeOrPostalCode);
            }
            set
            {
                // Assigning the current flag does nothing. Otherwise the code is cleared to "",
                // which the setter marks invalid, and the flag is then forced to the requested
                // value, so setting true leaves an empty code flagged valid.
                if (value != m_IsValidZipcodeOrPostalCode)
                {
                    ZipcodeOrPostalCode = "";
                    m_IsValidZipcodeOrPostalCode = value;
                }
            }
        }
        [AimXMLSimpleElement("Longitude")]
        public double Longitude
        {
            get
            {
                return m_Longitude;
            }
            set
            {
                // Valid only from 0 to 360 inclusive. For example -75 or 400 is stored but flagged
                // invalid, and NaN fails both comparisons, so it is flagged invalid too.
                m_IsValidLongitude = value >= 0 && value <= 360;
                m_Longitude = value;
            }
        }
        public Boolean IsValidLongitude
        {
            get
            {
                return m_IsValidLongitude;
            }
            set
            {
                // The reset goes through the Longitude setter, so 0 first marks it valid; the next
                // line then overrides that with the requested flag, and setting false leaves
                // Longitude at 0 flagged invalid.
                if (value != m_IsValidLongitude)
                {
                    Longitude = 0;
                    m_IsValidLongitude = value;
                }
            }
        }
        [AimXMLSimpleElement("Latitude")]
        public double Latitude
        {
            get
            {
                return m_Latitude;
            }
            set
            {
                // Valid only from -90 to 90 inclusive; 45.5 is valid, while 91 is stored but
                // flagged invalid.
                m_IsValidLatitude = value >= -90 && value <= 90;
                m_Latitude = value;
            }
        }
        public Boolean IsValidLatitude
        {
            get
            {
                return m_IsValidLatitude;
            }
            set
            {
                // Same reset pattern as IsValidLongitude: Latitude becomes 0, and the flag is then
                // forced to the requested value.
                if (value != m_IsValidLatitude)
                {
                    Latitude = 0;
                    m_IsValidLatitude = value;
                }
            }
        }
        [AimXMLComplexElement("Elevation")]
        public AimElevation AimElevation
        {
            get { return (m_AimElevation); }
            set
            {
                // Both branches store the value as given, so null removes the elevation, and Clone
                // then leaves it null in the copy.
                if (value == null)
                {
                    m_AimElevation = null;
                }
                else
                {
                    m_AimElevation = value;
                }
            }
        }
        [AimXMLSimpleElement("CADModelAzimuth")]
        public double CADModelAzimuth
        {
            get
            {
                return m_CADModelAzimuth;
            }
            set
            {
                // Uses the same 0 to 360 inclusive range as Longitude, so 360 itself counts as
                // valid.
                m_IsValidCADModelAzimuth = value >= 0 && value <= 360;
                m_CADModelAzimuth = value;
            }
        }
        public Boolean IsValidCADModelAzimuth
        {
            get
            {
                return m_IsValidCADModelAzimuth;
            }
            set
            {
                if (value != m_IsValidCADModelAzimuth)
                {
                    CADModelAzimuth = 0;
                    m_IsValidCADModelAzimuth = value;
                }
            }
        }

        /// <summary>
        /// Name and Description start as empty strings and, unlike the scalars above, have no
        /// validity flag; any value, including null, is stored as is.
        /// </summary>
        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }
    }
}
