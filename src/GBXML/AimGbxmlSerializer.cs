using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Model;

namespace Autodesk.AnalyticalInformationModel.GBXML
{
    /// <summary>
    /// Writes the model out as gbXML, element by element as their AimXML attributes describe them.
    /// </summary>
    public class AimGbxmlSerializer : AimBaseSerializer
    {
        private XmlDocument m_document;
        private string m_namespace;

        /// <summary>
        /// Builds the whole document in memory and saves only at the end, so an exception while
        /// building leaves the target file untouched. Any exception is printed and reported as
        /// false.
        /// </summary>
        public override bool serializeOut(AnalyticalInformationModel aimModel, string filePath)
        {
            try
            {
                m_document = new XmlDocument();
                m_namespace = aimModel.Xmlns;
                // XmlDocument.Save writes the file in the encoding named in this declaration, so
                // the header and the bytes agree.
                m_document.AppendChild(m_document.CreateXmlDeclaration("1.0", aimModel.GetEncoding(), null));
                // Every element, root and children alike, is created in the model's namespace, so
                // the output carries one default xmlns and no redeclarations.
                XmlElement root = m_document.CreateElement("gbXML", m_namespace);
                m_document.AppendChild(root);
                WriteElement(root, aimModel);
                m_document.Save(filePath);
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        private void WriteElement(XmlElement element, AimBaseObject aimObject)
        {
            // Only properties carrying an AimXML attribute are read; the getters of all other
            // properties never run.
            foreach (PropertyInfo property in aimObject.GetType().GetProperties())
            {
                AimXMLElementTypeAttribute xmlType = (AimXMLElementTypeAttribute)System.Attribute.GetCustomAttribute(property, typeof(AimXMLElementTypeAttribute));
                object value = xmlType == null ? null : property.GetValue(aimObject, null);
                // A property is left out when it is null, optional with its IsValid flag false, or
                // still at its empty value.
                if (value == null || !IsSet(aimObject, property, xmlType) || IsEmpty(value))
                {
                    continue;
                }

                string name = xmlType.AttributeName;
                if (xmlType is AimXMLIdentifierAttribute)
                {
                    // The identifier comes from the type name and Id, not from the property value,
                    // and an empty result leaves the attribute off.
                    string id = aimObject.formatIdPrefix(aimObject.GetType().Name, aimObject.Id);
                    if (id.Length > 0)
                    {
                        element.SetAttribute(name, id);
                    }
                }
                else if (xmlType is AimXMLIdReferenceAttribute)
                {
                    element.SetAttribute(name, Reference((string)value));
                }
                else if (xmlType is AimXMLAttributeAttribute || xmlType is AimXMLUnitsAttribute)
                {
                    // Dates in attributes keep the time of day; dates written as element text
                    // below keep the date only.
                    element.SetAttribute(name, Text(value, "yyyy-MM-dd'T'HH:mm:ss"));
                }
                else if (xmlType is AimXMLInnerTextElementAttribute)
                {
                    SetText(element, Text(value, "yyyy-MM-dd"));
                }
                else if (xmlType is AimXMLSimpleElementAttribute)
                {
                    SetText(AddChild(element, name), Text(value, "yyyy-MM-dd"));
                }
                else if (xmlType is AimXMLSimpleElementListAttribute)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        SetText(AddChild(element, name), Text(item, "yyyy-MM-dd"));
                    }
                }
                else if (xmlType is AimXMLComplexElementAttribute)
                {
                    // A complex value recurses into a new child element; each item of a list
                    // becomes a sibling element of the same name, and an empty list writes none.
                    WriteElement(AddChild(element, name), (AimBaseObject)value);
                }
                else if (xmlType is AimXMLComplexElementListAttribute)
                {
                    foreach (AimBaseObject item in (IEnumerable)value)
                    {
                        WriteElement(AddChild(element, name), item);
                    }
                }
            }
        }

        private XmlElement AddChild(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(m_document.CreateElement(name, m_namespace));
        }

        // an empty text leaves an empty element, which indenting would otherwise fill with white space
        private static void SetText(XmlElement element, string text)
        {
            if (text.Length > 0)
            {
                element.InnerText = text;
            }
        }

        // an optional value is left out while the IsValid flag beside it is false; a required one is always written
        private static bool IsSet(AimBaseObject aimObject, PropertyInfo property, AimXMLElementTypeAttribute xmlType)
        {
            // A missing IsValid property, or one that is not bool, counts as set.
            PropertyInfo isValid = aimObject.GetType().GetProperty("IsValid" + property.Name);
            return !xmlType.IsOptional || isValid == null || isValid.PropertyType != typeof(bool) || (bool)isValid.GetValue(aimObject, null);
        }

        // what the caller never set: an empty text or id reference, or an enum left at EmptyValue
        private static bool IsEmpty(object value)
        {
            return (value is string && ((string)value).Length == 0) || (value is Enum && value.ToString() == "EmptyValue");
        }

        // an id reference that names an element of the model is written as that element's id
        private static string Reference(string idRef)
        {
            int elementId;
            // Only references that parse as an integer and name a known element are rewritten;
            // anything else, including an element whose formatted id is empty, is written as
            // given.
            if (int.TryParse(idRef, out elementId))
            {
                AimBaseObject element = AimElementManagementCenter.GetElementByElementId(elementId);
                if (element != null)
                {
                    string id = element.formatIdPrefix(element.GetType().Name, element.Id);
                    if (id.Length > 0)
                    {
                        return id;
                    }
                }
            }
            return idRef;
        }

        // a value in gbXML's spelling: enums as AimEnumerations spells them, invariant numbers, XML Schema dates
        private static string Text(object value, string dateFormat)
        {
            // bool.ToString gives True and False, which XML Schema booleans do not accept, hence
            // lower case.
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(dateFormat, CultureInfo.InvariantCulture);
            }
            // An enum without a matching AimEnumerations method falls through to IFormattable and
            // is written by member name.
            if (value is Enum)
            {
                MethodInfo toString = typeof(AimEnumerations).GetMethod(value.GetType().Name + "ToString", new Type[] { value.GetType() });
                if (toString != null)
                {
                    return (string)toString.Invoke(null, new object[] { value });
                }
            }
            if (value is IFormattable)
            {
                // Invariant culture keeps a decimal point whatever the machine's culture, so 2.5
                // stays 2.5 rather than 2,5.
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }
    }
}
