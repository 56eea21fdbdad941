using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.AnalyticalInformationModel.Model
{
	/// <summary>
	/// Process-wide registry. All state is static, so every caller shares one id counter and both
	/// tables, and nothing here takes a lock.
	/// </summary>
	internal class AimElementManagementCenter{

		/**
		 * Internal object which is recorded in manager
		 */
		class AIMDataItem {
			private string _cadObjectId;
			private AimBaseObject _aimObject;

			/// <summary>
			/// Set or get CADObjectId
			/// </summary>
			public string CADObjectId {
				get {
					return _cadObjectId;
				}
				set {
					_cadObjectId = value;
				}
			}

			/// <summary>
			/// Set or get the AimBaseObject
			/// </summary>
			public AimBaseObject AimObject {
				get {
					return _aimObject;
				}
				set {
					_aimObject = value;
				}
			}

			public AIMDataItem(String cadObjectId, AimBaseObject aimObject) {
				_cadObjectId = cadObjectId;
				_aimObject = aimObject;
			}
		}
		
		/// <summary>
		/// Holds the last id handed out. Ids start at 1, so 0 can mean "not registered". Clear sets
		/// this back to 0 and numbering starts over.
		/// </summary>
		private static int m_elementId = 0;
		/// <summary>
		/// Maps elementId to AIMDataItem.
		/// </summary>
		private static Hashtable m_elementTable = new Hashtable();
		/// <summary>
		/// Maps CAD object id to a HashSet of element ids, since several elements may share one CAD
		/// id. A key is dropped once its set empties, so every key present holds at least one id.
		/// </summary>
		private static Hashtable m_cadObjectIdTable = new Hashtable();

		/// <summary>
		/// Add an AimBaseObject with given cadObjectId to manager
		/// </summary>
		/// <param name="aimObject">The AimBaseObject to be added</param>
		/// <param name="cadObjectID">cadObjectId</param>
		/// <returns>elementId</returns>
		public static int AddElement(AimBaseObject aimObject, String cadObjectID) {
			// A null CAD id registers nothing and returns 0. The id stored is this argument, not
			// aimObject.CADObjectId.
			if (cadObjectID != null) {
				m_elementId++;

				AIMDataItem aimItem = new AIMDataItem(cadObjectID, aimObject);

				m_elementTable.Add(m_elementId, aimItem);
				_addCADObjectIDTable(cadObjectID, m_elementId);
				return m_elementId;
			}
			return 0;
		}

		/// <summary>
		/// Add an AimBaseObject
		/// </summary>
		/// <param name="aimObject">The AimBaseObject to be added</param>
		/// <returns>elementId</returns>
		public static int AddElement(AimBaseObject aimObject) {
			m_elementId++;

			AIMDataItem aimItem = new AIMDataItem(aimObject.CADObjectId, aimObject);

			m_elementTable.Add(m_elementId, aimItem);
			_addCADObjectIDTable(aimObject.CADObjectId, m_elementId);
			return m_elementId;
		}

		private static void _addCADObjectIDTable(String CADObjectId, int elementId) {
			// Adding an id that is already in the set is ignored by the HashSet.
			if (m_cadObjectIdTable.ContainsKey(CADObjectId)) {
				((HashSet<int>)m_cadObjectIdTable[CADObjectId]).Add(elementId);
			} else {
				HashSet<int> eleSet = new HashSet<int>();
				eleSet.Add(elementId);
				m_cadObjectIdTable.Add(CADObjectId, eleSet);
			}
		}

		/// <summary>
		/// Remove an AimBaseObject by a given elementId
		/// </summary>
		/// <param name="elementId">elementId</param>
		/// <returns>Result of removing. True for success, false for failure.</returns>
		public static bool RemoveElementByElementId(int elementId) {
			if (elementId <= 0)	return false;
			
			// Both tables are updated so the CAD id index never points at a removed element.
			if (m_elementTable.Contains(elementId)) {
				String cadObjId = ((AIMDataItem)m_elementTable[elementId]).CADObjectId;
				m_elementTable.Remove(elementId);
				_removeElementIdFromCADObjectIDTable(cadObjId, elementId);
				return true;
			}
			return false;
		}

		private static void _removeElementIdFromCADObjectIDTable(String CADObjectId, int elementId) {
			if (m_cadObjectIdTable.ContainsKey(CADObjectId)) {
				HashSet<int> eleSet = (HashSet<int>)m_cadObjectIdTable[CADObjectId];
				eleSet.Remove(elementId);
				if (eleSet.Count == 0) {
					m_cadObjectIdTable.Remove(CADObjectId);
				}
			}
		}
		/// <summary>
		/// Remove AimBaseObjects by a given cadObjectId
		/// </summary>
		/// <param name="cadObjectId">cadObjectId</param>
		/// <returns>Result of removing. True for success, false for failure.</returns>
		public static bool RemoveElementByCADObjectId(String cadObjectId) {
			// Blank or whitespace-only ids return false. The lookup below uses the id untrimmed,
			// so ids differing only by surrounding spaces are separate keys.
			if (cadObjectId.Trim().Length == 0) return false;
			
			if (m_cadObjectIdTable.Contains(cadObjectId)) {
				// Removes every element registered under this CAD id, not just one.
				foreach (int removedId in ((HashSet<int>)m_cadObjectIdTable[cadObjectId])) {
					m_elementTable.Remove(removedId);
				}
				m_cadObjectIdTable.Remove(cadObjectId);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Set cadObjectId of an AimBaseObject
		/// </summary>
		/// <param name="elementId">elementId</param>
		/// <param name="cadObjectId">new cadObjectId to be setted</param>
		/// <returns>Result of setting. True for success, false for failure.</returns>
		public static bool UpdateCADObjectIdByElementId(int elementId, String cadObjectId) {
			// The Hashtable indexer yields null for a missing key, so an unknown elementId returns
			// false here.
			AIMDataItem item = (AIMDataItem)m_elementTable[elementId];
			if(item == null) {
				return false;
			}

			if (item.CADObjectId.Equals(cadObjectId)) {
				return true;
			}

			// Must run before the id is overwritten, because the old set is found by the item's
			// current CAD id.
			_removeElementIdFromCADObjectIDTable(item.CADObjectId, elementId);

			item.CADObjectId = cadObjectId;
			_addCADObjectIDTable(item.CADObjectId, elementId);
			return true;
		}

		/// <summary>
		/// Get an element by a given elementId
		/// </summary>
		/// <param name="elementId"></param>
		/// <returns>AimBaseObject</returns>
		public static AimBaseObject GetElementByElementId(int elementId) {
			if (elementId <= 0)
				return null;

			if (m_elementTable.Contains(elementId)) {
				return ((AIMDataItem)m_elementTable[elementId]).AimObject;
			}
			return null;
		}

		/// <summary>
		/// Get all elements with a given cadId
		/// </summary>
		/// <param name="cadObjectID">cadObjectId</param>
		/// <returns>AimObjectCollection</returns>
		public static AimObjectBaseCollection GetElementsByCADObjectId(String cadObjectID) {
			
			if (cadObjectID.Trim().Length == 0)
				return null;

			// Unknown or blank ids give null, not an empty collection. A found id always yields at
			// least one entry.
			if (!m_cadObjectIdTable.Contains(cadObjectID))
				return null;

			return _getElementsByCADObjectId(cadObjectID);
		}

		private static AimObjectBaseCollection _getElementsByCADObjectId(String cadObjectID) {
			if (m_cadObjectIdTable.Contains(cadObjectID)) {
				HashSet<int> eleSet = (HashSet<int>)m_cadObjectIdTable[cadObjectID];
				AimObjectBaseCollection eleColl = new AimObjectBaseCollection();
				foreach (int key in eleSet) {
					eleColl.Add(GetElementByElementId(key));
				}
				return eleColl;
			}
			return null;
		}

		/// <summary>
		/// Get cadObjectId by a given elementId
		/// </summary>
		/// <param name="elementId">elementId</param>
		/// <returns>cadObjectId</returns>
		public static String GetCADObjectIdByElementId(int elementId) {
			// Unknown or non-positive ids give an empty string rather than null.
			if (elementId <= 0)
				return "";

			if (m_elementTable.Contains(elementId)) {
				return ((AIMDataItem)m_elementTable[elementId]).CADObjectId;
			}
			return "";
		}

		/// <summary>
		/// Get elementIDs by a given cadObjectId 
		/// </summary>
		/// <param name="cadObjectId">cadObjectId</param>
		/// <returns>List of element ids</returns>
		public static List<int> GetElementIdsByCADObjectId(String cadObjectId) {
			
			if (cadObjectId.Trim().Length == 0)
				return null;

			if (!m_cadObjectIdTable.Contains(cadObjectId))
				return null;

			// The result is a copy, so changing the list doesn't touch the index. Its order
			// follows the HashSet, not registration order.
			HashSet<int> eleSet = (HashSet<int>)m_cadObjectIdTable[cadObjectId];

			List<int> keyList = new List<int>(eleSet.Count);
			foreach (int key in eleSet) {
				keyList.Add(key);
			}

			return keyList;
		}

		/// <summary>
		/// Clear all data
		/// </summary>
		public static void Clear() {
			//Set object to null. 
			//It can be carried out by GC(Garbage Collector) component in C#, 
			//but the point is GC doesn't collect AIMObjects to manage as they are still here and used by managers.
			//Only the AIMObjects with all references removed can be collected by GC.
			foreach (DictionaryEntry item in m_elementTable) {
				((AIMDataItem)item.Value).AimObject = null;
			}

			// Element ids issued before Clear can be handed out again to different objects
			// afterwards.
			m_elementId = 0;
			m_elementTable.Clear();
			m_cadObjectIdTable.Clear();
		}
	}
}
