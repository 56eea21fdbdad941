/*
 * Checks gbXML data in two ways: by streaming an XML file against a schema set, and by walking an
 * in-memory analytical model. Model validation first repairs and prunes the model (generated space
 * boundaries, surfaces and closed shells, recalculated building area, a normalised azimuth,
 * removed unused zones and equipment) and collects text warnings. If that step finishes without an
 * exception, a reflection pass reads the XML mapping attributes on each property to check required
 * values and list lengths, recursing into child objects. Limit checks then run and all warning
 * messages are appended to the same list that model validation filled.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Model;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;
using Autodesk.AnalyticalInformationModel.Warning;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.GBXML
{
    /// <summary>
    /// Holds two message lists that are reused across calls, so the list returned by one call is
    /// the same object that the next call clears and refills.
    /// </summary>
    public class AimGbxmlValidator : AimBaseValidator
    {
        /// <summary>
        /// Filled by ValidationCallBack and by the exception handler in Validate; cleared at the
        /// start of each Validate call.
        /// </summary>
        private List<string> m_schemaValidationErrors = new List<string>();
        /// <summary>
        /// Cleared by DoModelValidation and then extended by validate with the messages from the
        /// schema and limit warnings.
        /// </summary>
        private List<string> m_modelValidationWarnings = new List<string>();

        /// <summary>
        /// Nothing shown assigns this, so validate always strips debug warnings.
        /// </summary>
        private bool m_verboseMode = false;
        /// <summary>
        /// Called by the XmlReader for each schema error or warning; it stores only the message
        /// text, so severity is lost.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs arguments)
        {
            m_schemaValidationErrors.Add(arguments.Message);
        }

        /// <summary>
        /// Returns the shared error list: an empty list means the file was read to its end with no
        /// schema events and no exception.
        /// </summary>
        public List<string> Validate(string fileName, string targetNamespace, string schemaLocation)
        {
            try
            {
                m_schemaValidationErrors.Clear();

                XmlSchemaSet schemaSet = new XmlSchemaSet();
                // The schema is loaded here, so an unreadable or invalid schema throws and ends up
                // as a single message in the returned list.
                schemaSet.Add(targetNamespace, schemaLocation);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                settings.ValidationType = ValidationType.Schema;
                settings.Schemas = schemaSet;
                // The handler must be attached before the reader is created; with a handler
                // present, schema problems are reported through the callback instead of being
                // thrown.
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationCallBack);

                using XmlReader reader = XmlReader.Create(fileName, settings);

                // Validation happens only while nodes are read, so the loop body is empty and
                // exists only to pull the whole document through the reader.
                while (reader.Read())
                {
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
                // Malformed XML or a missing file stops reading at that point; errors found by the
                // callback before that stay in the list alongside this message.
                m_schemaValidationErrors.Add(e.Message);
            }

            // Callers that keep this reference will see it cleared and refilled by the next call
            // to Validate.
            return m_schemaValidationErrors;
        }

        /// <summary>
        /// Returns the shared model warning list: model-validation messages come first, followed by
        /// the schema and limit warnings.
        /// </summary>
        public override List<string> validate(AnalyticalInformationModel aimModel)
        {
            AimWarningList schemaWarnings = new AimWarningList();
            // DoModelValidation returns false only when its surface, location or zone section
            // throws, and in that case the reflection schema check is skipped.
            if (DoModelValidation(aimModel))
            {
                DoSchemaValidation(aimModel, schemaWarnings);
            }
            // Limit checks run whether or not the model validation succeeded, and they add to the
            // same warning list as the schema check.
            AdditionalLimits limits = new AdditionalLimits(aimModel);
            limits.Limitations = LimitsUtil.GetLimitations().Limitations;
            limits.Validate(schemaWarnings);
            // The filter is applied after both the schema and limit checks, so it covers warnings
            // from both.
            if (!m_verboseMode)
            {
                schemaWarnings.filterDebugWarning();
            }
            foreach (AimWarning warning in schemaWarnings)
            {
                m_modelValidationWarnings.Add(warning.Message);
            }
            return m_modelValidationWarnings;
        }

        /// <summary>
        /// Looks the element up by its numeric id and runs only the reflection schema check on it
        /// and its children; model validation is not run.
        /// </summary>
        public override AimWarningList validateElement(int elementID)
        {
            AimBaseObject elementToBeValidated = AimElementManagementCenter.GetElementByElementId(elementID);
            if(elementToBeValidated == null)
            {
                // An unknown id gives null rather than an empty list, so callers must tell "not
                // found" apart from "no warnings".
                return null;
            }

            AimWarningList elementValidationWarnings = new AimWarningList();
            DoSchemaValidation(elementToBeValidated, elementValidationWarnings);
            return elementValidationWarnings;
        }

        /// <summary>
        /// Same as the id overload but for an object already in hand; a null object returns null.
        /// </summary>
        public override AimWarningList validateElement(AimBaseObject aimObject)
        {
            if (aimObject == null)
            {
                return null;
            }

            AimWarningList elementValidationWarnings = new AimWarningList();
            DoSchemaValidation(aimObject, elementValidationWarnings);
            return elementValidationWarnings;
        }

        /// <summary>
        /// Walks the public properties of the object's runtime type and sends each one marked with
        /// an XML mapping attribute to the check for that kind of mapping; complex elements and
        /// lists recurse back into this method with the same warning list.
        /// </summary>
        private void DoSchemaValidation(AimBaseObject aimObject, AimWarningList warningList)
        {
            //only get the first 1000 warnings
            if (warningList.Count > 1000)
            {
                return;
            }

            // Once more than 1000 warnings have built up, later objects in the recursion are not
            // examined at all, which caps the cost of very large models.
            PropertyInfo[] properties = aimObject.GetType().GetProperties();
            try
            {
                foreach (PropertyInfo property in properties)
                {
                    string propertyName = property.Name;
                    // Properties without a mapping attribute are skipped entirely.
                    AimXMLElementTypeAttribute xmlType = GetAimXMLElementTypeAttribute(property, typeof(AimXMLElementTypeAttribute));
                    if (xmlType != null)
                    {
                        //check if AimXMLAttributeAttribute
                        if (xmlType is AimXMLAttributeAttribute)
                        {
                            // Only the first matching attribute type in this sequence handles the
                            // property; the continue skips the remaining checks.
                            ValidateAttribute(aimObject, property, (AimXMLAttributeAttribute)xmlType, warningList);
                            continue;
                        }

                        //check if AimXMLUnitsAttribute
                        if (xmlType is AimXMLUnitsAttribute)
                        {
                            ValidateUnits(aimObject, property, (AimXMLUnitsAttribute)xmlType, warningList);
                            continue;
                        }
                        //check if AimXMLInnerTextAttribute
                        if (xmlType is AimXMLInnerTextElementAttribute)
                        {
                            ValidateInnerTextElement(aimObject, property, (AimXMLInnerTextElementAttribute)xmlType, warningList);
                            continue;
                        }
                        //check if AimXMLComplexElementAttribute
                        if (xmlType is AimXMLComplexElementAttribute)
                        {
                            ValidateComplexElement(aimObject, property, (AimXMLComplexElementAttribute)xmlType, warningList);
                            continue;
                        }
                        //check if AimXMLComplexElementListAttribute
                        if (xmlType is AimXMLComplexElementListAttribute)
                        {
                            ValidateComplexElementList(aimObject, property, (AimXMLComplexElementListAttribute)xmlType, warningList);
                            continue;
                        }
                        //check if AimXMLSimpleElementAttribute
                        if (xmlType is AimXMLSimpleElementAttribute)
                        {
                            ValidateSimpleElement(aimObject, property, (AimXMLSimpleElementAttribute)xmlType, warningList);
                            continue;
                        }
                        //check if AimXMLSimpleElementListAttribute
                        if (xmlType is AimXMLSimpleElementListAttribute)
                        {
                            ValidateSimpleElementList(aimObject, property, (AimXMLSimpleElementListAttribute)xmlType, warningList);
                            continue;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception, including one thrown by a nested recursive call, stops the
                // property loop for this object and is recorded as a project-level error naming
                // the object's id.
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.projectError, e.Message, "AimGbxmlValidator.DoSchemaValidation(ElementId:" + aimObject.Id + ")", DateTime.Now);
                warningList.Add(warning);
            }
            finally
            {
                // Because the list is shared by the whole recursion, an object is flagged valid
                // only when no warning at all has been recorded so far in this traversal,
                // including warnings from objects checked earlier; an existing true flag is never
                // reset to false here.
                if (warningList.Count == 0)
                {
                    aimObject.IsValidElement = true;
                }
            }

        }

        /// <summary>
        /// A required attribute fails only when the property's value is null; its content is not
        /// checked.
        /// </summary>
        private void ValidateAttribute(AimBaseObject aimObject, PropertyInfo property, AimXMLAttributeAttribute aimAttribute, AimWarningList warningList)
        {
            if (aimAttribute.IsOptional)
            {
                return;
            }

            AimWarning warning;
            // A value-type property boxes to non-null, so this check can only fail for reference
            // or nullable properties.
            if (property.GetValue(aimObject, null) == null)
            {
                warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateAttribute(AimBaseObject,PropertyInfo,ValidateAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }
        }

        /// <summary>
        /// Same null-only rule as ValidateAttribute, applied to unit properties.
        /// </summary>
        private void ValidateUnits(AimBaseObject aimObject, PropertyInfo property, AimXMLUnitsAttribute aimAttribute, AimWarningList warningList)
        {
            if (aimAttribute.IsOptional)
            {
                return;
            }

            AimWarning warning;
            if (property.GetValue(aimObject, null) == null)
            {
                warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateAttribute(AimBaseObject,PropertyInfo,ValidateAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }
        }

        private void ValidateInnerTextElement(AimBaseObject aimObject, PropertyInfo property, AimXMLInnerTextElementAttribute aimAttribute, AimWarningList warningList)
        {
        }

        /// <summary>
        /// A present child object is validated recursively; a missing one is an error only when the
        /// mapping is not optional.
        /// </summary>
        private void ValidateComplexElement(AimBaseObject aimObject, PropertyInfo property, AimXMLComplexElementAttribute aimAttribute, AimWarningList warningList)
        {
            // The cast requires the property to hold an AimBaseObject, and a wrong type throws
            // into DoSchemaValidation's handler.
            AimBaseObject aimObj = (AimBaseObject)property.GetValue(aimObject, null);
            if (aimObj != null)
            {
                DoSchemaValidation(aimObj, warningList);
            }
            else
            {
                if (!aimAttribute.IsOptional)
                {
                    AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateComplexElement(AimBaseObject,PropertyInfo,AimXMLComplexElementAttribute,AimWarningList)", DateTime.Now);
                    warningList.Add(warning);
                }
            }
        }

        /// <summary>
        /// Checks the list's element count against MinLen and MaxLen, where a MaxLen of -1 means no
        /// upper bound, then validates every non-null item whether or not the count was in range.
        /// </summary>
        private void ValidateComplexElementList(AimBaseObject aimObject, PropertyInfo property, AimXMLComplexElementListAttribute aimAttribute, AimWarningList warningList)
        {
            int minLen = aimAttribute.MinLen;
            int maxLen = aimAttribute.MaxLen;
            AimObjectBaseCollection aimObjList = (AimObjectBaseCollection)property.GetValue(aimObject, null);

            if (aimObjList == null)
            {
                // A null list is treated as empty: it only produces a warning when at least one
                // item is required.
                if (minLen != 0)
                {
                    AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateComplexElementList(AimBaseObject,PropertyInfo,AimXMLComplexElementListAttribute,AimWarningList)", DateTime.Now);
                    warningList.Add(warning);
                }
                return;
            }
            string warningMessage;
            // For example, with MinLen 1 and an empty list of spaces, the message reads "must have
            // at least 1" followed by the collection's first generic argument type name.
            if (aimObjList.Count < minLen)
            {
                warningMessage = aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have at least " + minLen + " " + aimObjList.GetType().GetGenericArguments()[0].Name;
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, warningMessage, "AimGbxmlValidator.ValidateComplexElementList(AimBaseObject,PropertyInfo,AimXMLComplexElementListAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }
            else if (maxLen != -1 && aimObjList.Count > maxLen)
            {
                warningMessage = aimObject.GetType().Name + "(Id:" + aimObject.Id + ") at most can have " + maxLen + " " + aimObjList.GetType().GetGenericArguments()[0].Name;
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, warningMessage, "AimGbxmlValidator.ValidateComplexElementList(AimBaseObject,PropertyInfo,AimXMLComplexElementListAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }

            // Null items are skipped silently, and they still count toward the length checks
            // above.
            foreach (AimBaseObject aimObj in aimObjList)
            {
                if (aimObj != null)
                {
                    DoSchemaValidation(aimObj, warningList);
                }
            }
        }

        /// <summary>
        /// Same null-only rule as ValidateAttribute, applied to simple elements.
        /// </summary>
        private void ValidateSimpleElement(AimBaseObject aimObject, PropertyInfo property, AimXMLSimpleElementAttribute aimAttribute, AimWarningList warningList)
        {
            if (aimAttribute.IsOptional)
            {
                return;
            }

            AimWarning warning;
            if (property.GetValue(aimObject, null) == null)
            {
                warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateAttribute(AimBaseObject,PropertyInfo,ValidateAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }
        }

        /// <summary>
        /// Applies the same MinLen/MaxLen rules as the complex list check, but the items are simple
        /// values, so nothing is validated recursively.
        /// </summary>
        private void ValidateSimpleElementList(AimBaseObject aimObject, PropertyInfo property, AimXMLSimpleElementListAttribute aimAttribute, AimWarningList warningList)
        {
            int minLen = aimAttribute.MinLen;
            int maxLen = aimAttribute.MaxLen;
            AimSimpleTypeBaseCollection aimObjList = (AimSimpleTypeBaseCollection)property.GetValue(aimObject, null);

            if (aimObjList == null)
            {
                if (minLen != 0)
                {
                    AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have " + property.Name, "AimGbxmlValidator.ValidateComplexElementList(AimBaseObject,PropertyInfo,AimXMLComplexElementListAttribute,AimWarningList)", DateTime.Now);
                    warningList.Add(warning);
                }
                return;
            }
            string warningMessage;
            if (aimObjList.Count < minLen)
            {
                warningMessage = aimObject.GetType().Name + "(Id:" + aimObject.Id + ") must have at least " + minLen + " " + aimObjList.GetType().GetGenericArguments()[0].Name;
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, warningMessage, "AimGbxmlValidator.ValidateSimpleElementList(AimBaseObject,PropertyInfo,AimXMLSimpleElementListAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
                // Unlike the complex list check, this returns early, so a list that is too short
                // is never also reported as too long.
                return;
            }
            else if (maxLen != -1 && aimObjList.Count > maxLen)
            {
                warningMessage = aimObject.GetType().Name + "(Id:" + aimObject.Id + ") at most can have " + maxLen + " " + aimObjList.GetType().GetGenericArguments()[0].Name;
                AimWarning warning = new AimWarning(AimWarning.WarningLevel.ElementError, warningMessage, "AimGbxmlValidator.ValidateSimpleElementList(AimBaseObject,PropertyInfo,AimXMLSimpleElementListAttribute,AimWarningList)", DateTime.Now);
                warningList.Add(warning);
            }
        }

        /// <summary>
        /// Gets the specified attribute of member.
        /// </summary>
        /// <param name="member">The member info object.</param>
        /// <param name="attributeType">The attribute type to get from member.</param>
        /// <returns>The specified attribute.</returns>
        private AimXMLElementTypeAttribute GetAimXMLElementTypeAttribute(MemberInfo member, Type attributeType)
        {
            System.Attribute attribute;
            // GetCustomAttribute throws when more than one matching attribute is present, and the
            // exception is caught by DoSchemaValidation and recorded as a project error.
            if ((attribute = System.Attribute.GetCustomAttribute(member, attributeType)) != null)
            {
                if (attribute is AimXMLElementTypeAttribute)
                {
                    return (AimXMLElementTypeAttribute)attribute;
                }
                return null;
            }
            return null;
        }

        private string generateSurfaceName(AimSurface surface)
        {
            if (surface == null)
            {
                return "ERROR: surface == null";
            }

            if (surface.Name.Length > 0)
            {
                return "Id: " + surface.Id + " '" + surface.Name + "'";
            }
            return "Id: " + surface.Id;
        }

        private AimWarning ValidPropertyRestriction(AimBaseObject aimObj, PropertyInfo propertyInfo)
        {
            return null;
        }

        /// <summary>
        /// Fixes up the model in place while collecting warnings: per space it may generate
        /// boundaries, surfaces and shells; per building it may recalculate the area; then for all
        /// campus surfaces, the location and the zones it normalises and prunes. Returns false only
        /// when the final block throws.
        /// </summary>
        private bool DoModelValidation(AnalyticalInformationModel aimModel)
        {
            // Clearing here means each validate call starts with a fresh warning list, because
            // this method always runs first.
            m_modelValidationWarnings.Clear();

            // Gathers zone ids from every space in every building, so the zone pruning at the end
            // only removes zones that no space refers to.
            HashSet<int> referencedZoneIds = new HashSet<int>();

            foreach (AimBuilding building in aimModel.GetAllAimBuildings())
            {
                double totalFloorArea = 0;
                foreach (AimSpace space in building.AimSpaceList)
                {
                    // Gives a zero-padded id in messages: for example, Id 7 with the name "Lobby"
                    // becomes "id=aim0007 Name=Lobby".
                    string spaceDesc = string.Format("id=aim{0:0000}", space.Id) + " Name=" + space.Name;

                    int zoneId;
                    // A non-numeric ZoneIdRef is ignored, so a zone referenced that way counts as
                    // unused and is removed later.
                    if (int.TryParse(space.ZoneIdRef, out zoneId))
                    {
                        referencedZoneIds.Add(zoneId);
                    }

                    bool hasOwnSpaceBoundaries = true;
                    // Boundaries are derived from campus surfaces only for spaces that have none
                    // and only when the model asks for it.
                    if ((space.AimSpaceBoundaryList.Count < 1) && aimModel.CreateSpaceBoundariesFromSurfaces)
                    {

                        try
                        {
                            foreach (AimSurface surface in aimModel.AimCampus.AimSurfaceList)
                            {
                                if (surface.IsAdjacentToSpace(space.Id))
                                {
                                    AimSpaceBoundary spaceBoundary = surface.GenerateCorrespondingSpaceBoundary(space.Id);
                                    if (spaceBoundary != null)
                                    {
                                        space.AimSpaceBoundaryList.Add(spaceBoundary);
                                    }
                                }
                            }
                            // This is reached only if the whole generation loop succeeds; it marks
                            // the boundaries as derived, so the boundary-to-surface pass below
                            // skips them. If an exception is thrown, the flag stays true.
                            hasOwnSpaceBoundaries = false;
                        }
                        catch (System.Exception e)
                        {
                            m_modelValidationWarnings.Add(e.Message + " Space " + spaceDesc);
                        }
                    }

                    try
                    {
                        // The id check is nested, so a space with a name is never reported here
                        // even if the id is empty.
                        if (space.Name.Length < 1)
                        {
                            if (space.Id.ToString().Length < 1)
                            {
                                m_modelValidationWarnings.Add("Empty name and id values which cannot be used as gbXML identifiers in space: " + spaceDesc);
                            }
                        }

                        // Fewer than four bounding surfaces cannot enclose a volume, so three or
                        // fewer boundaries give this warning.
                        if (space.AimSpaceBoundaryList.Count < 4)
                        {
                            m_modelValidationWarnings.Add("Space " + spaceDesc + " has less than four (4) bounding surfaces.");
                        }

                        // The volume is compared in imperial units against 0.001; a missing or
                        // tiny volume is recalculated, and a warning follows only when that
                        // recalculation reports failure.
                        if (space.AimVolume == null ||
                            Conversions.LessThan(Conversions.GetElemValueInImperialUnits(space.AimVolume.ElementValue, aimModel.GetVolumeUnit()), 0.001))
                        {
                            if (!space.RequestOrCalculateVolume(aimModel))
                            {
                                m_modelValidationWarnings.Add("Space " + spaceDesc + " has zero volume.");
                            }
                        }

                        // The floor area uses the same fallback, with a threshold of 0.01 in
                        // imperial units.
                        if (space.AimArea == null ||
                            Conversions.LessThan(Conversions.GetElemValueInImperialUnits(space.AimArea.ElementValue, aimModel.GetAreaUnit()), 0.01))
                        {
                            if ( !space.RequestOrCalculateArea(aimModel))
                            {
                                m_modelValidationWarnings.Add("Space " + spaceDesc + " has zero floor area.");
                            }
                        }
                        // The raw stored value is summed without unit conversion; if AimArea is
                        // still null here, the exception is caught below and that space adds
                        // nothing to the total.
                        totalFloorArea += space.AimArea.ElementValue;
                    }
                    catch (System.Exception e)
                    {
                        m_modelValidationWarnings.Add(e.Message + " Space " + spaceDesc);
                    }

                    // Only boundaries that came with the space are matched to surfaces; boundaries
                    // derived from surfaces already have one.
                    if (hasOwnSpaceBoundaries && space.AimSpaceBoundaryList.Count > 0)
                    {

                        try
                        {
                            foreach (AimSpaceBoundary spaceBoundary in space.AimSpaceBoundaryList)
                            {
                                if (spaceBoundary.AimPlanarGeometry.AimPolyLoop.HasDuplicatePoints())
                                {
                                    m_modelValidationWarnings.Add("Boundary " + spaceBoundary.Id + " in space " + spaceDesc + " has duplicate boundary vertexes.");
                                }

                                // A boundary without a valid surface reference either shares the
                                // surface of a matching boundary in the building or gets a newly
                                // generated surface.
                                if (!spaceBoundary.IsValidAimSurfaceIdRef)
                                {
                                    AimSpaceBoundary existingSpaceBoundary = building.FindMatchingBoundary(space, spaceBoundary);
                                    if (existingSpaceBoundary != null && existingSpaceBoundary.IsValidAimSurfaceIdRef)
                                    {

                                        int surfaceId = -1;
                                        // The reference is copied before it is parsed, so even a
                                        // non-numeric reference is shared; only a numeric one also
                                        // updates the surface.
                                        spaceBoundary.AimSurfaceIdRef = existingSpaceBoundary.AimSurfaceIdRef;
                                        if (int.TryParse(existingSpaceBoundary.AimSurfaceIdRef, out surfaceId))
                                        {
                                            AimSurface surface = (AimSurface)AimElementManagementCenter.GetElementByElementId(surfaceId);

                                            if (surface != null)
                                            {
                                                surface.AimAdjacentSpaceIdList.Add(space.GenerateAdjacentSpaceId(spaceBoundary));
                                                // A surface shared by two spaces lies between them,
                                                // so it is marked as not exposed to the sun.
                                                surface.ExposedToSun = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A new surface starts adjacent to this space and exposed,
                                        // and becomes unexposed below if the boundary names a
                                        // second space.
                                        AimSurface surface = spaceBoundary.GenerateCorrespondingSurface();
                                        surface.AimAdjacentSpaceIdList.Add(space.GenerateAdjacentSpaceId(spaceBoundary));
                                        surface.ExposedToSun = true;
                                        if ((spaceBoundary.SurfaceAdjacentSpaceId != null) && (spaceBoundary.SurfaceAdjacentSpaceId != ""))
                                        {

                                            int adjSpaceId = -1;
                                            if (int.TryParse(spaceBoundary.SurfaceAdjacentSpaceId, out adjSpaceId))
                                            {
                                                AimSpace adjSpace = (AimSpace)AimElementManagementCenter.GetElementByElementId(adjSpaceId);

                                                if (adjSpace != null)
                                                {
                                                    surface.AimAdjacentSpaceIdList.Add(adjSpace.GenerateAdjacentSpaceId(spaceBoundary));
                                                }

                                                // Any parseable adjacent id makes the surface
                                                // unexposed, even when no space with that id is
                                                // found.
                                                surface.ExposedToSun = false;
                                            }
                                        }
                                        surface.CheckAdjacentSpaceSurfaceType(space);
                                        // The new surface is appended to the campus list, which
                                        // the surface pass below then processes along with the
                                        // rest.
                                        aimModel.AimCampus.AimSurfaceList.Add(surface);
                                    }
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            m_modelValidationWarnings.Add(e.Message + " Space " + spaceDesc);
                        }
                    }

                    // A closed shell is built only for spaces that have boundaries and no shell
                    // geometry, and only when the model asks for it.
                    if ((space.AimShellGeometry == null) &&
                        (space.AimSpaceBoundaryList.Count > 0) &&
                        aimModel.CreateClosedShellFromSpaceBoundaries)
                    {
                        try
                        {
                            space.AimShellGeometry = new AimShellGeometry();
                            if ((space.AimShellGeometry != null) &&
                                (space.AimShellGeometry.AimClosedShell == null))
                            {
                                space.AimShellGeometry.AimClosedShell = new AimClosedShell();
                                if (space.AimShellGeometry.AimClosedShell != null)
                                {
                                    foreach (AimBaseObject aimObj in space.AimSpaceBoundaryList)
                                    {
                                        AimSpaceBoundary spaceBoundary = (AimSpaceBoundary)aimObj;
                                        // Each polyloop is cloned so the shell does not share
                                        // vertex data with the boundary; the null-conditional
                                        // skips boundaries that have no planar geometry.
                                        AimPolyLoop shellPolyLoop = (AimPolyLoop)spaceBoundary.AimPlanarGeometry?.AimPolyLoop.Clone();
                                        if (shellPolyLoop != null)
                                        {
                                            // Re-parenting ties the clone to the new closed shell
                                            // rather than to the boundary it was copied from.
                                            shellPolyLoop.Parent = space.AimShellGeometry.AimClosedShell;
                                            space.AimShellGeometry.AimClosedShell.PolyLoopList.Add(shellPolyLoop);
                                        }
                                    }
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            m_modelValidationWarnings.Add(e.Message + " Space " + spaceDesc);
                        }
                    }
                }

                if (building.AimArea == null)
                {
                    building.AimArea = new AimArea();
                }

                // A stored building area below 0.001 is replaced by the sum of the space areas, in
                // the same raw units the spaces hold; for example, spaces of 100 and 250 give 350.
                if (building.AimArea.ElementValue < 0.001)
                {
                    building.AimArea.ElementValue = totalFloorArea;
                    m_modelValidationWarnings.Add("Building floor area is zero. Building area recalculated to: " + totalFloorArea);
                }
            }


            try
            {
                // Covers every campus surface, including those generated above; any exception from
                // here to the zone pruning ends the method with false.
                foreach (AimSurface surface in aimModel.AimCampus.AimSurfaceList)
                {
                    string surfaceDesc = string.Format("id=aim{0:0000}", surface.Id) + " Name=" + surface.Name;

                    bool underground = false;
                    bool exterior = false;

                    // Rectangular geometry is regenerated only when it is missing or has a
                    // non-positive width.
                    if (aimModel.CreateRectangularGeometryFromPlanarGeometry)
                    {
                        if (surface.AimRectangularGeometry == null || surface.AimRectangularGeometry.Width <= 0)
                        {
                            surface.GenerateRectangularGeometry();
                        }
                    }

                    // Sun exposure is updated before the type checks, so later rules see the
                    // current value.
                    surface.CheckAndUpdateExposedToSun();

                    // Sorts surface types into exterior and underground; shade surfaces are
                    // stripped of openings and adjacent spaces, and interior types must join
                    // exactly two spaces. Types not listed pass with no checks.
                    switch (surface.AimSurfaceType)
                    {
                        case AimSurfaceTypeEnum.Shade:
                            if (((surface.AimOpeningList != null) && (surface.AimOpeningList.Count > 0)))
                            {
                                surface.AimOpeningList.Clear();
                                m_modelValidationWarnings.Add("Removed openings from shade surface " + surfaceDesc);
                            }

                            if ((surface.AimAdjacentSpaceIdList != null) && (surface.AimAdjacentSpaceIdList.Count > 0))
                            {
                                surface.AimAdjacentSpaceIdList.Clear();
                                m_modelValidationWarnings.Add("Removed adjacent space ids from shade surface " + surfaceDesc);
                            }

                            break;
                        case AimSurfaceTypeEnum.ExteriorWall:
                        case AimSurfaceTypeEnum.Roof:
                            exterior = true;
                            break;
                        case AimSurfaceTypeEnum.UndergroundWall:
                        case AimSurfaceTypeEnum.UndergroundSlab:
                        case AimSurfaceTypeEnum.UndergroundCeiling:
                            exterior = true;
                            underground = true;
                            break;
                        case AimSurfaceTypeEnum.SlabOnGrade:
                            underground = true;
                            break;
                        case AimSurfaceTypeEnum.InteriorWall:
                        case AimSurfaceTypeEnum.InteriorFloor:
                        case AimSurfaceTypeEnum.Ceiling:
                        case AimSurfaceTypeEnum.Air:
                            // Interior walls, floors, ceilings and air surfaces separate two
                            // spaces, so a null list or any count other than two is reported.
                            if (surface.AimAdjacentSpaceIdList == null || surface.AimAdjacentSpaceIdList.Count != 2)
                            {
                                m_modelValidationWarnings.Add("Interior surface " + surfaceDesc + " must be adjacent to two spaces.");
                            }
                            break;
                    }

                    // Underground walls, slabs, ceilings and slab-on-grade surfaces lose all their
                    // openings.
                    if (underground && surface.AimOpeningList != null && surface.AimOpeningList.Count > 0)
                    {
                        surface.AimOpeningList.Clear();
                        m_modelValidationWarnings.Add("Openings removed from surface " + surfaceDesc + " as it is defined as a under or adjacent to the ground.");

                    }

                    // Exterior and underground-exterior surfaces are reported when they have no
                    // adjacency list or more than one adjacent space; an empty but non-null list
                    // gives no warning.
                    if (exterior)
                    {
                        if (surface.AimAdjacentSpaceIdList == null)
                        {
                            m_modelValidationWarnings.Add("Surface " + surfaceDesc + " must have one AimAdjacentSpaceId as it exterior or underground.");
                        }
                        else if (surface.AimAdjacentSpaceIdList.Count > 1)
                        {
                            m_modelValidationWarnings.Add("Should remove all but the first AimAdjacentSpaceId from surface " + surfaceDesc + " as it is defined as under or adjacent to the ground.");
                        }
                    }

                    // The comparison with true treats a surface without planar geometry as having
                    // no duplicates.
                    if (surface.AimPlanarGeometry?.AimPolyLoop.HasDuplicatePoints() == true)
                    {
                        m_modelValidationWarnings.Add("Surface " + surfaceDesc + " has duplicate boundary vertexes.");
                    }

                    if (!aimModel.IgnoreConstructionsAndWindowTypes && !surface.AimConstructionIdRef.StartsWith("!"))
                    {
                        surface.AimConstructionIdRef.Insert(0, "!");
                    }
                    else if (aimModel.IgnoreConstructionsAndWindowTypes && surface.AimConstructionIdRef.StartsWith("!"))
                    {
                        surface.AimConstructionIdRef.Remove(0, 1);
                    }

                    foreach (AimOpening surfaceWindow in surface.AimOpeningList)
                    {
                        if (!aimModel.IgnoreConstructionsAndWindowTypes && !surfaceWindow.AimConstructionIdRef.StartsWith("!"))
                        {
                            surfaceWindow.AimConstructionIdRef.Insert(0, "!");
                        }
                        else if (aimModel.IgnoreConstructionsAndWindowTypes && surfaceWindow.AimConstructionIdRef.StartsWith("!"))
                        {
                            surfaceWindow.AimConstructionIdRef.Remove(0, 1);
                        }

                        if (!aimModel.IgnoreConstructionsAndWindowTypes && !surfaceWindow.AimWindowTypeIdRef.StartsWith("!"))
                        {
                            surfaceWindow.AimWindowTypeIdRef.Insert(0, "!");
                        }
                        else if (aimModel.IgnoreConstructionsAndWindowTypes && surfaceWindow.AimWindowTypeIdRef.StartsWith("!"))
                        {
                            surfaceWindow.AimWindowTypeIdRef.Remove(0, 1);
                        }
                    }

                }

                if (aimModel.AimCampus.AimLocation != null)
                {
                    double azimuthAngle = aimModel.AimCampus.AimLocation.CADModelAzimuth;
                    // An azimuth smaller than 3600 in absolute value is brought into the range 0
                    // to 360: for example, -30 becomes 330 and 725 becomes 5, while 360 itself is
                    // kept because the loop only subtracts above 360.
                    if (Math.Abs(azimuthAngle) < 3600)
                    {
                        // The 3600 bound above caps these loops at ten steps.
                        while (azimuthAngle > 360)
                        {
                            azimuthAngle -= 360;
                        }
                        while (azimuthAngle < 0)
                        {
                            azimuthAngle += 360;
                        }
                        aimModel.AimCampus.AimLocation.CADModelAzimuth = azimuthAngle;
                    }
                    else
                    {
                        m_modelValidationWarnings.Add("#1020|Location has an invalid CADModelAzimuth of "+aimModel.AimCampus.AimLocation.CADModelAzimuth);
                    }

                    // Only an empty postal code is reported; its format is not checked.
                    if (aimModel.AimCampus.AimLocation.ZipcodeOrPostalCode.Length < 1)
                    {                        
                        m_modelValidationWarnings.Add("#1021|Location has an empty ZipcodeOrPostalCode value.");
                    }
                }

                //remove unused zones
                foreach (AimZone zone in aimModel.AimZoneList.ToArray())
                {
                    // Looping over a snapshot from ToArray lets zones be removed from the live
                    // list without breaking the enumeration.
                    if (!referencedZoneIds.Contains(zone.Id))
                    {
                        aimModel.AimZoneList.Remove(zone);
                    }
                }

                //remove unused zone Hvac equipment
                HashSet<int> referencedHvacEquipmentIds = new HashSet<int>();
                // The equipment references are collected only after zones are pruned, so equipment
                // used only by removed zones is also removed.
                foreach (AimZone zone in aimModel.AimZoneList)
                {
                    foreach (AimZoneHVACEquipmentId equipmentId in zone.ZoneHVACEquipmentId)
                    {
                        int hvacId = -1;
                        if (int.TryParse(equipmentId.ZoneHVACEquipmentIdRef, out hvacId))
                        {
                            referencedHvacEquipmentIds.Add(hvacId);
                        }
                    }
                }
                // Equipment whose id is not referenced by a surviving zone through a numeric
                // reference is removed, again over a snapshot.
                foreach (AimZoneHVACEquipment equipment in aimModel.AimZoneHVACEquipmentList.ToArray())
                {
                    if (!referencedHvacEquipmentIds.Contains(equipment.Id))
                    {
                        aimModel.AimZoneHVACEquipmentList.Remove(equipment);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Changes already made to the model before the exception are kept; the false
                // return makes validate skip the reflection schema check.
                m_modelValidationWarnings.Add(e.Message + " Model Validation");
                return false;
            }

            return true;
        }


    }
}
