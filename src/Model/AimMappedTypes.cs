using System;
using System.Collections.Generic;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary> Explicit complexType characterizing construction reflectance of one or more layers. </summary>
    public class AimReflectance : AimBaseObject
    {
        //Attribute Declarations
        protected AimEnumerations.UnitlessUnitEnum m_Unit; //Attribute containing the units for the reflectance value.
        protected AimEnumerations.AimReflectanceTypeEnum m_Type; //Attribute containing the type of reflectance   type="ground" indicates this element holds the total ground reflectance.

       //Element Declarations
        protected double m_ElementValue; //Element Value holding reflectance value of one or more layers. Will be < 1.0


        public AimReflectance()
        {
            // Every constructor ends with Init, so a new object holds the defaults whichever
            // constructor is used.
            Init();
        }

        public AimReflectance(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            // These defaults apply to every new reflectance: a unitless Percent unit, the Ground
            // type and a value of 0.
            m_Unit = AimEnumerations.UnitlessUnitEnum.Percent;
            m_Type = AimEnumerations.AimReflectanceTypeEnum.Ground;
            m_ElementValue = 0;

        }

        public override object Clone()
        {
            // The bare block only groups the field copies. Values are copied straight into the
            // fields of the new object, which already holds the Init defaults.
            AimReflectance result = new AimReflectance(CADObjectId);
            {
                result.m_Unit = m_Unit;
                result.m_Type = m_Type;
                result.m_ElementValue = m_ElementValue;
            }

            return result;
        }


        [AimXMLUnits("unit", IsOptional = false)]
        public AimEnumerations.UnitlessUnitEnum Unit
        {
            get { return m_Unit; }

            set { m_Unit = value; }
        }

        [AimXMLAttribute("type", IsOptional = false)]
        public AimEnumerations.AimReflectanceTypeEnum Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }


        /// <summary> The reflectance of the construction. </summary>
        [AimXMLInnerTextElement()]public double ElementValue
        {
            get { return m_ElementValue; }

            // Any double is accepted; no range is applied here.
            set { m_ElementValue = value; }
        }

    }


    /// <summary> Explicit complexType containing roughness of construction material. </summary>
    public class AimRoughness : AimBaseObject
    {
        //Attribute Declarations
        protected AimEnumerations.AimRoughnessValueEnum m_Value; //Value attribute containing the roughness of the construction material.



        public AimRoughness()
        {
            Init();
        }

        public AimRoughness(string cadObjectID): base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            // A new roughness defaults to VeryRough until it is set.
            m_Value = AimEnumerations.AimRoughnessValueEnum.VeryRough;

        }

        public override object Clone()
        {
            AimRoughness result = new AimRoughness(CADObjectId);
            {
                result.m_Value = m_Value;
            }

            return result;
        }


        [AimXMLUnits("value", IsOptional = false)]
        public AimEnumerations.AimRoughnessValueEnum Value
        {
            get { return m_Value; }

            set { m_Value = value; }
        }




    }


    /// <summary> Explicit complexType characterizing thermal resistance of a material or construction. </summary>
    public class AimR_value : AimBaseObject
    {
        //Attribute Declarations
        protected AimEnumerations.ResistanceUnitEnum m_Unit; //Attribute containing the units for the resistance value.

        //Element Declarations
        protected double m_ElementValue; //Element Value holding resistance value in thermal resistance units


        public AimR_value()
        {
            Init();
        }

        public AimR_value(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            // A new resistance defaults to square metres kelvin per watt with a value of 0.
            m_Unit = AimEnumerations.ResistanceUnitEnum.SquareMeterKPerW;
            m_ElementValue = 0;

        }

        public override object Clone()
        {
            AimR_value result = new AimR_value(CADObjectId);
            {
                result.m_Unit = m_Unit;
                result.m_ElementValue = m_ElementValue;
            }

            return result;
        }


        [AimXMLUnits("unit", IsOptional = false)]
        public AimEnumerations.ResistanceUnitEnum Unit
        {
            get { return m_Unit; }

            set { m_Unit = value; }
        }


        /// <summary> The resistance of the material or construction. </summary>
        [AimXMLInnerTextElement()]public double ElementValue
        {
            get { return m_ElementValue; }

            set { m_ElementValue = value; }
        }

    }



    /// <summary> Explicit complexType containing physical thickness. </summary>
    public class AimThickness : AimBaseObject
    {
        //Attribute Declarations
        protected Nullable<AimEnumerations.LengthUnitEnum> m_Unit; //Attribute containing the units for the length.
        protected bool m_IsValidUnit;

        //Element Declarations
        protected double m_ElementValue; //Element value containing the physical thickness.


        public AimThickness()
        {
            Init();
        }

        public AimThickness(string cadObjectID)
            : base(cadObjectID)
        {
            Init();

        }

        protected override void Init()
        {
            
            // Unit is not assigned here, so a new thickness has a null Unit with IsValidUnit false
            // until Unit is set.
            m_IsValidUnit = false;
            m_ElementValue = 0;

        }

        public override object Clone()
        {
            AimThickness result = new AimThickness(CADObjectId);
            {
                result.m_Unit = m_Unit;
                result.m_IsValidUnit = m_IsValidUnit;
                result.m_ElementValue = m_ElementValue;
            }

            return result;
        }


        [AimXMLUnits("unit", IsOptional = true)]
        public Nullable<AimEnumerations.LengthUnitEnum> Unit
        {
            get { return m_Unit; }

            set
            { m_Unit = value;
              // Assigning Unit marks it valid even when the value assigned is null, so IsValidUnit
              // records that a set happened, not that a unit is present.
              m_IsValidUnit = true;
            }
         
         }

        public bool IsValidUnit
        {
            get { return m_IsValidUnit; }

            set {
                // Only a real change of state touches Unit. Assigning the flag its current value
                // leaves both Unit and the flag as they are.
                if (value != m_IsValidUnit)
                {
                    Unit = AimEnumerations.LengthUnitEnum.Kilometers;
                    // Unit's setter always forces m_IsValidUnit to true, so the requested flag has
                    // to be written after it. As written, a change in either direction stores
                    // Kilometers in Unit and then leaves the flag at the value passed in.
                    m_IsValidUnit = value;
                }
            }
        }

        /// <summary> The physical thicknesses of the constructions in this complexType object. </summary>
        [AimXMLInnerTextElement()]public double ElementValue
        {
            get { return m_ElementValue; }

            set { m_ElementValue = value; }
        }



    }





    /// <summary> Explicit complexType characterizing overall transmittance of constructions. </summary>
    public class AimU_value : AimBaseObject
    {
        //Attribute Declarations
        protected AimEnumerations.UValueUnitEnum m_Unit; //Attribute containing the units for the U-value.

        //Element Declarations
        protected double m_ElementValue; //Element Value holding overall transmittance value in U-value units


        public AimU_value()
        {
            Init();

        }

        public AimU_value(string cadObjectID)
            : base(cadObjectID)
        {
            Init();

        }

        protected override void Init()
        {
            
            // A new U-value defaults to watts per square metre kelvin with a value of 0.
            m_Unit = AimEnumerations.UValueUnitEnum.WPerSquareMeterK;
            m_ElementValue = 0;

        }

        public override object Clone()
        {
            AimU_value result = new AimU_value(CADObjectId);
            {
                result.m_Unit = m_Unit;
                result.m_ElementValue = m_ElementValue;
            }

            return result;
        }


        [AimXMLUnits("unit", IsOptional = false)]
        public AimEnumerations.UValueUnitEnum Unit
        {
            get { return m_Unit; }

            set { m_Unit = value; }
        }


        /// <summary> The U-value of the construction. </summary>
        [AimXMLInnerTextElement()]public double ElementValue
        {
            get { return m_ElementValue; }

            set { m_ElementValue = value; }
        }



    }

    /// <summary> Parameter. </summary>
    public class AimAnalysisParameter : AimBaseObject
    {
        //Attribute Declarations
        protected string m_value;
        protected bool   m_isValidType;
        protected string m_type;
        protected bool   m_isValidUnit;
        protected string m_unit;
        private string m_name = "";
        private string m_description = "";


        public AimAnalysisParameter()
        {
            Init();
        }

      

        protected override void Init()
        {
            // Name, Value, Type and Unit go through their setters, which sets both IsValid flags.
            Name = "";
            Value = "";
            Type = "";
            Unit = "";
        }

        public override object Clone()
        {
            // This constructor runs Init, so the copy starts with empty strings before the source
            // values are assigned.
            AimAnalysisParameter result = new AimAnalysisParameter();
            {
                result.Name = Name;
                result.Description = Description;
                result.Value = Value;
                result.Type = Type;
                result.Unit = Unit;
            }

            return result;
        }

        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        [AimXMLSimpleElement("ParameterValue")]
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        [AimXMLAttribute("parameterType")]
        public string Type
        {
            get { return m_type; }
            // Any assignment to Type, including an empty string, marks the type valid. Init
            // assigns "" here, so a new parameter starts with IsValidType already true.
            set { m_isValidType = true;m_type = value; }
        }
        public bool IsValidType
        {
            get { return m_isValidType; }
            set { m_isValidType = value;}
        }

        [AimXMLAttribute("unit")]
        public string Unit
        {
            get { return m_unit; }
            // Any assignment to Unit, including an empty string, marks the unit valid. Init
            // assigns "" here, so a new parameter starts with IsValidUnit already true.
            set{ m_isValidUnit = true; m_unit = value; }
        }
        public bool IsValidUnit
        {
            get { return m_isValidUnit; }
            set { m_isValidUnit = value;}
        }

    }    

    /// <summary> Explicit complexType specifying the person and program that created this document. </summary>
    public class AimCreatedBy : AimBaseObject
    {

        public AimCreatedBy(string personId, string programId, DateTime date)
        {
            this.personId = personId;
            this.programId = programId;
            this.date = date;
        }

        public AimCreatedBy(string personId, string programId, DateTime date, string cadObjectID)
            : base(cadObjectID)
        {
            this.personId = personId;
            this.programId = programId;
            this.date = date;
        }

        protected override void Init()
        {
           
        }


        public override object Clone()
        {
            // CADModelId is optional and is carried through the object initializer. The other
            // fields travel through the constructor.
            AimCreatedBy result = new AimCreatedBy(personId, programId, date, CADObjectId)
            {

                CADModelId = CADModelId

            };

            return result;
        }


        [AimXMLIdReference("personId")]
        public string personId { get; set; }

        [AimXMLIdReference("programId")]
        public string programId { get; set; }

        [AimXMLDateAttribute("date")]
        public DateTime date { get; set; }

        [AimXMLSimpleElement("CADModelId", IsOptional = true)]
        public  string CADModelId { get; set; }

    }





    /// <summary> Explicit complexType containing a history of program versions and person information. This would include people involved in a project and more recently this would include information about those who modified the user's models. </summary>
    public class AimDocumentHistory : AimBaseObject
    {

        public AimDocumentHistory()
        {
            Init();
        }

        public AimDocumentHistory(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            //Objects which are a Collection
            ProgramInfo = new AimObjectCollection<AimProgramInfo>();
            // The three lists are created here and have only private setters, so they always exist
            // and are replaced only by Init.
            PersonInfo =  new AimObjectCollection<AimPersonInfo>();
            ModifiedBy =  new AimObjectCollection<AimModifiedBy>();

        }


        //Copy constructor. Deep Copy of object.
        public override object Clone()
        {
            AimDocumentHistory result = new AimDocumentHistory(CADObjectId);
            {

                // Make a deep copy of the collection object.  Make sure to initialize local vars above if they are collections
                foreach (AimProgramInfo item in ProgramInfo)
                {
                    // Each item is cloned into the fresh collection that the constructor's Init
                    // created. The copy therefore shares no ProgramInfo, PersonInfo or ModifiedBy
                    // objects with the source.
                    result.ProgramInfo.Add((AimProgramInfo)item.Clone());
                }

                // The null-conditional keeps a missing CreatedBy as null in the copy instead of
                // throwing. Init never creates a CreatedBy, so it stays null until it is assigned,
                // even though the element is marked as required.
                result.CreatedBy = (AimCreatedBy) CreatedBy?.Clone();

                foreach (AimPersonInfo item in PersonInfo)
                {
                    result.PersonInfo.Add((AimPersonInfo)item.Clone());
                }

                foreach (AimModifiedBy item in ModifiedBy)
                {
                    result.ModifiedBy.Add((AimModifiedBy)item.Clone());
                }

            }

            return result;
        }

        /******** Object to contain a list of ProgramInfo element********/

        [AimXMLComplexElementList("ProgramInfo", AllowedOccurrences = 1)]
        public AimObjectCollection<AimProgramInfo> ProgramInfo
        { get; private set; }

        /******** Object to contain the CreatedBy element********/

        [AimXMLComplexElement("CreatedBy", IsOptional = false)]
        public AimCreatedBy CreatedBy
        { get; set; }

        /******** Object to contain a list of PersonInfo element********/

        [AimXMLComplexElementList("PersonInfo", AllowedOccurrences = 1)]
        public AimObjectCollection<AimPersonInfo> PersonInfo
        { get; private set; }

        /******** Object to contain a list of ModifiedBy element********/

        [AimXMLComplexElementList("ModifiedBy", AllowedOccurrences = 0)]
        public AimObjectCollection<AimModifiedBy> ModifiedBy
        { get; private set; }

    }




    /// <summary> Contains a globally unique identifier (GUID) may be associated with any Project Object (in ProjectEntity). </summary>
    public class AimGUID : AimBaseObject
    {

        public AimGUID(AimEnumerations.AimEntityTypeEnum type, string value)
        {
            entity = type;
            ElementValue = value;
        }

        protected override void Init()
        {
            
        }


        public override object Clone()
        {
            // Only the entity type and the text value are copied.
            AimGUID result = new AimGUID(entity, ElementValue);
            return result;
        }


        [AimXMLAttribute("entity", IsOptional = false)]
        public AimEnumerations.AimEntityTypeEnum entity { get; set; }



        //Element value must be declared last
        [AimXMLInnerTextElement()] public string ElementValue { get; set; }

        

    }



    /// <summary> Explicit complexType specifying the person and program that modified this document. </summary>
    public class AimModifiedBy : AimBaseObject
    {

        public AimModifiedBy(string personId, string programId, DateTime date)
        {
            this.personId = personId;
            this.programId = programId;
            this.date = date;
        }

        protected override void Init()
        {
          
        }


        public override object Clone()
        {
            // Only personId, programId and date are copied.
            AimModifiedBy result = new AimModifiedBy(personId, programId, date);
            return result;
        }


        [AimXMLIdReference("personId", IsOptional = false)]
        public string personId { get; set; }

        [AimXMLIdReference("programId", IsOptional = false)]
        public string programId { get; set; }

        [AimXMLDateAttribute("date", IsOptional = false)]
        public DateTime date { get; set; }


    }


    /// <summary> Person information. </summary>
    public class AimPersonInfo : AimBaseObject
    {
      

        public AimPersonInfo(string firstName, string lastName)
            : base()
        {
            // Init runs before the names are assigned, so every optional text field starts as ""
            // rather than null.
            Init();
            FirstName = firstName;
            LastName = lastName;

        }

        protected override void Init()
        {           
            //Object initialization
            MiddleName = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            ZipCode = "";
            Country = "";
            PhoneNumber = "";
            Email1Address = "";
            WebPage = "";
            CompanyName = "";
        }


        public override object Clone()
        {
            // The constructor runs Init and assigns the names, and then the initializer overwrites
            // each optional field with the source value.
            AimPersonInfo result = new AimPersonInfo(FirstName, LastName)
            {

                MiddleName = MiddleName,
                Address1 = Address1,
                Address2 = Address2,
                City = City,
                State = State,
                ZipCode = ZipCode,
                Country = Country,
                PhoneNumber = PhoneNumber,
                Email1Address = Email1Address,
                WebPage = WebPage,
                CompanyName = CompanyName

            };

            return result;
        }


        [AimXMLSimpleElement("FirstName", IsOptional = false)]
        public string FirstName { get; set; }

        [AimXMLSimpleElement("LastName", IsOptional = false)]
        public string LastName { get; set; }

        [AimXMLSimpleElement("MiddleName", IsOptional = true)]
        public string MiddleName { get; set; }

        [AimXMLSimpleElement("Address1", IsOptional = true)]
        public string Address1 { get; set; }

        [AimXMLSimpleElement("Address2", IsOptional = true)]
        public string Address2 { get; set; }

        [AimXMLSimpleElement("City", IsOptional = true)]
        public string City { get; set; }

        [AimXMLSimpleElement("State", IsOptional = true)]
        public string State { get; set; }

        [AimXMLSimpleElement("ZipCode", IsOptional = true)]
        public string ZipCode { get; set; }

        [AimXMLSimpleElement("Country", IsOptional = true)]
        public string Country { get; set; }

        [AimXMLSimpleElement("PhoneNumber", IsOptional = true)]
        public string PhoneNumber { get; set; }

        [AimXMLSimpleElement("Email1Address", IsOptional = true)]
        public string Email1Address { get; set; }

        [AimXMLSimpleElement("WebPage", IsOptional = true)]
        public string WebPage { get; set; }

        [AimXMLSimpleElement("CompanyName", IsOptional = true)]
        public string CompanyName { get; set; }

    }


    /// <summary> Program information. </summary>
    public class AimProgramInfo : AimBaseObject
    {
       //Attribute Declarations
        protected string m_ProgramInfoID;


        //Element Declarations
        protected bool m_IsValidCompanyName;
        protected string m_CompanyName;

        protected bool m_IsValidProductName;
        protected string m_ProductName;

        protected bool m_IsValidVersion;
        protected string m_Version;

        protected bool m_IsValidPlatform;
        protected string m_Platform;


        public AimProgramInfo()
        {
            Init();
        }

        public AimProgramInfo(string cadObjectID)
            : base(cadObjectID)
        {
            Init();

        }

        protected override void Init()
        {

            //Initialize all the element and attribute values here in this method
           
            m_ProgramInfoID = "";
            // Every element starts empty and marked invalid until a non-empty value is assigned.
            m_IsValidCompanyName = false;
            m_CompanyName = "";
            m_IsValidProductName = false;
            m_ProductName = "";
            m_IsValidVersion = false;
            m_Version = "";
            m_IsValidPlatform = false;
            m_Platform = "";

            // Init creates the list fresh each time, so Clone can add into
            // result.ProjectEntityList without creating it first.
            ProjectEntityList = new AimObjectCollection<AimProjectEntity>();


        }


        //Copy constructor. Deep Copy of object.
        public override object Clone()
        {

            AimProgramInfo result = new AimProgramInfo(CADObjectId);
            {

                //Copy all the element and attribute values over here from 'this' to new empty object (result)
                result.m_ProgramInfoID = m_ProgramInfoID;

                // Fields are copied directly rather than through the setters. This keeps each
                // IsValid flag exactly as in the source, even where a flag was set true over an
                // empty string.
                result.m_IsValidCompanyName = m_IsValidCompanyName;
                result.m_CompanyName = m_CompanyName;

                result.m_IsValidProductName = m_IsValidProductName;
                result.m_ProductName = m_ProductName;

                result.m_IsValidVersion = m_IsValidVersion;
                result.m_Version = m_Version;

                result.m_IsValidPlatform = m_IsValidPlatform;
                result.m_Platform = m_Platform;

                // Project entities are cloned item by item. Each cloned entity still shares its
                // URI and GUID with the original entity.
                foreach (AimProjectEntity item in ProjectEntityList)
                {
                    result.ProjectEntityList.Add((AimProjectEntity)item.Clone());
                }

            }

            return result;
        }

        //*****************  ATTRIBUTES ********************
        [AimXMLAttribute("ProgramInfoID")]
        public string ProgramInfoID
        {
            get { return m_ProgramInfoID; }

            set
            {
                m_ProgramInfoID = value;             
            }
        }

        //*****************  ELEMENTS ********************

        [AimXMLSimpleElement("CompanyName")]
        public string CompanyName
        {
            get { return m_CompanyName; }

            set
            {
                value = value.Preserve();
                // The flag follows the stored text. A value that comes back empty from Preserve
                // marks the element invalid, and any other value marks it valid.
                m_IsValidCompanyName = !value.Equals("");
                m_CompanyName = value;
            }
        }

        public bool IsValidCompanyName
        {
            get { return m_IsValidCompanyName; }

            set {
                    if (value != m_IsValidCompanyName)
                {
                    // The CompanyName setter turns the flag false for an empty string, so the
                    // requested flag must be assigned after it. Setting the flag true therefore
                    // yields an empty name that is still marked valid, and setting it false clears
                    // the name.
                    CompanyName = ""; //For initialization
                    m_IsValidCompanyName = value;
                }
            }
        }

       
        [AimXMLSimpleElement("ProductName")]
        public string ProductName
        {
            get { return m_ProductName; }

            set
            {
                // The value is passed through Preserve before the empty check, so the check sees
                // the processed text.
                value = value.Preserve();
                m_IsValidProductName = !value.Equals("");
                m_ProductName = value;
                
            }
        }

        public bool IsValidProductName
        {
            get { return m_IsValidProductName; }

            set
            {
                if (value != m_IsValidProductName)
                {
                    // The same ordering rule as for CompanyName applies: clearing through the
                    // setter resets the flag, and then the requested value is written over it.
                    ProductName = ""; //For initialization
                    m_IsValidProductName = value;
                }
            }
        }


        [AimXMLSimpleElement("Version")]
        public string Version
        {
            get { return  m_Version ; }

            set { 
                // The value is passed through Preserve before the empty check, so the check sees
                // the processed text.
                value = value.Preserve();
                m_IsValidVersion = !value.Equals("");
                m_Version = value; }
        }
        public bool IsValidVersion
        {
            get { return m_IsValidVersion; }

            set
            {
                if (value != m_IsValidVersion)
                {
                    // The same ordering rule as for CompanyName applies: the Version setter resets
                    // the flag, and the line after it decides the final flag.
                    Version = ""; //For initialization
                    m_IsValidVersion = value;
                }
            }
        }

        [AimXMLSimpleElement("Platform")]
        public string Platform
        {
            get { return  m_Platform ; }

            set
            {
                // The value is passed through Preserve before the empty check, so the check sees
                // the processed text.
                value = value.Preserve();
                m_IsValidPlatform = !value.Equals("");
                m_Platform = value; }
        }

        public bool IsValidPlatform
        {
            get { return m_IsValidPlatform; }

            set
            {
                if (value != m_IsValidPlatform)
                {
                    // The same ordering rule as for CompanyName applies: the Platform setter
                    // resets the flag, and the line after it decides the final flag.
                    Platform = ""; //For initialization
                    m_IsValidPlatform = value;
                }
            }
        }

        [AimXMLComplexElementList("ProjectEntity", AllowedOccurrences = 0)]
        public AimObjectCollection<AimProjectEntity> ProjectEntityList
        { get; private set; }
    }

    /// <summary> Contains a Project Entity related information for each object of Project (may be associated with any Project Object). </summary>
    public class AimProjectEntity : AimBaseObject
    {

      
        /// <summary>
        /// Init is not called here, so FileName is set directly to keep it from being null.
        /// </summary>
        public AimProjectEntity(AimURI uri, AimGUID guid)
        {
            FileName = "";
            URI = uri;
            GUID = guid;
        }

        protected override void Init()
        {
           
            // FileName is optional and defaults to an empty string.
            FileName = "";
        }


        public override object Clone()
        {
            // The same URI and GUID instances are handed to the copy, so the clone and the source
            // share them. Editing either object shows up on both entities.
            AimProjectEntity result = new AimProjectEntity(URI,GUID)
            {

                FileName = FileName

            };

            return result;
        }


        [AimXMLSimpleElement("FileName", IsOptional = true)]
        public string FileName { get; set; }


        [AimXMLComplexElement("URI", IsOptional = false)]
        public AimURI URI { get; set; }


        [AimXMLComplexElement("GUID", IsOptional = false)]
        public AimGUID GUID { get; set; }
    }

    /// <summary> Contains an Uniform Resource Identifier (URI) may be associated with any Project Object (in Source or Object Project described in ProjectEntity). </summary>
    public class AimURI : AimBaseObject
    {

        public AimURI(string value) 
        {
            ElementValue = value;
        }

        protected override void Init()
        {
            
        }


        public override object Clone()
        {
            // Only the text value is copied.
            AimURI result = new AimURI(ElementValue);
            return result;
        }


        //Element value must be declared last
        [AimXMLInnerTextElement()] public string ElementValue { get; set; }

    }


    /// <summary> Indicates the day type associated with the scheduleType, such as Day value of 5/24. There is a one to one relationship between DayType and DaySchedule element. </summary>
    public class AimDay : AimBaseObject
    {
        //Attribute Declarations
        protected string m_AimDayScheduleIdRef;
        protected AimEnumerations.AimDayTypeEnum m_AimDayType;

        //Element Declarations
        protected string m_ElementValue;

        public AimDay()
        {
            Init();
        }

        public AimDay(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            //Initialize all the element and attribute values here in this method
            m_AimDayScheduleIdRef = "";
            // A new day defaults to Weekday with an empty reference and an empty value.
            m_AimDayType = AimEnumerations.AimDayTypeEnum.Weekday;
            m_ElementValue = "";

            

        }

        //Copy constructor. Deep Copy of object.
        public override object Clone()
        {
           
            AimDay result = new AimDay(CADObjectId);
            {
                result.m_AimDayScheduleIdRef = m_AimDayScheduleIdRef;
                result.m_AimDayType = m_AimDayType;
                result.m_ElementValue = m_ElementValue;
            }
            return result;
        }




        [AimXMLIdReference("dayScheduleIdRef", IsOptional = false)]
        public string AimDayScheduleIdRef
        {
            get { return m_AimDayScheduleIdRef; }

            set {
                // The id reference is passed through Collapse before it is stored. Clone copies
                // the field directly, so an already collapsed value is not processed again.
                value = value.Collapse();
                m_AimDayScheduleIdRef = value; }
        }

        [AimXMLAttribute("dayType", IsOptional = false)]
        public AimEnumerations.AimDayTypeEnum AimDayType
        {
            get { return m_AimDayType; }

            set { m_AimDayType = value; }
        }

        [AimXMLInnerTextElement()]
        public string ElementValue
        {
            get { return m_ElementValue; }

            set { m_ElementValue = value; }
        }
    }


    /// <summary> This element contains a DayType element and all the ScheduleValue elements associated with the DayType element. </summary>
    public class AimDaySchedule : AimBaseObject
    {

        protected AimSimpleTypeCollection<Double> m_ScheduleValue; //This collection holds a list of schedule elements associated with a day type.
        protected AimEnumerations.ScheduleTypeEnum m_ScheduleType;
        private string m_name = "";
        private string m_description = "";

        public AimDaySchedule()
        {
            Init();
        }

        public AimDaySchedule(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
           
            // A new day schedule defaults to the Fraction type with an empty value list.
            ScheduleType = AimEnumerations.ScheduleTypeEnum.Fraction;
   
            m_ScheduleValue = new AimSimpleTypeCollection<Double>();
        
        }

        public override object Clone()
        {
            AimDaySchedule result = new AimDaySchedule(CADObjectId);

            //Copy all the element and attribute values over here from 'this' to 'result'

            result.Name = Name;
            result.Description = Description;
            // Name and Description are set by field initializers rather than Init, so they start
            // as "" on every instance and are copied here explicitly.
            result.ScheduleType = m_ScheduleType;
 
            foreach (Double item in m_ScheduleValue)
            {
                // Doubles are value types, so adding each value gives the copy its own independent
                // list. ScheduleValue has no setter, so the copy must be filled through the
                // collection that its Init created.
                result.ScheduleValue.Add(item);
            }

            result.IsValidElement = IsValidElement;

            return result;
        }

        
       

        //*****************  ELEMENTS ********************


        /******** Simple element List for Schedule   ********/
        [AimXMLSimpleElementList("ScheduleValue")]
        public AimSimpleTypeCollection<Double> ScheduleValue
        {
            get { return m_ScheduleValue; }
            
        }
            
        private void Reference_OnChange(object o, EventArgs args)
        {
            
        }

        [AimXMLAttribute("scheduleType", IsOptional = false)]
        public AimEnumerations.ScheduleTypeEnum ScheduleType
        {
            get { return m_ScheduleType; }
            set { m_ScheduleType = value; }
        }

         [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        } 

    }



    /// <summary> Model IO schedule with schedule type attributes. </summary>
    public class AimSchedule : AimBaseObject
    {
        protected AimObjectCollection<AimYearSchedule> m_YearScheduleList; //This collection holds a list of year schedule elements.
       

        protected AimEnumerations.ScheduleTypeEnum m_Type;
        private string m_name = "";
        private string m_description = "";
        


        public AimSchedule()
        {
            Init();
        }

        public AimSchedule(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
        
            // m_Type is left at the enum's zero value here, unlike the day and week schedules,
            // which set Fraction explicitly.
            m_YearScheduleList =  new AimObjectCollection<AimYearSchedule>();
           

        }

        public override object Clone()
        {
            AimSchedule result = new AimSchedule(CADObjectId);

            //Copy all the element and attribute values over here from 'this' to 'result'
            result.Name = Name;
            result.Description = Description;
            result.Type = m_Type;

 
            // Make a deep copy of the collection object.  Make sure to initialize local vars above if they are collections

            foreach (AimYearSchedule item in m_YearScheduleList)
            {
                // Year schedules are cloned one by one, so edits to the copy's list or its items
                // do not reach the source.
                result.m_YearScheduleList.Add((AimYearSchedule)item.Clone());
            }

      

            // IsValidElement comes from the base object and is copied so that the clone keeps the
            // same valid state.
            result.IsValidElement = IsValidElement;




            return result;
        }

        //*****************  ELEMENTS ********************

        /******** Object to contain a list of YearSchedule element********/

        [AimXMLComplexElementList("YearSchedule", AllowedOccurrences = 0)]
        public AimObjectCollection<AimYearSchedule> AimYearScheduleList
        { get { return m_YearScheduleList; } }


        private void AimYearSchedule_OnChange(object o, EventArgs args)
        {
         
        }

        [AimXMLAttribute("type", IsOptional = false)]
        public AimEnumerations.ScheduleTypeEnum Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        } 
    }



    /// <summary> The WeekSchedule element (complexType) holds 1-7 DayType elements within the Schedule element (using the Schedule Over-ride in the BRep2 model). There is one week schedule element that can be used for specifying schedules for the whole year (Schedule->WeekSchedule idRef element= ""). The model will name unique WeekScheduleID for every month it detects in models. </summary>
    public class AimWeekSchedule : AimBaseObject
    {

        protected AimObjectCollection<AimDay> m_AimDay; //This collection holds a list of diurnal schedules.
        protected AimEnumerations.ScheduleTypeEnum m_ScheduleType;
        private string m_name = "";
        private string m_description = "";
      

        public AimWeekSchedule()
        {
            Init();
        }

        public AimWeekSchedule(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            // A new week schedule defaults to the Fraction type with an empty day list.
            ScheduleType = AimEnumerations.ScheduleTypeEnum.Fraction;
  
            m_AimDay = new AimObjectCollection<AimDay>();

        }

        public override object Clone()
        {
            AimWeekSchedule result = new AimWeekSchedule(CADObjectId);

            //Copy all the element and attribute values over here from 'this' to 'result'
            result.Name = Name;
            result.Description = Description;
            result.ScheduleType = m_ScheduleType;


            // Make a deep copy of the collection object.  Make sure to initialize local vars above if they are collections
            foreach (AimDay item in m_AimDay)
            {
                // Each Day is cloned, so the copy's day list holds new objects with their own id
                // references and values.
                result.m_AimDay.Add((AimDay)item.Clone());
            }

            // The valid-element state is carried over from the base object together with the data.
            result.IsValidElement = IsValidElement;





            return result;
        }

        //*****************  ELEMENTS ********************
        [AimXMLComplexElementList("Day", AllowedOccurrences = 1)]
        public AimObjectCollection<AimDay> AimDay
        {
            get { return m_AimDay; }
           
        }
           

        private void AimDay_OnChange(object o, EventArgs args)
        {
            
        }

        [AimXMLAttribute("scheduleType", IsOptional = false)]
        public AimEnumerations.ScheduleTypeEnum ScheduleType
        {
            get { return m_ScheduleType; }
            set { m_ScheduleType = value; }
        }

        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        } 
    }



    /// <summary> Indicates the pointers in the WeekSchedule complexType defined at this monthly(or otherwise otherwise defined model element) level using an IDREF pointer to the specific weekScheduleElement. </summary>
    public class AimWeekScheduleId : AimBaseObject
    {

        //Attribute Declarations
        protected string m_weekScheduleIdRef;

        public AimWeekScheduleId()
        {
            Init();
        }

        public AimWeekScheduleId(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            
            //Initialize all the element and attribute values here in this method
            m_weekScheduleIdRef = "";

        }

        //Copy constructor. Deep Copy of object.
        public override object Clone()
        {

            AimWeekScheduleId result = new AimWeekScheduleId(CADObjectId);
            {

                result.m_weekScheduleIdRef = m_weekScheduleIdRef;

            }

            return result;
        }



        [AimXMLIdReference("weekScheduleIdRef", IsOptional = false)]
        public string weekScheduleIdRef
        {
            get { return m_weekScheduleIdRef; }

            set
            {
                // The id reference is passed through Collapse before it is stored, as with the day
                // schedule reference.
                value = value.Collapse();
                m_weekScheduleIdRef = value; }
        }
    }

}
