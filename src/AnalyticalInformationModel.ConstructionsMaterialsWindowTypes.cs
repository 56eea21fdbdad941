/*
 * Handles construction, layer, material, window-type and schedule objects in the model: creating,
 * registering, looking up, listing and editing them. Every by-id lookup goes through
 * GetElementByElementId, then checks the exact runtime type name before casting. Each setter and
 * adder first records itself with AddAPIJournal and then resolves its target by id, so an unknown
 * or wrong-typed id throws only after the journal entry is written. Nested value holders such as
 * U-value or density are created on first use and reused afterwards. Cross-references from
 * construction to layer and from layer to material are stored as the referenced Id converted to a
 * string.
 */
using System;
using System.Collections.Generic;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Warning;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel
{
    public partial class AnalyticalInformationModel : AimBaseObject
    {
        #region Construction

        #region Create

        /// <summary>
        /// Builds an empty construction, appends it to m_aimConstructionList and returns its Id.
        /// The journal entry is written after the object exists, so it can carry the Id that is
        /// returned.
        /// </summary>
        public int AddConstruction()
        {
            AimConstruction aimConstruction = new AimConstruction();

            m_aimConstructionList.Add(aimConstruction);

            // Journals the call together with the Id it produced, for example AddConstruction with
            // 12 when the new construction's Id is 12.
            JournalMethodWithReturnParameter("AddConstruction", aimConstruction.Id);

            return aimConstruction.Id;
        }

        /// <summary>
        /// Registers an already built construction. A null argument produces a projectError warning
        /// instead of an exception. Success returns null. Nothing checks for duplicates, so adding
        /// the same instance twice lists it twice.
        /// </summary>
        public AimWarning AddConstruction(AimConstruction aimConstruction)
        {
            if (aimConstruction == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimConstruction should not be null");
            }

            // The journal argument is built text naming the lookup call, for example
            // "GetConstructionByID(7)" for Id 7. It is written before the list is changed.
            AddAPIJournal("AddConstruction", "GetConstructionByID(" + aimConstruction.Id.ToString() + ")");

            m_aimConstructionList.Add(aimConstruction);

            return null;
        }

        #endregion

        #region Get

        /// <summary>
        /// Resolves an id to a construction or throws. An id with no element gives
        /// AimInvalidValueException. An element of any other type gives AimInvalidTypeException.
        /// Every construction setter and adder in this region depends on this check.
        /// </summary>
        public AimConstruction GetConstructionByID(int aimConstructionID)
        {
            AimBaseObject aimBaseObject = GetElementByElementId(aimConstructionID);

            if (aimBaseObject == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimConstructionID");
            }

            // Compares the runtime type's simple name exactly, so an instance of a class derived
            // from AimConstruction has a different name and is rejected.
            if (!aimBaseObject.GetType().Name.Equals("AimConstruction"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimConstruction ");
            }

            // Only successful lookups reach the API comment log.
            AddAPIComments("GetConstructionByID", "AimConstruction[id:" + aimBaseObject.Id.ToString() + "]");

            return (AimConstruction)aimBaseObject;
        }

        /// <summary>
        /// Returns the model's own collection object, so changes a caller makes through it act on
        /// the model's construction list directly.
        /// </summary>
        public AimObjectCollection<AimConstruction> GetAllAimConstructions()
        {
            return m_aimConstructionList;
        }

        /// <summary>
        /// Builds a fresh list on each call in the collection's enumeration order. It is empty, not
        /// null, when there are no constructions.
        /// </summary>
        public List<int> GetAllAimConstructionIDList()
        {
            List<int> allAimConstructionIDList = new List<int>();

            foreach (AimConstruction aimConstruction in m_aimConstructionList)
            {
                allAimConstructionIDList.Add(aimConstruction.Id);
            }

            AddAPIComments("GetAllAimConstructionIDList", allAimConstructionIDList);

            return allAimConstructionIDList;
        }

        #endregion

        #region Set

        public void SetConstructionIsSchematic(bool constructionIsSchematic, int aimConstructionID)
        {
            // Journaled before the lookup on the next line. A bad id therefore leaves this entry
            // behind, the lookup throws, and the flag is not assigned.
            AddAPIJournal("SetConstructionIsSchematic", constructionIsSchematic, aimConstructionID);
            GetConstructionByID(aimConstructionID).ConstructionIsSchematic = constructionIsSchematic;
        }

        public void SetConstructionName(String value, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionName", value, aimConstructionID);
            // A null or empty name is assigned as given. No check is made here.
            GetConstructionByID(aimConstructionID).Name = value;
        }

        public void SetConstructionSchematicId(String value, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionSchematicId", value, aimConstructionID);
            GetConstructionByID(aimConstructionID).SchematicId = value;
        }

        public void SetConstructionDescription(String value, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionDescription", value, aimConstructionID);
            GetConstructionByID(aimConstructionID).Description = value;
        }

        /// <summary>
        /// Set U_value of a specific AimConstruction
        /// </summary>
        public void SetConstructionU_value(double value, UValueUnitEnum unit, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionU_value", value, unit, aimConstructionID);
            // Resolving the construction before touching AimU_value means a bad id throws before
            // any holder is created.
            AimConstruction aimConstruction = GetConstructionByID(aimConstructionID);

            // The holder is created only when missing. An existing AimU_value is reused, and both
            // of its fields are overwritten below.
            if (aimConstruction.AimU_value == null) aimConstruction.AimU_value = new AimU_value();

            aimConstruction.AimU_value.ElementValue = value;
            aimConstruction.AimU_value.Unit = unit;
        }

        /// <summary>
        /// Set Roughness of a specific AimConstruction
        /// </summary>
        public void SetConstructionRoughness(AimRoughnessValueEnum roughness, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionRoughness", roughness, aimConstructionID);
            AimConstruction aimConstruction = GetConstructionByID(aimConstructionID);
            // Created lazily in the same way as the U-value holder. Only Value is set, because the
            // roughness holder carries an enum and no unit.
            if (aimConstruction.AimRoughness == null) aimConstruction.AimRoughness = new AimRoughness();

            aimConstruction.AimRoughness.Value = roughness;
        }

        /// <summary>
        /// Set Albedo of a specific AimConstruction
        /// </summary>
        public void SetConstructionAlbedo(double value, UnitlessUnitEnum unit, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionAlbedo", value, unit, aimConstructionID);
            AimConstruction aimConstruction = GetConstructionByID(aimConstructionID);

            // Lazily created albedo holder. A second call overwrites both value and unit in place
            // rather than adding a new entry.
            if (aimConstruction.AimAlbedo == null) aimConstruction.AimAlbedo = new AimAlbedo();

            aimConstruction.AimAlbedo.ElementValue = value;
            aimConstruction.AimAlbedo.Unit = unit;
        }

        /// <summary>
        /// Set PercentExisting of a specific AimConstruction
        /// </summary>
        public void SetConstructionPercentExisting(double value, UnitlessUnitEnum unit, int aimConstructionID)
        {
            AddAPIJournal("SetConstructionPercentExisting", value, unit, aimConstructionID);
            AimConstruction aimConstruction = GetConstructionByID(aimConstructionID);

            // Same create-if-missing pattern as the other single-valued properties. The value is
            // stored as given, with no range check on the percentage.
            if (aimConstruction.AimPercentExisting == null) aimConstruction.AimPercentExisting = new AimPercentExisting();

            aimConstruction.AimPercentExisting.ElementValue = value;
            aimConstruction.AimPercentExisting.Unit = unit;
        }

        /// <summary>
        /// Add AimAbsorptances of a specific AimConstruction
        /// </summary>
        public void AddConstructionAbsorptance(double value, UnitlessUnitEnum unit, AimAbsorptanceUnitEnum type, int aimConstructionID)
        {
            AddAPIJournal("AddConstructionAbsorptance", value, unit, type, aimConstructionID);
            // The entry is fully built before the construction is looked up, so if the id is
            // invalid the lookup throws and the entry is discarded.
            AimAbsorptance aimAbsorptance = new AimAbsorptance();

            aimAbsorptance.ElementValue = value;
            aimAbsorptance.Unit = unit;
            aimAbsorptance.Type = type;

            // Appends without checking for duplicates. Two calls with the same type leave two
            // absorptance entries on the construction.
            GetConstructionByID(aimConstructionID).AimAbsorptance.Add(aimAbsorptance);
        }

        /// <summary>
        /// Add AimReflectances of a specific AimConstruction
        /// </summary>
        public void AddConstructionReflectance(double value, UnitlessUnitEnum unit, AimReflectanceTypeEnum type, int aimConstructionID)
        {
            AddAPIJournal("AddConstructionReflectance", value, unit, type, aimConstructionID);
            AimReflectance aimReflectance = new AimReflectance();

            aimReflectance.ElementValue = value;
            aimReflectance.Unit = unit;
            aimReflectance.Type = type;

            // Appended to the construction's AimReflectance collection. Repeated calls accumulate
            // entries rather than replacing an earlier one.
            GetConstructionByID(aimConstructionID).AimReflectance.Add(aimReflectance);
        }

        /// <summary>
        /// Add AimTransmittances of a specific AimConstruction
        /// </summary>
        public void AddConstructionTransmittance(double value, UnitlessUnitEnum unit, RadiationWavelengthTypeEnum type, SurfaceDescriptionEnum surfaceType, int aimConstructionID)
        {
            AddAPIJournal("AddConstructionTransmittance", value, unit, type, surfaceType, aimConstructionID);
            AimTransmittance aimTransmittance = new AimTransmittance();

            aimTransmittance.ElementValue = value;
            aimTransmittance.Unit = unit;
            aimTransmittance.Type = type;
            // Transmittance is the only optical entry here with a surface type as well as a
            // wavelength type. Both come straight from the caller.
            aimTransmittance.SurfaceType = surfaceType;

            GetConstructionByID(aimConstructionID).AimTransmittance.Add(aimTransmittance);
        }

        /// <summary>
        /// Add AimEmittances of a specific AimConstruction
        /// </summary>
        public void AddConstructionEmittance(double value, UnitlessUnitEnum unit, AimEmittanceTypeEnum type, int aimConstructionID)
        {
            AddAPIJournal("AddConstructionEmittance", value, unit, type, aimConstructionID);
            AimEmittance aimEmittance = new AimEmittance();

            aimEmittance.ElementValue = value;
            aimEmittance.Unit = unit;
            aimEmittance.Type = type;

            // Appends an emittance entry. As with the other optical lists, the same type may
            // appear more than once.
            GetConstructionByID(aimConstructionID).AimEmittance.Add(aimEmittance);
        }

        public void AddConstructionLayer(int aimLayerID, int aimConstructionID)
        {
            // Records the layer reference on a construction. The layer id is validated before the
            // construction id.
            AddAPIJournal("AddConstructionLayer", aimLayerID, aimConstructionID);

            // Resolving the layer proves the id names an existing AimLayer; otherwise GetLayerByID
            // throws. The Id read back equals the id passed in, so the call serves as the
            // validation step.
            int id = GetLayerByID(aimLayerID).Id;

            AimLayerId aimLayerId = new AimLayerId();

            // The reference is kept as text. Layer Id 42 is stored as "42" in LayerIdRef.
            aimLayerId.LayerIdRef = id.ToString();

            // References are appended in call order, and the same layer may be referenced more
            // than once.
            GetConstructionByID(aimConstructionID).AimLayerId.Add(aimLayerId);
        }

        #endregion

        #endregion Construction

        #region Layer

        #region Create

        /// <summary>
        /// Same create, register, journal and return-Id sequence as AddConstruction, applied to
        /// m_aimLayerList.
        /// </summary>
        public int AddLayer()
        {
            AimLayer aimLayer = new AimLayer();

            m_aimLayerList.Add(aimLayer);

            JournalMethodWithReturnParameter("AddLayer", aimLayer.Id);

            return aimLayer.Id;
        }

        /// <summary>
        /// A null layer yields a projectError warning. Success returns null after the layer is
        /// journaled and appended.
        /// </summary>
        public AimWarning AddLayer(AimLayer aimLayer)
        {
            if (aimLayer == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimLayer should not be null");
            }

            AddAPIJournal("AddLayer", "GetLayerByID(" + aimLayer.Id.ToString() + ")");

            m_aimLayerList.Add(aimLayer);

            return null;
        }

        #endregion

        #region Get

        /// <summary>
        /// Id lookup with the same two failure cases as GetConstructionByID, checked against the
        /// exact type name AimLayer.
        /// </summary>
        public AimLayer GetLayerByID(int aimLayerID)
        {
            AimBaseObject aimBaseObject = GetElementByElementId(aimLayerID);

            if (aimBaseObject == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimLayerID");
            }

            if (!aimBaseObject.GetType().Name.Equals("AimLayer"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimLayer ");
            }

            AddAPIComments("GetLayerByID", "AimLayer[id:" + aimBaseObject.Id.ToString() + "]");

            return (AimLayer)aimBaseObject;
        }

        public AimObjectCollection<AimLayer> GetAllAimLayers()
        {
            // Hands back the live layer collection rather than a separate list.
            return m_aimLayerList;
        }

        /// <summary>
        /// Collects layer Ids in enumeration order into a new list. With no layers the result is an
        /// empty list.
        /// </summary>
        public List<int> GetAllAimLayerIDList()
        {
            List<int> allAimLayerIDList = new List<int>();

            foreach (AimLayer aimLayer in m_aimLayerList)
            {
                allAimLayerIDList.Add(aimLayer.Id);
            }

            AddAPIComments("GetAllAimLayerIDList", allAimLayerIDList);

            return allAimLayerIDList;
        }

        #endregion

        #region Set

        public void SetLayerName(String value, int aimLayerID)
        {
            AddAPIJournal("SetLayerName", value, aimLayerID);
            GetLayerByID(aimLayerID).Name = value;
        }

        public void SetLayerDescription(String value, int aimLayerID)
        {
            AddAPIJournal("SetLayerDescription", value, aimLayerID);
            GetLayerByID(aimLayerID).Description = value;
        }

        /// <summary>
        /// Add AimMaterialId of a specific AimLayer
        /// </summary>
        public void AddLayerMaterial(int aimMaterialID, double percentOfLayer, int aimLayerID)
        {
            // The journal entry includes percentOfLayer, so it differs from the two-argument
            // overload's entry.
            AddAPIJournal("AddLayerMaterial", aimMaterialID, percentOfLayer, aimLayerID);

            // Validates the material id first. A missing or non-material element throws before the
            // layer is looked up.
            int id = GetMaterialByID(aimMaterialID).Id;

            AimMaterialId aimMaterialId = new AimMaterialId();

            aimMaterialId.MaterialIdRef = id.ToString();
            // Stored as given, with no range check. A call with 25.0 stores 25.0.
            aimMaterialId.PercentOfLayer = percentOfLayer;

            GetLayerByID(aimLayerID).AimMaterialId.Add(aimMaterialId);
        }

        /// <summary>
        /// Add AimMaterialId of a specific AimLayer
        /// </summary>
        public void AddLayerMaterial(int aimMaterialID, int aimLayerID)
        {
            // Overload without a share. PercentOfLayer is left at whatever a new AimMaterialId
            // holds by default.
            AddAPIJournal("AddLayerMaterial", aimMaterialID, aimLayerID);

            int id = GetMaterialByID(aimMaterialID).Id;

            AimMaterialId aimMaterialId = new AimMaterialId();

            // The material reference is stored as text in the same way as the layer reference, so
            // Id 9 becomes "9".
            aimMaterialId.MaterialIdRef = id.ToString();

            GetLayerByID(aimLayerID).AimMaterialId.Add(aimMaterialId);
        }

        #endregion

        #endregion Layer

        #region Material

        #region Create

        /// <summary>
        /// Creates, registers, journals and returns the Id of a new material, in the same order as
        /// the other Add methods.
        /// </summary>
        public int AddMaterial()
        {
            AimMaterial aimMaterial = new AimMaterial();

            m_aimMaterialList.Add(aimMaterial);

            JournalMethodWithReturnParameter("AddMaterial", aimMaterial.Id);

            return aimMaterial.Id;
        }

        /// <summary>
        /// A null material returns a warning instead of throwing. Otherwise the material is
        /// journaled, appended and null is returned.
        /// </summary>
        public AimWarning AddMaterial(AimMaterial aimMaterial)
        {
            if (aimMaterial == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimMaterial should not be null");
            }

            AddAPIJournal("AddMaterial", "GetMaterialByID(" + aimMaterial.Id.ToString() + ")");

            m_aimMaterialList.Add(aimMaterial);

            return null;
        }

        #endregion

        #region Get

        /// <summary>
        /// Resolves a material id, throwing AimInvalidValueException for an unknown id and
        /// AimInvalidTypeException for an element not named AimMaterial. AddLayerMaterial relies on
        /// this to validate its reference.
        /// </summary>
        public AimMaterial GetMaterialByID(int aimMaterialID)
        {
            AimBaseObject aimBaseObject = GetElementByElementId(aimMaterialID);

            if (aimBaseObject == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimMaterialID");
            }

            if (!aimBaseObject.GetType().Name.Equals("AimMaterial"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimMaterial ");
            }

            AddAPIComments("GetMaterialByID", "AimMaterial[id:" + aimBaseObject.Id.ToString() + "]");

            return (AimMaterial)aimBaseObject;
        }

        public AimObjectCollection<AimMaterial> GetAllAimMaterials()
        {
            return m_aimMaterialList;
        }

        /// <summary>
        /// Returns a newly built Id list for materials in collection order, which is empty when
        /// none exist.
        /// </summary>
        public List<int> GetAllAimMaterialIDList()
        {
            List<int> allAimMaterialIDList = new List<int>();

            foreach (AimMaterial aimMaterial in m_aimMaterialList)
            {
                allAimMaterialIDList.Add(aimMaterial.Id);
            }

            AddAPIComments("GetAllAimMaterialIDList", allAimMaterialIDList);

            return allAimMaterialIDList;
        }

        #endregion

        #region Set

        public void SetMaterialName(String value, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialName", value, aimMaterialID);
            // The lookup throws before assignment when the id is wrong, so the name stays
            // untouched.
            GetMaterialByID(aimMaterialID).Name = value;
        }

        public void SetMaterialSchematicId(String value, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialSchematicId", value, aimMaterialID);
            GetMaterialByID(aimMaterialID).SchematicId = value;
        }

        public void SetMaterialDescription(String value, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialDescription", value, aimMaterialID);
            GetMaterialByID(aimMaterialID).Description = value;
        }

        public void SetMaterialR_value(double value, ResistanceUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialR_value", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Lazily creates the R-value holder, then overwrites its value and unit, keeping the
            // same holder object on later calls.
            if (aimMaterial.AimR_value == null) aimMaterial.AimR_value = new AimR_value();

            aimMaterial.AimR_value.ElementValue = value;
            aimMaterial.AimR_value.Unit = unit;
        }

        /// <summary>
        /// Thickness overload without a unit. Only ElementValue is written, so a holder made
        /// earlier keeps its unit and a new holder keeps the default.
        /// </summary>
        public void SetMaterialThickness(double value, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialThickness", value, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            if (aimMaterial.AimThickness == null) aimMaterial.AimThickness = new AimThickness();

            aimMaterial.AimThickness.ElementValue = value;
        }

        public void SetMaterialThickness(double value, LengthUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialThickness", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Same lazy holder as the overload above, but this one also overwrites the unit.
            if (aimMaterial.AimThickness == null) aimMaterial.AimThickness = new AimThickness();

            aimMaterial.AimThickness.ElementValue = value;
            aimMaterial.AimThickness.Unit = unit;
        }

        public void SetMaterialConductivity(double value, AimConductivityUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialConductivity", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Conductivity follows the create-if-missing pattern. The value and unit are written
            // as a pair.
            if (aimMaterial.AimConductivity == null) aimMaterial.AimConductivity = new AimConductivity();

            aimMaterial.AimConductivity.ElementValue = value;
            aimMaterial.AimConductivity.Unit = unit;
        }

        public void SetMaterialDensity(double value, AimDensityUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialDensity", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Lazily created density holder. The value is not checked for sign or range.
            if (aimMaterial.AimDensity == null) aimMaterial.AimDensity = new AimDensity();

            aimMaterial.AimDensity.ElementValue = value;
            aimMaterial.AimDensity.Unit = unit;
        }

        public void SetMaterialSpecificHeat(double value, AimSpecificHeatUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialSpecificHeat", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Same create-then-assign sequence, applied to specific heat.
            if (aimMaterial.AimSpecificHeat == null) aimMaterial.AimSpecificHeat = new AimSpecificHeat();

            aimMaterial.AimSpecificHeat.ElementValue = value;
            aimMaterial.AimSpecificHeat.Unit = unit;
        }

        public void SetMaterialPermeance(double value, PermUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialPermeance", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Permeance holder, created once and then updated in place on each call.
            if (aimMaterial.AimPermeance == null) aimMaterial.AimPermeance = new AimPermeance();

            aimMaterial.AimPermeance.ElementValue = value;
            aimMaterial.AimPermeance.Unit = unit;
        }

        public void SetMaterialPorosity(double value, UnitlessUnitEnum unit, int aimMaterialID)
        {
            AddAPIJournal("SetMaterialPorosity", value, unit, aimMaterialID);
            AimMaterial aimMaterial = GetMaterialByID(aimMaterialID);

            // Porosity uses the unitless enum. As with the others, only the holder's existence is
            // checked.
            if (aimMaterial.AimPorosity == null) aimMaterial.AimPorosity = new AimPorosity();

            aimMaterial.AimPorosity.ElementValue = value;
            aimMaterial.AimPorosity.Unit = unit;
        }

        #endregion

        #endregion Material

        #region WindowType

        #region Create

        /// <summary>
        /// Creates a window type, appends it to m_aimWindowTypeList, journals the produced Id and
        /// returns it.
        /// </summary>
        public int AddWindowType()
        {
            AimWindowType aimWindowType = new AimWindowType();

            m_aimWindowTypeList.Add(aimWindowType);

            JournalMethodWithReturnParameter("AddWindowType", aimWindowType.Id);

            return aimWindowType.Id;
        }

        /// <summary>
        /// A null window type returns a projectError warning. Otherwise the lookup-call text is
        /// journaled, the object appended, and null returned.
        /// </summary>
        public AimWarning AddWindowType(AimWindowType aimWindowType)
        {
            if (aimWindowType == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimWindowType should not be null");
            }

            AddAPIJournal("AddWindowType", "GetWindowTypeByID(" + aimWindowType.Id.ToString() + ")");

            m_aimWindowTypeList.Add(aimWindowType);

            return null;
        }

        #endregion

        #region Get

        /// <summary>
        /// Id lookup for window types with the same null check and exact type-name check as the
        /// other getters.
        /// </summary>
        public AimWindowType GetWindowTypeByID(int aimWindowTypeID)
        {
            AimBaseObject aimBaseObject = GetElementByElementId(aimWindowTypeID);

            if (aimBaseObject == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimWindowTypeID");
            }

            // Matches the runtime type name exactly, so derived types fail this test and throw.
            if (!aimBaseObject.GetType().Name.Equals("AimWindowType"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimWindowType ");
            }

            AddAPIComments("GetWindowTypeByID", "AimWindowType[id:" + aimBaseObject.Id.ToString() + "]");

            return (AimWindowType)aimBaseObject;
        }

        /// <summary>
        /// Exposes the model's own window-type collection object.
        /// </summary>
        public AimObjectCollection<AimWindowType> GetAllAimWindowTypes()
        {
            return m_aimWindowTypeList;
        }

        /// <summary>
        /// Builds a new list of window-type Ids in enumeration order, empty when there are none.
        /// </summary>
        public List<int> GetAllAimWindowTypeIDList()
        {
            List<int> allAimWindowTypeIDList = new List<int>();

            foreach (AimWindowType aimWindowType in m_aimWindowTypeList)
            {
                allAimWindowTypeIDList.Add(aimWindowType.Id);
            }

            AddAPIComments("GetAllAimWindowTypeIDList", allAimWindowTypeIDList);

            return allAimWindowTypeIDList;
        }

        #endregion

        #region Set

        public void SetWindowTypeIsSchematic(bool windowTypeIsSchematic, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeIsSchematic", windowTypeIsSchematic, aimWindowTypeID);
            // Journaled first and then resolved, so an invalid id throws after the journal entry
            // and leaves the flag unchanged.
            GetWindowTypeByID(aimWindowTypeID).WindowTypeIsSchematic = windowTypeIsSchematic;
        }

        public void SetWindowTypeName(String value, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeName", value, aimWindowTypeID);
            GetWindowTypeByID(aimWindowTypeID).Name = value;
        }

        public void SetWindowTypeSchematicId(String value, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeSchematicId", value, aimWindowTypeID);
            GetWindowTypeByID(aimWindowTypeID).SchematicId = value;
        }

        public void SetWindowTypeDescription(String value, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeDescription", value, aimWindowTypeID);
            GetWindowTypeByID(aimWindowTypeID).Description = value;
        }

        /// <summary>
        /// Set U_value of a specific AimWindowType
        /// </summary>
        public void SetWindowTypeU_value(double value, UValueUnitEnum unit, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeU_value", value, unit, aimWindowTypeID);
            AimWindowType aimWindowType = GetWindowTypeByID(aimWindowTypeID);

            // Window types hold the U-value in a property named U_value rather than AimU_value,
            // but it is the same AimU_value type. It is created only if missing.
            if (aimWindowType.U_value == null) aimWindowType.U_value = new AimU_value();

            aimWindowType.U_value.ElementValue = value;
            aimWindowType.U_value.Unit = unit;
        }

        /// <summary>
        /// Set ShadingCoeff of a specific AimWindowType
        /// </summary>
        public void SetWindowTypeShadingCoeff(double value, UnitlessUnitEnum unit, int aimWindowTypeID)
        {
            AddAPIJournal("SetWindowTypeShadingCoeff", value, unit, aimWindowTypeID);
            AimWindowType aimWindowType = GetWindowTypeByID(aimWindowTypeID);

            // Lazily created shading-coefficient holder. Its value and unit are overwritten on
            // every call.
            if (aimWindowType.ShadingCoeff == null) aimWindowType.ShadingCoeff = new AimShadingCoeff();

            aimWindowType.ShadingCoeff.ElementValue = value;
            aimWindowType.ShadingCoeff.Unit = unit;
        }

        /// <summary>
        /// Add SolarHeatGainCoeff of a specific AimWindowType
        /// </summary>
        public void AddWindowTypeSolarHeatGainCoeff(double value, double? solarIncidentAngle, UnitlessUnitEnum unit, int aimWindowTypeID)
        {
            // The incident angle is nullable. Null means an entry with no angle, which is what the
            // three-argument overload produces.
            AddAPIJournal("AddWindowTypeSolarHeatGainCoeff", value, solarIncidentAngle, unit, aimWindowTypeID);
            AimSolarHeatGainCoeff aimSolarHeatGainCoeff = new AimSolarHeatGainCoeff();

            aimSolarHeatGainCoeff.ElementValue = value;
            aimSolarHeatGainCoeff.Unit = unit;
            aimSolarHeatGainCoeff.SolarIncidentAngle= solarIncidentAngle;

            // Appends a coefficient entry. Several entries may exist, for example one per angle,
            // and nothing checks for repeated angles.
            GetWindowTypeByID(aimWindowTypeID).SolarHeatGainCoeff.Add(aimSolarHeatGainCoeff);
        }

        /// <summary>
        /// Add SolarHeatGainCoeff of a specific AimWindowType
        /// </summary>
        public void AddWindowTypeSolarHeatGainCoeff(double value, UnitlessUnitEnum unit, int aimWindowTypeID)
        {
            // Delegates with a null angle, so only one journal entry is written, under the same
            // method name and with a null angle.
            AddWindowTypeSolarHeatGainCoeff(value, null, unit, aimWindowTypeID);
        }

        /// <summary>
        /// Add Reflectances of a specific AimWindowType
        /// </summary>
        public void AddWindowTypeReflectance(double value, UnitlessUnitEnum unit, AimReflectanceTypeEnum type, int aimWindowTypeID)
        {
            AddAPIJournal("AddWindowTypeReflectance", value, unit, type, aimWindowTypeID);
            AimReflectance aimReflectance = new AimReflectance();

            aimReflectance.ElementValue = value;
            aimReflectance.Unit = unit;
            aimReflectance.Type = type;

            // Window types use a Reflectance collection, while constructions use AimReflectance.
            // Entries are appended here.
            GetWindowTypeByID(aimWindowTypeID).Reflectance.Add(aimReflectance);
        }

        /// <summary>
        /// Add Transmittance of a specific AimWindowType
        /// </summary>
        public void AddWindowTypeTransmittance(double value, UnitlessUnitEnum unit, RadiationWavelengthTypeEnum type, SurfaceDescriptionEnum surfaceType, int aimWindowTypeID)
        {
            AddAPIJournal("AddWindowTypeTransmittance", value, unit, type, surfaceType, aimWindowTypeID);
            AimTransmittance aimTransmittance = new AimTransmittance();

            aimTransmittance.ElementValue = value;
            aimTransmittance.Unit = unit;
            aimTransmittance.Type = type;
            aimTransmittance.SurfaceType = surfaceType;

            // Appends to the window type's Transmittance collection, with both the wavelength and
            // surface types supplied by the caller.
            GetWindowTypeByID(aimWindowTypeID).Transmittance.Add(aimTransmittance);
        }

        /// <summary>
        /// Add Emittances of a specific AimWindowType
        /// </summary>
        public void AddWindowTypeEmittance(double value, UnitlessUnitEnum unit, AimEmittanceTypeEnum type, int aimWindowTypeID)
        {
            AddAPIJournal("AddWindowTypeEmittance", value, unit, type, aimWindowTypeID);
            AimEmittance aimEmittance = new AimEmittance();

            aimEmittance.ElementValue = value;
            aimEmittance.Unit = unit;
            aimEmittance.Type = type;

            // The emittance list on window types keeps the AimEmittance name used by
            // constructions. Entries accumulate per call.
            GetWindowTypeByID(aimWindowTypeID).AimEmittance.Add(aimEmittance);
        }

        #endregion

        #endregion WindowType

        #region Schedule

        #region Create

        /// <summary>
        /// Creates a schedule of the given type and attaches one year schedule spanning the begin
        /// and end dates, tied to the week schedule id. Returns the new schedule's Id.
        /// </summary>
        public int AddSchedule( ScheduleTypeEnum scheduleType, int beginYear, int beginMonth, int beginDay, int endYear, int endMonth, int endDay, int aimWeekScheduleId)
        {
            AimSchedule aimSchedule = new AimSchedule();

            aimSchedule.Type = scheduleType;

            // The schedule is put in the list before AddScheduleYearSchedule receives its Id, so
            // it is already registered when that call runs.
            m_aimScheduleList.Add(aimSchedule);

            // The six date parts and the week schedule id are passed through unchanged. No date
            // validation happens in this method.
            AddScheduleYearSchedule(beginYear, beginMonth, beginDay, endYear, endMonth, endDay, aimWeekScheduleId, aimSchedule.Id);
                
            // The journal entry is written last and carries the produced Id followed by every
            // input argument.
            JournalMethodWithReturnParameter("AddSchedule", aimSchedule.Id, scheduleType, beginYear, beginMonth, beginDay, endYear, endMonth, endDay, aimWeekScheduleId);

            return aimSchedule.Id;
        }

        /// <summary>
        /// A null schedule returns a warning. Otherwise it is journaled as a GetScheduleByID call
        /// text and appended, and null is returned.
        /// </summary>
        public AimWarning AddSchedule(AimSchedule aimSchedule)
        {
            if (aimSchedule == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimSchedule should not be null");
            }

            AddAPIJournal("AddSchedule", "GetScheduleByID(" + aimSchedule.Id.ToString() + ")");

            m_aimScheduleList.Add(aimSchedule);

            return null;
        }

        #endregion

        #region Get

        /// <summary>
        /// Resolves a schedule id with the same two exception cases. The parameter is named
        /// aimScheduleElementID, but the error text refers to aimScheduleID.
        /// </summary>
        public AimSchedule GetScheduleByID(int aimScheduleElementID)
        {
            AimBaseObject aimBaseObject = GetElementByElementId(aimScheduleElementID);

            if (aimBaseObject == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimScheduleID");
            }

            // Exact type-name comparison against AimSchedule, so only that runtime type passes.
            if (!aimBaseObject.GetType().Name.Equals("AimSchedule"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimSchedule ");
            }

            AddAPIComments("GetScheduleByID", "AimSchedule[id:" + aimBaseObject.Id.ToString() + "]");

            return (AimSchedule)aimBaseObject;
        }

        /// <summary>
        /// Returns the live schedule collection held by the model, not a copy.
        /// </summary>
        public AimObjectCollection<AimSchedule> GetAllAimSchedules()
        {
            return m_aimScheduleList;
        }

        #endregion

        #endregion Schedule
    }
}
