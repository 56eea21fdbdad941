/*
 * Holds the root of an analytical building model for gbXML: a campus plus shared collections of
 * constructions, layers, materials, schedules, zones, lighting, window types and HVAC systems,
 * along with unit, version and encoding settings. Most public methods either read or write that
 * state or pass the work to a helper (element lookup and removal, gbXML serialization, validation,
 * XSLT transforms). When debug mode is on, they also record themselves in an API journal.
 * SetDebugMode(true, ...) must run before anything is journaled, because every logging helper does
 * nothing while the journal field is null. Clear empties the model data but keeps the unit
 * settings, flags, journal and host callback.
 */
using System;
using System.Collections.Generic;
using System.Xml.Xsl;
using Autodesk.AnalyticalInformationModel.GBXML;
using Autodesk.AnalyticalInformationModel.Model;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;
using Autodesk.AnalyticalInformationModel.Warning;
using System.IO;
using System.Text.RegularExpressions;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel
{
    public partial class AnalyticalInformationModel : AimBaseObject
    {

        /// <summary>
        /// Host callback set by SetCallBackFunction; RequestInfoFromHost relies on it and falls
        /// back to an empty string while it is null.
        /// </summary>
        private AIMNativeInterface m_aimNativeInterface;
        bool m_bEnableDebugMode;
        /// <summary>
        /// Non-null only while debug mode is on; the three private logging helpers check it, so it
        /// alone decides whether a call is recorded.
        /// </summary>
        private AimAPIJournal m_aimAPIJournal;
        /// <summary>
        /// Exposed only through a read/write property in this class; both flags start false because
        /// they are never assigned here.
        /// </summary>
        bool m_bIgnoreConstructionsAndWindowTypes;
        bool m_bOrderPolyLoopVertexesForComparison;

        /// <summary>
        /// Unit and version fields are not set in Init, so they hold their enum default (underlying
        /// value 0) until the matching Set method runs.
        /// </summary>
        private AimEnumerations.AimTemperatureUnitEnum m_temperatureUnit;
        private AimEnumerations.LengthUnitEnum m_lengthUnit;
        private AimEnumerations.AimAreaUnitEnum m_areaUnit;
        private AimEnumerations.AimVolumeUnitEnum m_volumeUnit;
        private bool m_useSIUnitsForResults;
        private AimEnumerations.VersionEnum m_Version;
        private AimCampus m_aimCampus;
        private AimObjectCollection<AimLightingSystem> m_aimLightingSystemList;
        private AimObjectCollection<AimLightingControl> m_aimLightingControlList;
        private AimObjectCollection<AimWindowType> m_aimWindowTypeList;
        private AimObjectCollection<AimConstruction> m_aimConstructionList;
        private AimObjectCollection<AimLayer> m_aimLayerList;
        private AimObjectCollection<AimMaterial> m_aimMaterialList;
        private AimObjectCollection<AimSchedule> m_aimScheduleList;
        private AimObjectCollection<AimWeekSchedule> m_aimWeekScheduleList;
        private AimObjectCollection<AimDaySchedule> m_aimDayScheduleList;
        private AimObjectCollection<AimZone> m_aimZoneList;
        /// <summary>
        /// Init leaves this null and Clear sets it back to null, so the AimDocumentHistory property
        /// returns null unless it is assigned elsewhere.
        /// </summary>
        private AimDocumentHistory m_AimDocumentHistory;
        private AimObjectCollection<AimZoneHVACEquipment> m_aimZoneHVACEquipmentList;
        private AimObjectCollection<AimAirSystem> m_aimAirSystemList;
        private AimObjectCollection<AimHydronicLoop> m_aimHydronicLoopList;
        /// <summary>
        /// Filled from the journal object in SetDebugMode, so it holds the path the journal itself
        /// reports, which may differ from the one passed in.
        /// </summary>
        private string m_sJournalFilePath = "";
        private string m_xmlns = "http://www.gbxml.org/schema";
        /// <summary>
        /// Only changed by SetEncoding and read back by GetEncoding.
        /// </summary>
        private string m_encoding = "UTF-8";
        /// <summary>
        /// The three geometry-generation switches default to true and are exposed only through
        /// plain read/write properties here.
        /// </summary>
        private bool m_createClosedShellFromSpaceBoundaries = true;
        private bool m_createSpaceBoundariesFromSurfaces = true;
        private bool m_createRectangularGeometryFromPlanarGeometry = true;

        public AnalyticalInformationModel()
        {
            // The constructor only delegates to Init, so a new model starts with an empty campus
            // and empty collections.
            Init();
        }

        ~AnalyticalInformationModel()
        {
            m_aimAPIJournal = null;
        }

        /// <summary>
        /// Allocates every collection and a fresh campus so that getters and Clear never meet a
        /// null list; the document history and the unit fields are not set here.
        /// </summary>
        protected override void Init()
        {
            m_aimCampus = new AimCampus();

            m_aimConstructionList = new AimObjectCollection<AimConstruction>();
            m_aimLayerList = new AimObjectCollection<AimLayer>();
            m_aimMaterialList = new AimObjectCollection<AimMaterial>();
            m_aimScheduleList = new AimObjectCollection<AimSchedule>();
            m_aimWeekScheduleList = new AimObjectCollection<AimWeekSchedule>();
            m_aimDayScheduleList = new AimObjectCollection<AimDaySchedule>();
            m_aimZoneList = new AimObjectCollection<AimZone>();
            m_aimLightingSystemList = new AimObjectCollection<AimLightingSystem>();
            m_aimLightingControlList = new AimObjectCollection<AimLightingControl>();
            m_aimWindowTypeList = new AimObjectCollection<AimWindowType>();
            m_aimZoneHVACEquipmentList = new AimObjectCollection<AimZoneHVACEquipment>();
            m_aimAirSystemList = new AimObjectCollection<AimAirSystem>();
            m_aimHydronicLoopList = new AimObjectCollection<AimHydronicLoop>();

            m_useSIUnitsForResults = false;
        }

        /// <summary>
        /// Read-only; it changes only through SetDebugMode, which also opens or closes the journal.
        /// </summary>
        public bool EnableDebugMode
        {
            get { return m_bEnableDebugMode; }
        }

        public bool IgnoreConstructionsAndWindowTypes
        {
            get { return m_bIgnoreConstructionsAndWindowTypes; }
            set { m_bIgnoreConstructionsAndWindowTypes = value; }
        }

        public bool OrderPolyLoopVertexesForComparison
        {
            get { return m_bOrderPolyLoopVertexesForComparison; }
            set { m_bOrderPolyLoopVertexesForComparison = value; }
        }

        /// <summary>
        /// Each unit and version property is read-only and marked with the XML attribute name it
        /// carries; values change only through the matching Set method.
        /// </summary>
        [AimXMLAttribute("temperatureUnit")]
        public AimEnumerations.AimTemperatureUnitEnum TemperatureUnit
        {
            get { return m_temperatureUnit; }
        }

        [AimXMLAttribute("lengthUnit")]
        public AimEnumerations.LengthUnitEnum LengthUnit
        {
            get { return m_lengthUnit; }
        }

        [AimXMLAttribute("areaUnit")]
        public AimEnumerations.AimAreaUnitEnum AreaUnit
        {
            get { return m_areaUnit; }
        }

        [AimXMLAttribute("volumeUnit")]
        public AimEnumerations.AimVolumeUnitEnum VolumeUnit
        {
            get { return m_volumeUnit; }
        }

        [AimXMLAttribute("useSIUnitsForResults")]
        public bool useSIUnitsForResults
        {
            get { return m_useSIUnitsForResults; }
        }

        [AimXMLAttribute("version")]
        public AimEnumerations.VersionEnum Version
        {
            get { return m_Version; }
        }

        /// <summary>
        /// Has no setter or SetXmlns method, so it always returns the value fixed in the field
        /// initializer.
        /// </summary>
        [AimXMLAttribute("xmlns")]
        public string Xmlns
        {
            get { return m_xmlns; }
        }

        /// <summary>
        /// Plain flag properties with no logic; setting them neither journals nor changes any
        /// geometry here.
        /// </summary>
        public bool CreateClosedShellFromSpaceBoundaries
        {
            get { return m_createClosedShellFromSpaceBoundaries; }
            set { m_createClosedShellFromSpaceBoundaries = value; }
        }

        public bool CreateSpaceBoundariesFromSurfaces
        {
            get { return m_createSpaceBoundariesFromSurfaces; }
            set { m_createSpaceBoundariesFromSurfaces = value; }
        }

        public bool CreateRectangularGeometryFromPlanarGeometry
        {
            get { return m_createRectangularGeometryFromPlanarGeometry; }
            set { m_createRectangularGeometryFromPlanarGeometry = value; }
        }

        /// <summary>
        /// Marked as the Campus complex element; Clear replaces the campus object, so a reference
        /// taken from this getter before Clear no longer points at the model's campus.
        /// </summary>
        [AimXMLComplexElement("Campus", false)]
        public AimCampus AimCampus
        {
            get { return m_aimCampus; }
        }

        /// <summary>
        /// Each list property returns the same collection instance for the model's whole life,
        /// since Clear empties these lists instead of replacing them.
        /// </summary>
        [AimXMLComplexElementList("LightingSystem")]
        public AimObjectCollection<AimLightingSystem> AimLightingSystemList
        {
            get { return m_aimLightingSystemList; }
        }

        [AimXMLComplexElementList("LightingControl")]
        public AimObjectCollection<AimLightingControl> AimLightingControlList
        {
            get { return m_aimLightingControlList; }
        }

        [AimXMLComplexElementList("WindowType")]
        public AimObjectCollection<AimWindowType> AimWindowTypeList
        {
            get { return m_aimWindowTypeList; }
        }

        [AimXMLComplexElementList("Construction")]
        public AimObjectCollection<AimConstruction> AimConstructionList
        {
            get { return m_aimConstructionList; }
        }

        [AimXMLComplexElementList("Layer")]
        public AimObjectCollection<AimLayer> AimLayerList
        {
            get { return m_aimLayerList; }
        }

        [AimXMLComplexElementList("Material")]
        public AimObjectCollection<AimMaterial> AimMaterialList
        {
            get { return m_aimMaterialList; }
        }

        [AimXMLComplexElementList("Schedule")]
        public AimObjectCollection<AimSchedule> AimScheduleList
        {
            get { return m_aimScheduleList; }
        }

        [AimXMLComplexElementList("WeekSchedule")]
        public AimObjectCollection<AimWeekSchedule> AimWeekScheduleList
        {
            get { return m_aimWeekScheduleList; }
        }

        [AimXMLComplexElementList("DaySchedule")]
        public AimObjectCollection<AimDaySchedule> AimDayScheduleList
        {
            get { return m_aimDayScheduleList; }
        }

        [AimXMLComplexElementList("Zone")]
        public AimObjectCollection<AimZone> AimZoneList
        {
            get { return m_aimZoneList; }
        }

        [AimXMLComplexElement("DocumentHistory")]
        public AimDocumentHistory AimDocumentHistory
        {
            get { return m_AimDocumentHistory; }
        }

        [AimXMLComplexElementList("ZoneHVACEquipment")]
        public AimObjectCollection<AimZoneHVACEquipment> AimZoneHVACEquipmentList
        {
            get { return m_aimZoneHVACEquipmentList; }
        }

        [AimXMLComplexElementList("AirSystem")]
        public AimObjectCollection<AimAirSystem> AimAirSystemList
        {
            get { return m_aimAirSystemList; }
        }

        [AimXMLComplexElementList("HydronicLoop")]
        public AimObjectCollection<AimHydronicLoop> AimHydronicLoopList
        {
            get { return m_aimHydronicLoopList; }
        }


        /// <summary>
        /// Static helper that ignores the model state and the journal: it builds a temporary
        /// polyloop from raw coordinates and returns the tilt computed for it.
        /// </summary>
        public static double GetPolyloopTilt(List<Double[]> ploopPts)
        {
            AimPolyLoop ploop = new AimPolyLoop();
            foreach (Double[] pt in ploopPts)
            {
                // Entries that are not exactly three values long are skipped, so {1,2} or
                // {1,2,3,4} add no point and an empty input gives an empty loop.
                if (pt.Length == 3)
                {
                    AimCartesianPoint point = new AimCartesianPoint();
                    point.X = pt[0]; point.Y = pt[1]; point.Z = pt[2];
                    ploop.AimCartesianPointList.Add(point);
                }
            }
            AimRectangularGeometry rectGeoOut = new AimRectangularGeometry();
            ploop.CalculateRectangularGeometry(rectGeoOut);
            // Tilt is nullable; when the calculation does not set it, GetValueOrDefault returns 0
            // rather than throwing.
            return rectGeoOut.Tilt.GetValueOrDefault();
        }

        /// <summary>
        /// Turning debug on always creates a new journal for the given path, and turning it off
        /// disposes the journal and nulls the field so all logging helpers become no-ops.
        /// </summary>
        public void SetDebugMode(bool isDebugModelEnabled, string journalFilePath)
        {
            m_bEnableDebugMode = isDebugModelEnabled;
            if (m_bEnableDebugMode)
            {
                // Disposes any journal left from an earlier call first, so calling
                // SetDebugMode(true, ...) twice does not leave two journals open.
                m_aimAPIJournal?.Dispose();
                m_aimAPIJournal = new AimAPIJournal(journalFilePath);
                if (m_aimAPIJournal != null)
                {
                    m_sJournalFilePath = m_aimAPIJournal.GetJournalFilePath();
                }
            }
            else
            {
                if (m_aimAPIJournal != null)
                {
                    m_aimAPIJournal.Dispose();
                    m_aimAPIJournal = null;
                }
            }
        }

        /// <summary>
        /// Records a call and its arguments; it is used by methods that change the model or start
        /// work such as serialization and transforms.
        /// </summary>
        private void AddAPIJournal(string methodName, params object[] parameters)
        {
            if (m_aimAPIJournal != null)
            {
                m_aimAPIJournal.AddJournal(methodName, parameters);
            }
        }

        /// <summary>
        /// Records a call together with the value it produced, such as the new building id in
        /// AddBuilding or the success flag in SetCADObjectId.
        /// </summary>
        private void JournalMethodWithReturnParameter(string methodName, object returnParameter, params object[] parameters)
        {
            if (m_aimAPIJournal != null)
            {
                m_aimAPIJournal.JournalMethodWithReturnParameter(methodName, returnParameter, parameters);
            }
        }

        /// <summary>
        /// Records a getter's result as a comment instead of a call; most Get methods pass the
        /// value they are about to return.
        /// </summary>
        private void AddAPIComments(string methodName, object result)
        {
            if (m_aimAPIJournal != null)
                m_aimAPIJournal.AddComment(methodName, result);
        }

        public override object Clone()
        {
            return null;
        }


        /// <summary>
        /// Returns the AIM element by element Id
        /// </summary>
        /// <param name="elementId"></param>
        /// <returns></returns>
        public AimBaseObject GetElementByElementId(int elementId)
        {
            // Lookup goes straight to the static element registry, so it does not depend on this
            // model instance and is not journaled.
            return AimElementManagementCenter.GetElementByElementId(elementId);
        }

        /// <summary>
        /// Returns the .net Type of the AIM Element has the input Element Id
        /// </summary>
        /// <param name="elementId"></param>
        /// <returns></returns>
        public string GetElementTypeByElementId(int elementId)
        {
            // Returns the runtime type name, for example "AimBuilding" for a building id; an
            // unknown id gives the literal text "Invalid elementID", which callers must compare
            // against instead of null.
            AimBaseObject aimObject = GetElementByElementId(elementId);
            if (aimObject != null)
                return aimObject.GetType().Name;
            else
                return "Invalid elementID";
        }

        /// <summary>
        /// Returns the AIM element by 3rd party Id
        /// </summary>
        /// <param name="elementId"></param>
        /// <returns></returns>
        public AimObjectBaseCollection GetElementsByCADObjectId(string cadObjectId)
        {
            // One CAD id can map to several elements, hence a collection; the journal comment
            // stores a descriptive string that includes the id, not the collection itself.
            AimObjectBaseCollection objElementCol = AimElementManagementCenter.GetElementsByCADObjectId(cadObjectId);
            AddAPIComments("GetElementsByCADObjectId", "AimObjectBaseCollection[CADObjectId:" + cadObjectId + "]");
            return objElementCol;
        }

        /// <summary>
        /// Returns the AIM element by 3rd party Id
        /// </summary>
        /// <param name="elementId"></param>
        /// <returns></returns>
        public List<int> GetElementIdsByCADObjectId(string cadObjectId)
        {
            // Same lookup as GetElementsByCADObjectId but returns plain element ids; an id missing
            // from the registry is resolved by the registry, not here.
            List<int> elementIdList = AimElementManagementCenter.GetElementIdsByCADObjectId(cadObjectId);
            AddAPIComments("GetElementIdByCADObjectIds", "List<int> [CADObjectId:" + cadObjectId + "]");
            return elementIdList;
        }

        /// <summary>
        /// Returns the AIM element by 3rd party Id
        /// </summary>
        /// <param name="elementId"></param>
        /// <returns></returns>
        public string GetCADObjectIdByElementId(int elementId)
        {
            string cadObjId = AimElementManagementCenter.GetCADObjectIdByElementId(elementId);
            AddAPIComments("GetCADObjectIdByElementId", cadObjId);
            return cadObjId;
        }

        /// <summary>
        /// Remove the AIM element by its element id. 
        /// If the element is a building, the all surfaces/openings reside in that building will also removed.
        /// If the element is a space, 
        /// the space will be removed from its parent zone and the surfaces/openings in the space will also removed.
        /// If the element is a surface, the openings on it will also be removed.
        /// If the element is an opening or an element in a list, only the element will be removed.
        /// </summary>
        /// <param name="elementId"></param>
        public bool RemoveElementByElementId(int elementId)
        {
            // Journaled before the removal runs, so the entry appears even when the registry
            // reports failure with false.
            AddAPIJournal("RemoveElementByElementId", elementId);

            return AimElementManagementCenter.RemoveElementByElementId(elementId);
        }

        /// <summary>
        /// Remove the AIM element by its 3rd party Id. 
        /// If the element is a building, the all surfaces/openings reside in that building will also removed.
        /// If the element is a space, 
        /// the space will be removed from its parent zone and the surfaces/openings in the space will also removed.
        /// If the element is a surface, the openings on it will also be removed.
        /// If the element is an opening or an element in a list, only the element will be removed.
        /// </summary>
        /// <param name="cadObjectId"></param>
        public bool RemoveElementByCADObjectId(string cadObjectId)
        {
            // The cascade described above happens inside the registry; this method only journals
            // and forwards the CAD id.
            AddAPIJournal("RemoveElementByCADObjectId", cadObjectId);

            return AimElementManagementCenter.RemoveElementByCADObjectId(cadObjectId);
        }

        /// <summary>
        /// Set 3rd party id for an element given its AIM element id.
        /// Return true if the operation is successful; return false otherwise.
        /// </summary>
        /// <param name="elementId"></param>
        /// <param name="cadObjectId"></param>
        /// <returns></returns>
        public bool SetCADObjectId(string CADObjectId, int elementId)
        {
            // Note the argument order is the CAD id first and the element id second.
            bool isSetCADObjectIdSuccessful = false;

            try
            {
                AimBaseObject element = GetElementByElementId(elementId);
                // An unknown element id leaves the result false without an exception.
                if (element != null)
                {
                    element.CADObjectId = CADObjectId;
                    isSetCADObjectIdSuccessful = true;
                }
            }
            catch (System.Exception)
            {
                // An exception thrown while looking up or assigning is turned into a false result
                // instead of reaching the caller.
                isSetCADObjectIdSuccessful = false;
            }

            // Journaled after the attempt so the entry records the real outcome together with both
            // arguments.
            JournalMethodWithReturnParameter("SetCADObjectId", isSetCADObjectIdSuccessful, CADObjectId, elementId);

            return isSetCADObjectIdSuccessful;
        }

        /// <summary>
        /// Clear up the memory of the AIM model.
        /// </summary>
        public void Clear()
        {
            AddAPIJournal("Clear");

            // The campus is replaced by a new object while the collections below are cleared in
            // place, so existing references to the lists stay valid but a held campus reference
            // does not.
            m_aimCampus = new AimCampus();
            m_aimConstructionList.Clear();
            m_aimLayerList.Clear();
            m_aimMaterialList.Clear();
            m_aimScheduleList.Clear();
            m_aimWeekScheduleList.Clear();
            m_aimDayScheduleList.Clear();
            m_aimZoneList.Clear();
            m_aimLightingSystemList.Clear();
            m_aimLightingControlList.Clear();
            m_aimWindowTypeList.Clear();
            m_aimZoneHVACEquipmentList.Clear();
            m_aimAirSystemList.Clear();
            m_aimHydronicLoopList.Clear();
            m_AimDocumentHistory = null;

            // The static registry is emptied last, so after Clear any earlier element id or CAD id
            // resolves to nothing.
            AimElementManagementCenter.Clear();
        }

        /// <summary>
        /// Writes the whole model to the given file through the gbXML serializer and passes on its
        /// success flag unchanged.
        /// </summary>
        public bool SerializeToGBXML(string fileName)
        {
            AddAPIJournal("SerializeToGBXML", fileName);

            AimGbxmlSerializer gbxmlSerializer = new AimGbxmlSerializer();
            bool isSerializeSuccess = gbxmlSerializer.serializeOut(this, fileName);
            return isSerializeSuccess;
        }

        /// <summary>
        /// Validate the given GBXML file.  
        /// Return the result.  
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public List<string> ValidateGBXML(string fileName, string targetNamespace, string schemaLocation)
        {
            // Checks a file on disk against a schema with a new validator each call; the returned
            // list holds the validator's messages.
            AddAPIJournal("ValidateGBXML", fileName, targetNamespace, schemaLocation);

            AimGbxmlValidator gbxmlValidator = new AimGbxmlValidator();

            return gbxmlValidator.Validate(fileName, targetNamespace, schemaLocation);

        }

        /// <summary>
        /// Validate the current AIM model.  
        /// Return the result.  
        /// </summary>
        /// <returns></returns>
        public List<string> ValidateModel()
        {
            AddAPIJournal("ValidateModel");

            AimGbxmlValidator gbxmlValidator = new AimGbxmlValidator();

            // Validates the in-memory model directly, without writing it to a file first.
            return gbxmlValidator.validate(this);
        }

        /// <summary>
        /// Apply transform (*.XML) transform into output xml file (*.XML).
        /// Return a warning list.
        /// If the warning list is empty, the transformation is successfully.
        /// xslFile and outFile are absolute path.
        /// </summary>
        /// <param name="xslFile"></param>
        /// <param name="outFile"></param>
        /// <returns></returns>
        public AimWarningList ApplyTransform(string xmlFile, string xslFile, string outFile)
        {
            // doubled separators are collapsed, but for the leading // of a network share
            xmlFile = Regex.Replace(xmlFile.Replace("\\", "/"), "(?<=.)//", "/");
            outFile = Regex.Replace(outFile.Replace("\\", "/"), "(?<=.)//", "/");
            xslFile = Regex.Replace(xslFile.Replace("\\", "/"), "(?<=.)//", "/");
            // Journaled after normalization, so the journal records the forward-slash form of the
            // paths.
            AddAPIJournal("ApplyTransform", xmlFile, xslFile, outFile);

            AimWarningList warningList = new AimWarningList();

            try
            {
                // Loading or transforming errors are all caught below, so this overload never
                // throws for a bad stylesheet or input and instead returns them as warnings.
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(xslFile);
                transform.Transform(xmlFile, outFile);
            }
            catch (System.Exception e)
            {
                // Each failure becomes one project-level error warning that carries the exception
                // message and the three paths used; an empty list therefore means success.
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.projectError, e.Message, "AimModel.Transform(\"" + xmlFile + "\", \"" + xslFile + "\", \"" + outFile + "\")", System.DateTime.Now);
                warningList.Add(warning);
            }

            return warningList;
        }

        /// <summary>
        /// Apply transform (*.XML) transform into output xml file (*.XML).
        /// Return a warning list.
        /// If the warning list is empty, the transformation is successfully.
        /// xslFile and outFile are absolute path.
        /// </summary>
        /// <param name="xslFile"></param>
        /// <param name="outFile"></param>
        /// <returns></returns>
        public AimWarningList ApplyTransform(string xslFile, string outFile)
        {
            // doubled separators are collapsed, but for the leading // of a network share
            xslFile = Regex.Replace(xslFile.Replace("\\", "/"), "(?<=.)//", "/");
            // This overload journals its own two arguments, and the three-argument overload it
            // calls adds a second journal entry for the temporary file.
            outFile = Regex.Replace(outFile.Replace("\\", "/"), "(?<=.)//", "/");
            AddAPIJournal("ApplyTransform", xslFile, outFile);

            // serialized this AIM object
            string aimTempFile = Path.GetTempFileName();
            AimGbxmlSerializer gbxmlSerializer = new AimGbxmlSerializer();
            // The current model is written to a system temp file so that the file-based overload
            // can transform it; the serializer's success flag is not checked here.
            gbxmlSerializer.serializeOut(this, aimTempFile);

            // Apply transformation
            AimWarningList warningList = ApplyTransform(aimTempFile, xslFile, outFile);

            // The temp file is deleted after the transform, which is reached even on a transform
            // error because the inner overload catches it.
            File.Delete(aimTempFile);
            return warningList;
        }

        /// <summary>
        /// Apply validator and return the results.  
        /// </summary>
        /// <param name="validator"></param>
        /// <param name="elementID"></param>
        /// <returns></returns>
        public AimWarningList ValidateElement(AimBaseValidator validator, int elementID)
        {
            // Both ValidateElement overloads only delegate to the given validator and are not
            // journaled; the model instance plays no part.
            return validator.validateElement(elementID);
        }

        /// <summary>
        /// Apply validator and return the results.  
        /// </summary>
        /// <param name="validator"></param>
        /// <param name="aimObj"></param>
        /// <returns></returns>
        public AimWarningList ValidateElement(AimBaseValidator validator, AimBaseObject aimObj)
        {
            return validator.validateElement(aimObj);
        }

        /// <summary>
        /// Set the calling back interface of AIM Model.
        /// </summary>
        /// <param name="aimNativeInterface"></param>
        public void SetCallBackFunction(AIMNativeInterface aimNativeInterface)
        {
            // Passing null removes the host link, after which RequestInfoFromHost returns an empty
            // string.
            m_aimNativeInterface = aimNativeInterface;
        }

        /// <summary>
        /// Request some information from outside source.
        /// </summary>
        /// <param name="infoType"></param>
        /// <param name="Id"></param>
        /// <param name="CADObjectId"></param>
        /// <returns></returns>
        public string RequestInfoFromHost(AimEnumerations.InfoRequestTypeEnum infoType, string Id, string CADObjectId)
        {
            // With no host set, the result is an empty string, the same as a host that answers
            // with an empty string.
            if (m_aimNativeInterface != null)
            {
                return m_aimNativeInterface.RequestInfoFromHost(infoType, Id, CADObjectId);
            }
            return "";
        }

        public void SetModelName(string modelName)
        {
            try
            {
                // Journaled before the name is stored on the campus; the rethrow passes any
                // exception on unchanged.
                AddAPIJournal("SetModelName", modelName);

                m_aimCampus.Name = modelName;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public string GetModelName()
        {
            // Model name and description live on the campus, so Clear resets them along with
            // everything else.
            string returnName = m_aimCampus.Name;
            AddAPIComments("GetModelName", m_aimCampus.Name);
            return returnName;

        }

        public void SetModelDescription(string modelDescription)
        {
            AddAPIJournal("SetModelDescription", modelDescription);
            m_aimCampus.Description = modelDescription;
        }

        public string GetModelDescription()
        {
            string retDescription = m_aimCampus.Description;
            AddAPIComments("GetModelDescription()", m_aimCampus.Description);

            return retDescription;

        }

        public void SetModelDaylightSavings(bool bDaylightSavings)
        {
            AddAPIJournal("SetModelDaylightSavings", bDaylightSavings);

            // Goes through the AimCampus property rather than the field, which returns the same
            // campus object.
            AimCampus.AimDaylightSavings = bDaylightSavings;
        }


        /// <summary>
        /// Overwrites every location value passed in; an existing location and its elevation and
        /// station id objects are reused and updated, and they are created only when they are
        /// missing.
        /// </summary>
        public void SetModelLocation(double elevation,
                                     string stationID,
                                     double cADModelAzimuth,
                                     string cADObjectID,
                                     double latitude,
                                     double longitude,
                                     string zipcodeOrPostalCode)
        {
            AddAPIJournal("SetModelLocation", elevation, stationID, cADModelAzimuth,
             cADObjectID, latitude, longitude, zipcodeOrPostalCode);

            // For the Location we must override the existing value

            AimLocation aimLocation = m_aimCampus.AimLocation ?? new AimLocation();

            // Reusing the existing elevation object keeps its other properties and identity; only
            // ElementValue is replaced, for example an elevation of 120.5 replaces the old value.
            AimElevation aimElevation = aimLocation.AimElevation ?? new AimElevation();
            aimElevation.ElementValue = elevation;
            aimLocation.AimElevation = aimElevation;

            AimStationId aimStationID = aimLocation.AimStationId ?? new AimStationId();
            aimStationID.ElementValue = stationID;
            aimLocation.AimStationId = aimStationID;

            aimLocation.CADModelAzimuth = cADModelAzimuth;
            aimLocation.CADObjectId = cADObjectID;
            aimLocation.Latitude = latitude;
            aimLocation.Longitude = longitude;
            aimLocation.ZipcodeOrPostalCode = zipcodeOrPostalCode;

            // Needed when the location was just created, since until now the new object is not
            // attached to the campus.
            m_aimCampus.AimLocation = aimLocation;
        }

        /// <summary>
        /// Changes only the name and creates an empty location if none exists; the values set by
        /// SetModelLocation stay as they are.
        /// </summary>
        public void SetModelLocationName(string locationName)
        {
            AddAPIJournal("SetModelLocationName", locationName);

            AimLocation aimLocation = m_aimCampus.AimLocation ?? new AimLocation();

            aimLocation.Name = locationName;

            m_aimCampus.AimLocation = aimLocation;

        }
        /// <summary>
        /// Like SetModelLocationName, it creates the location on first use and leaves the other
        /// location fields alone.
        /// </summary>
        public void SetModelLocationDescription(string locationDescription)
        {
            AddAPIJournal("SetModelLocationDescription", locationDescription);

            AimLocation aimLocation = m_aimCampus.AimLocation ?? new AimLocation();

            aimLocation.Description = locationDescription;

            m_aimCampus.AimLocation = aimLocation;
        }

        public AimLocation GetModelLocation()
        {
            // Returns the live campus location object, or null if no location setter has run since
            // the last Clear.
            return m_aimCampus.AimLocation;
        }

        public int GetModelLocationID()
        {
            // 0 is returned when the campus has no location, so callers treat 0 as "no location".
            int returnID = 0;

            if (m_aimCampus.AimLocation != null)
            {
                returnID = m_aimCampus.AimLocation.Id;
            }

            AddAPIComments("GetMdelLocationID", returnID);
            return returnID;

        }

        /// <summary>
        /// The heat and cool references are stored as plain strings; nothing here checks that they
        /// name an existing weather element.
        /// </summary>
        public void SetDesignHeatWeatherIdRef(string designHeatWeatherIdRef)
        {
            AddAPIJournal("SetDesignHeatWeatherIdRef", designHeatWeatherIdRef);

            m_aimCampus.DesignHeatWeatherIdRef = designHeatWeatherIdRef;
        }

        public string GetDesignHeatWeatherIdRef()
        {
            string returnRef = m_aimCampus.DesignHeatWeatherIdRef;
            AddAPIComments("GetDesignHeatWeatherIdRef", returnRef);

            return returnRef;

        }

        public void SetDesignCoolWeatherIdRef(string designCoolWeatherIdRef)
        {
            AddAPIJournal("SetDesignCoolWeatherIdRef", designCoolWeatherIdRef);

            m_aimCampus.DesignCoolWeatherIdRef = designCoolWeatherIdRef;
        }

        public string GetDesignCoolWeatherIdRef()
        {
            string returnRef = m_aimCampus.DesignCoolWeatherIdRef;

            AddAPIComments("GetDesignCoolWeatherIdRef", returnRef);

            return returnRef;

        }

        /// <summary>
        /// Only changes the flag that the useSIUnitsForResults property reports; no stored values
        /// are converted.
        /// </summary>
        public void SetUseSIUnitsForResults(bool isUsed)
        {
            AddAPIJournal("SetUseSIUnitsForResults", isUsed);

            m_useSIUnitsForResults = isUsed;
        }

        public bool GetUseSIUnitsForResults()
        {
            bool useSIUnitsForResults = m_useSIUnitsForResults;

            AddAPIComments("GetUseSIUnitsForResults", useSIUnitsForResults);

            return useSIUnitsForResults;
        }

        /// <summary>
        /// Changing a unit only replaces the setting; existing model values are not converted, and
        /// the same holds for the length, area and volume setters below.
        /// </summary>
        public void SetTemperatureUnit(AimEnumerations.AimTemperatureUnitEnum tempUnit)
        {
            AddAPIJournal("SetTemperatureUnit", tempUnit);

            m_temperatureUnit = tempUnit;
        }

        public AimEnumerations.AimTemperatureUnitEnum GetTemperatureUnit()
        {
            AddAPIComments("GetTemperatureUnit", m_temperatureUnit);
            return m_temperatureUnit;
        }

        /// <summary>
        /// LengthUnitEnum is used without prefix thanks to the static import of AimEnumerations.
        /// </summary>
        public void SetLengthUnit(LengthUnitEnum lengthUnit)

        {
            AddAPIJournal("SetLengthUnit", lengthUnit);

            m_lengthUnit = lengthUnit;

        }

        public AimEnumerations.LengthUnitEnum GetLengthUnit()
        {
            AddAPIComments("GetLengthUnit", m_lengthUnit);

            return m_lengthUnit;
        }

        public void SetAreaUnit(AimEnumerations.AimAreaUnitEnum areaUnit)
        {
            AddAPIJournal("SetAreaUnit", areaUnit);

            m_areaUnit = areaUnit;

        }

        public AimEnumerations.AimAreaUnitEnum GetAreaUnit()
        {
            AddAPIComments("GetAreaUnit", m_areaUnit);
            return m_areaUnit;
        }


        public void SetVolumeUnit(AimEnumerations.AimVolumeUnitEnum volumeUnit)
        {
            AddAPIJournal("SetVolumeUnit", volumeUnit);

            m_volumeUnit = volumeUnit;

        }

        public AimEnumerations.AimVolumeUnitEnum GetVolumeUnit()
        {
            AddAPIComments("GetVolumeUnit", m_volumeUnit);
            return m_volumeUnit;
        }

        /// <summary>
        /// Stores the version reported by the Version property.
        /// </summary>
        public void SetVersion(AimEnumerations.VersionEnum version)
        {
            AddAPIJournal("SetVersion", version);

            m_Version = version;
        }

        public AimEnumerations.VersionEnum GetVersion()
        {
            AddAPIComments("GetVersion", m_Version);
            return m_Version;
        }

        /// <summary>
        /// Unlike the other setters, this one writes no journal entry.
        /// </summary>
        public void SetEncoding(string encoding)
        {
            m_encoding = encoding;

        }

        public string GetEncoding()
        {
            AddAPIComments("GetEncoding", m_encoding);
            return m_encoding;
        }

        /// <summary>
        /// Creates a building, adds it to the campus building list and returns the Id the new
        /// object already carries, which callers can then use with the element-id methods.
        /// </summary>
        public int AddBuilding()
        {
            var newBuilding = new AimBuilding();
            AimCampus.AimBuildingList.Add(newBuilding);

            // Journaled with the id as the return value so the entry records which id the building
            // received.
            JournalMethodWithReturnParameter("AddBuilding", newBuilding.Id);

            return newBuilding.Id;
        }

    }
}
