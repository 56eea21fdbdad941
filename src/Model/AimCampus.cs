/*
 * Models a campus: the top-level site object holding buildings, surfaces, location, weather
 * references, modelling year, daylight-saving setting, life data, shell geometry, lighting and
 * light control ids. The weather references, the IFC identifier and the year each pair a value
 * with an IsValid flag that the setters keep in step. Setting AimLocation also maintains that
 * location's ReferredList, adding this campus to the new location and removing it from the old
 * one. Clone makes a deep copy of every child and list entry, copying scalar fields and flags
 * directly.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimCampus
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// True only when DesignHeatWeatherIdRef is non-empty after Collapse has run.
        /// </summary>
        protected bool m_IsValidDesignHeatWeatherIdRef;

        protected String m_DesignHeatWeatherIdRef;

        protected bool m_IsValidDesignCoolWeatherIdRef;

        protected String m_DesignCoolWeatherIdRef;

        protected bool m_IsValidIfcGUID;

        protected String m_IfcGUID;

        protected AimLocation m_AimLocation;

        /// <summary>
        /// Init creates this empty and it is exposed through a getter only, so buildings are added
        /// to this instance.
        /// </summary>
        protected AimObjectCollection<AimBuilding> m_AimBuildingList;

        protected AimObjectCollection<AimSurface> m_AimSurfaceList;

        protected bool m_IsValidYearModeled;

        /// <summary>
        /// Meaningful only while m_IsValidYearModeled is true; otherwise it holds the default
        /// DateTime set by Init.
        /// </summary>
        protected DateTime m_YearModeled;

        /// <summary>
        /// Init does not assign this, so a new campus starts with null. Clone copies it as is.
        /// </summary>
        protected Boolean? m_AimDaylightSavings;

        protected AimLife m_AimLife;

        protected AimShellGeometry m_AimShellGeometry;

        protected AimObjectCollection<AimLighting> m_Lighting;
        protected AimObjectCollection<AimLightControlId> m_LightControlId;
        /// <summary>
        /// Has no initializer and Init does not set it, so Name stays null until assigned, unlike
        /// Description, which starts empty.
        /// </summary>
        private string m_name;
        private String m_description = "";
        #endregion

        #region Constructors

        /// <summary>
        /// Both constructors call Init after the base constructor, so lists exist and flags are
        /// false before use.
        /// </summary>
        public AimCampus()
        {
            Init();
        }

        public AimCampus(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Name and AimDaylightSavings are not reset here; only the fields listed below return to
        /// their empty state.
        /// </summary>
        protected override void Init()
        {
            //String class
            this.m_DesignHeatWeatherIdRef = "";
            //bool class
            this.m_IsValidDesignHeatWeatherIdRef = false;
            //String class
            this.m_DesignCoolWeatherIdRef = "";
            //bool class
            this.m_IsValidDesignCoolWeatherIdRef = false;
            //String class
            this.m_IfcGUID = "";
            //bool class
            this.m_IsValidIfcGUID = false;
            //complex class
            this.m_AimLocation = null;
            //complex list
            this.m_AimBuildingList = new AimObjectCollection<AimBuilding>();
            //complex list
            this.m_AimSurfaceList = new AimObjectCollection<AimSurface>();
            //DateTime class
            this.m_YearModeled = new DateTime();
            //bool class
            this.m_IsValidYearModeled = false;
            //complex class
            this.m_AimLife = null;
            //complex class
            this.m_AimShellGeometry = null;
            //complex list
            this.m_Lighting = new AimObjectCollection<AimLighting>();
            //complex list
            this.m_LightControlId = new AimObjectCollection<AimLightControlId>();
        }

        /// <summary>
        /// Deep copy: non-null children are cloned and each list entry is cloned into the copy's
        /// own list. Value fields and flags are copied directly without going through the setters.
        /// </summary>
        public override Object Clone()
        {
            AimCampus newAimCampus = new AimCampus(this.CADObjectId);
            //name attribute
            newAimCampus.Name = this.Name;
            //description attribute
            newAimCampus.Description = this.Description;
            newAimCampus.IsValidElement = this.IsValidElement;
            //String class attribute
            newAimCampus.m_DesignHeatWeatherIdRef = this.m_DesignHeatWeatherIdRef;
            //bool class attribute
            newAimCampus.m_IsValidDesignHeatWeatherIdRef = this.m_IsValidDesignHeatWeatherIdRef;
            //String class attribute
            newAimCampus.m_DesignCoolWeatherIdRef = this.m_DesignCoolWeatherIdRef;
            //bool class attribute
            newAimCampus.m_IsValidDesignCoolWeatherIdRef = this.m_IsValidDesignCoolWeatherIdRef;
            //String class attribute
            newAimCampus.m_IfcGUID = this.m_IfcGUID;
            //bool class attribute
            newAimCampus.m_IsValidIfcGUID = this.m_IsValidIfcGUID;
            //complex class attribute
            newAimCampus.m_AimLocation = null;
            if ( this.m_AimLocation != null )
            {
                // Assigned to the field rather than through AimLocation, so the cloned location's
                // ReferredList does not get the copy added to it.
                newAimCampus.m_AimLocation = (AimLocation) this.m_AimLocation.Clone();
            }
            foreach ( var o in this.m_AimBuildingList )
            {
                newAimCampus.m_AimBuildingList.Add( (AimBuilding) o.Clone() );
            }
            foreach ( var o in this.m_AimSurfaceList )
            {
                newAimCampus.m_AimSurfaceList.Add( (AimSurface) o.Clone() );
            }
            //DateTime class attribute
            newAimCampus.m_YearModeled = this.m_YearModeled;
            //bool class attribute
            newAimCampus.m_IsValidYearModeled = this.m_IsValidYearModeled;
            //boolean true element class attribute
            newAimCampus.m_AimDaylightSavings = this.m_AimDaylightSavings;
            //complex class attribute
            newAimCampus.m_AimLife = null;
            if ( this.m_AimLife != null )
            {
                newAimCampus.m_AimLife = (AimLife) this.m_AimLife.Clone();
            }
            //complex class attribute
            newAimCampus.m_AimShellGeometry = null;
            if ( this.m_AimShellGeometry != null )
            {
                newAimCampus.m_AimShellGeometry = (AimShellGeometry) this.m_AimShellGeometry.Clone();
            }
            foreach ( var o in this.m_Lighting )
            {
                newAimCampus.m_Lighting.Add( (AimLighting) o.Clone() );
            }
            foreach ( var o in this.m_LightControlId )
            {
                newAimCampus.m_LightControlId.Add( (AimLightControlId) o.Clone() );
            }
            return newAimCampus;
        }
        #endregion

        #region Accessors

        [AimXMLIdReference( "designHeatWeatherIdRef" )]
        public String DesignHeatWeatherIdRef
        {
            get { return this.m_DesignHeatWeatherIdRef; }
            set
            {
                // Collapse, not the Preserve used for IfcGUID, runs before the emptiness test, so
                // the flag describes the stored reference.
                value = WhitespaceUtils.Collapse( value );
                m_IsValidDesignHeatWeatherIdRef = !value.Equals( "" );
                this.m_DesignHeatWeatherIdRef = value;
            }
        }
        /// <summary>
        /// /      If this is set to false then DesignHeatWeatherIdRef is set to ""
        /// </summary>
        public bool IsValidDesignHeatWeatherIdRef
        {
            get { return this.m_IsValidDesignHeatWeatherIdRef; }
            set
            {
                // Any change clears the reference through its setter, which forces the flag false,
                // and then stores the requested flag. So setting it true leaves an empty reference
                // marked valid.
                if ( value != this.m_IsValidDesignHeatWeatherIdRef )
                {
                    this.DesignHeatWeatherIdRef = "";
                    this.m_IsValidDesignHeatWeatherIdRef = value;
                }
            }
        }

        [AimXMLIdReference( "designCoolWeatherIdRef" )]
        public String DesignCoolWeatherIdRef
        {
            get { return this.m_DesignCoolWeatherIdRef; }
            set
            {
                // Same rule as the heating reference: apply Collapse, then mark the reference
                // valid only if the result is non-empty.
                value = WhitespaceUtils.Collapse( value );
                m_IsValidDesignCoolWeatherIdRef = !value.Equals( "" );
                this.m_DesignCoolWeatherIdRef = value;
            }
        }
        /// <summary>
        /// /      If this is set to false then DesignCoolWeatherIdRef is set to ""
        /// </summary>
        public bool IsValidDesignCoolWeatherIdRef
        {
            get { return this.m_IsValidDesignCoolWeatherIdRef; }
            set
            {
                if ( value != this.m_IsValidDesignCoolWeatherIdRef )
                {
                    this.DesignCoolWeatherIdRef = "";
                    this.m_IsValidDesignCoolWeatherIdRef = value;
                }
            }
        }

        [AimXMLAttribute( "ifcGUID" )]
        public String IfcGUID
        {
            get { return this.m_IfcGUID; }
            set
            {
                // Uses Preserve, as the building's IfcGUID does, and is valid only when non-empty.
                value = WhitespaceUtils.Preserve( value );
                m_IsValidIfcGUID = !value.Equals( "" );
                this.m_IfcGUID = value;
            }
        }
        /// <summary>
        /// /      If this is set to false then IfcGUID is set to ""
        /// </summary>
        public bool IsValidIfcGUID
        {
            get { return this.m_IsValidIfcGUID; }
            set
            {
                // Same change-only pattern: the GUID is cleared, then the requested flag is
                // stored.
                if ( value != this.m_IsValidIfcGUID )
                {
                    this.IfcGUID = "";
                    this.m_IsValidIfcGUID = value;
                }
            }
        }

        [AimXMLComplexElement( "Location", false )]
        public AimLocation AimLocation
        {
            get { return this.m_AimLocation; }
            set
            {
                // Null detaches this campus from the current location's ReferredList, if it is
                // listed there, before clearing the field.
                if ( value == null )
                {
                    if ( this.m_AimLocation != null )
                    {
                        if ( this.m_AimLocation.ReferredList.Contains( this ) )
                        {
                            this.m_AimLocation.ReferredList.Remove( this );
                        }
                    }
                    this.m_AimLocation = null;
                }
                else
                {
                    // Reassigning moves the back-reference: this campus is first removed from the
                    // old location's list, even when the old and new location are the same object.
                    this.m_AimLocation?.ReferredList.Remove( this );
                    this.m_AimLocation = value;
                    // Runs after the field is replaced, so the location now holding the
                    // back-reference is the one the getter returns.
                    this.m_AimLocation.ReferredList.Add( this );
                }
            }
        }

        [AimXMLComplexElementList( "Building", 1 )]
        public AimObjectCollection<AimBuilding> AimBuildingList
        {
            get { return this.m_AimBuildingList; }
        }

        [AimXMLComplexElementList( "Surface" )]
        public AimObjectCollection<AimSurface> AimSurfaceList
        {
            get { return this.m_AimSurfaceList; }
        }

        [AimXMLSimpleDateElement( "YearModeled" )]
        public DateTime YearModeled
        {
            get { return this.m_YearModeled; }
            set
            {
                // Any assignment, including DateTime.MinValue, marks the year valid. There is no
                // emptiness test here, unlike the string properties.
                m_IsValidYearModeled = true;
                this.m_YearModeled = value;
            }
        }
        /// <summary>
        /// /      If this is set to false then YearModeled is set to 0/0/0 0:00:00
        /// </summary>
        public bool IsValidYearModeled
        {
            get { return this.m_IsValidYearModeled; }
            set
            {
                // Any change assigns a default DateTime through the setter, which forces the flag
                // true, and then stores the requested flag. So turning it off leaves
                // DateTime.MinValue marked invalid.
                if ( value != this.m_IsValidYearModeled )
                {
                    this.YearModeled = new DateTime();
                    this.m_IsValidYearModeled = value;
                }
            }
        }

        [AimXMLSimpleBooleanElement( "DaylightSavings", "true" )]
        public Boolean? AimDaylightSavings
        {
            get { return this.m_AimDaylightSavings; }
            set
            {
                // Null, true and false are all stored as given.
                this.m_AimDaylightSavings = value;
            }
        }
        [AimXMLComplexElement( "Life" )]
        public AimLife AimLife
        {
            get { return this.m_AimLife; }
            set
            {
                // Plain assignment in both branches; null clears the life data.
                if ( value == null )
                {
                    this.m_AimLife = null;
                }
                else
                {
                    this.m_AimLife = value;
                }
            }
        }

        [AimXMLComplexElement( "ShellGeometry" )]
        public AimShellGeometry AimShellGeometry
        {
            get { return this.m_AimShellGeometry; }
            set
            {
                if ( value == null )
                {
                    this.m_AimShellGeometry = null;
                }
                else
                {
                    this.m_AimShellGeometry = value;
                }
            }
        }

        [AimXMLComplexElementList( "Lighting" )]
        public AimObjectCollection<AimLighting> Lighting
        {
            // Lighting and LightControlId are getter-only; entries are added to the collections
            // created in Init.
            get { return this.m_Lighting; }
        }
        [AimXMLComplexElementList( "LightControlId" )]
        public AimObjectCollection<AimLightControlId> LightControlId
        {
            get { return this.m_LightControlId; }
        }

        [AimXMLSimpleElement( "Name", true )]
        public String Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }
        [AimXMLSimpleElement( "Description" )]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        #endregion
    }
}
