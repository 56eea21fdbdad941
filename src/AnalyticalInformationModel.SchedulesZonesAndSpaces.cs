using System;
using System.Collections.Generic;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Exception;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;
using Autodesk.AnalyticalInformationModel.Warning;


namespace Autodesk.AnalyticalInformationModel
{
    public partial class AnalyticalInformationModel : AimBaseObject
    {

        #region Schedule methods

        /// <summary>
        /// Get All the schedule ID list.
        /// </summary>
        /// <returns>The ID list.</returns>
        public List<int> GetAllAimScheduleIDList()
        {
            // A fresh list is built on each call, so changing it does not alter the model. IDs
            // come in collection order, and an empty collection gives an empty list.
            List<int> aimScheduleIDList = new List<int>();
            foreach (AimSchedule aimSchedule in this.m_aimScheduleList)
            {
                aimScheduleIDList.Add(aimSchedule.Id);
            }

            // Read-only getters record an API comment rather than a journal entry.
            this.AddAPIComments("GetAllAimScheduleIDList", aimScheduleIDList);
            return aimScheduleIDList;
        }

        /// <summary>
        /// Set the schedule object name.
        /// </summary>
        /// <param name="name">The name of schedule object.</param>
        /// <param name="aimScheduleId">The ID of schedule object.</param>
        public void SetScheduleName(string name, int  aimScheduleId)
        {
            // The call is journaled before the lookup. A bad ID is still recorded, even though
            // GetScheduleByID then throws and nothing changes.
            this.AddAPIJournal("SetScheduleName", name, aimScheduleId);

            this.GetScheduleByID(aimScheduleId).Name = name;

        }

        /// <summary>
        /// Set the schedule object description.
        /// </summary>
        /// <param name="description">The description of schedule object.</param>
        /// <param name="aimScheduleId">The ID of schedule object.</param>
        public void SetScheduleDescription(string description, int  aimScheduleId)
        {
            this.AddAPIJournal("SetScheduleDescription", description, aimScheduleId);

            this.GetScheduleByID(aimScheduleId).Description = description;
        }

        /// <summary>
        /// Add YearScheduled to a schedule
        /// </summary>
        /// <param name="beginYear">The year from which the schedule applies.</param>
        /// <param name="beginMonth">The month from which the schedule applies.</param>
        /// <param name="beginDay">Day of the month from which the schedule applies (1 through 31).</param>
        /// <param name="endYear">The year after which the schedule no longer applies.</param>
        /// <param name="endMonth">The month after which the schedule no longer applies.</param>
        /// <param name="endDay">The day of the month after which the schedule no longer applies.</param>
        /// <param name="aimWeekScheduleId">ID of the AimWeek used Schedule</param>
        /// <param name="aimScheduleId">ID of the AimSchedule used Schedule</param>
        /// <returns>AimYearSchedule ID</returns>
        public int AddScheduleYearSchedule(int beginYear, int beginMonth, int beginDay, 
            int endYear, int endMonth, int endDay,
            int aimWeekScheduleId, int aimScheduleId)
        {
            //Add API method journal information
            this.AddAPIJournal("AddScheduleYearSchedule", beginYear, beginMonth, beginDay, endYear, endMonth, endDay, aimWeekScheduleId, aimScheduleId);

            AimYearSchedule yearSchedule = new AimYearSchedule();
            // new DateTime throws ArgumentOutOfRangeException for an impossible date, such as
            // month 13 or day 31 in April. This happens before anything is attached, so the target
            // schedule is left unchanged.
            yearSchedule.BeginDate = new DateTime(beginYear, beginMonth, beginDay);
            yearSchedule.EndDate = new DateTime(endYear, endMonth, endDay);
            // A bad week schedule ID throws AimInvalidValueException or AimInvalidTypeException
            // here. Only a resolved ID is stored, and it is stored as a string.
            yearSchedule.WeekScheduleId.weekScheduleIdRef = this.GetWeekScheduleByID(aimWeekScheduleId).Id.ToString();

            // The year schedule is held only by this schedule's AimYearScheduleList. It is
            // attached last, so a failed date or lookup above leaves no partial entry.
            this.GetScheduleByID(aimScheduleId).AimYearScheduleList.Add(yearSchedule);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddScheduleYearSchedule", yearSchedule.Id);
            return yearSchedule.Id;
        }
        
        /// <summary>
        /// Add a new week schedule for create AimSchedule object. 
        /// </summary>
        /// <param name="type">Day schedule type.</param>
        /// <param name="dayType">The day type of AimWeekSchedule calendar.</param>
        /// <param name="aimDayScheduleId">The ID of aimDaySchedule object.</param>
        /// <returns>AimWeekSchedule ID. </returns>
        public int AddWeekSchedule(ScheduleTypeEnum type, AimDayTypeEnum dayType, int aimDayScheduleId)
        {
            var weekSchedule = new AimWeekSchedule();
            weekSchedule.ScheduleType = type;

            // The new week schedule is not in m_aimWeekScheduleList yet. AddWeekScheduleDay looks
            // it up through GetWeekScheduleByID, so this step depends on GetElementByElementId
            // finding it by ID alone. If the day schedule ID is bad, this throws and the week
            // schedule is never added. Its own journal entries land ahead of the AddWeekSchedule
            // entry written below.
            AddWeekScheduleDay(dayType, aimDayScheduleId, weekSchedule.Id);

            // This is reached only if the nested day step succeeded. The single journal entry
            // below, carrying the new ID, is written after the object is listed.
            m_aimWeekScheduleList.Add(weekSchedule);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddWeekSchedule", weekSchedule.Id, type, dayType, aimDayScheduleId);
            return weekSchedule.Id;
        }

        /// <summary>
        /// Add a new week schedule.
        /// </summary>
        /// <param name="aimWeekSchedule">The week schedule object.</param>
        /// <returns> AimWarning information</returns>
        public AimWarning AddWeekSchedule(AimWeekSchedule aimWeekSchedule)
        {
            //Add API method journal information
            this.AddAPIJournal("AddWeekSchedule", "GetWeekScheduleByID(" + aimWeekSchedule?.Id.ToString() + ")");

            // A null argument is reported as a projectError warning rather than thrown. The
            // journal line above uses ?. so it is written first without failing. A null return
            // means the week schedule was added.
            if (aimWeekSchedule == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimWeekSchedule should not be null");
            }
            m_aimWeekScheduleList.Add(aimWeekSchedule);

            return null;
        }

        /// <summary>
        /// Get week schedule using a week schedule ID.
        /// </summary>
        /// <param name="aimWeekScheduleID">The week schedule ID.</param>
        /// <returns>The AimWeekSchedule object.</returns>
        public AimWeekSchedule GetWeekScheduleByID(int aimWeekScheduleID)
        {

            AimBaseObject aimWeekSchedule = this.GetElementByElementId(aimWeekScheduleID);
            if (aimWeekSchedule == null)
            {
                // An unknown ID and an element of another type raise different exceptions, so
                // callers can tell the two cases apart.
                throw new AimInvalidValueException("Wrong aimWeekScheduleID");
            }
            else if (!aimWeekSchedule.GetType().Name.Equals("AimWeekSchedule"))
            {
                throw new AimInvalidTypeException("ElementType is not AimWeekSchedule ");
            }

            this.AddAPIComments("GetWeekScheduleByID", "AimWeekSchedule[id:" + aimWeekSchedule.Id.ToString() + "]");
            return (AimWeekSchedule)aimWeekSchedule;
        }

        /// <summary>
        /// Get all the week schedule objects. 
        /// </summary>
        /// <returns>The AimObjectCollection of AimWeekSchedule</returns>
        public AimObjectCollection<AimWeekSchedule> GetAllAimWeekSchedules()
        {
            // This returns the stored collection itself and writes no API comment, unlike the
            // ID-list getters.
            return m_aimWeekScheduleList;
        }

        /// <summary>
        /// Get all the week schedule IDs. 
        /// </summary>
        /// <returns>The list of week schedule ID.</returns>
        public List<int> GetAllAimWeekScheduleIDList()
        {
            // The IDs come from a new list in m_aimWeekScheduleList order. The list is empty when
            // there are no week schedules.
            List<int> aimScheduleIDList = new List<int>();
            foreach (AimWeekSchedule aimSchedule in this.m_aimWeekScheduleList)
            {
                aimScheduleIDList.Add(aimSchedule.Id);
            }

            this.AddAPIComments("GetAllAimWeekScheduleIDList", aimScheduleIDList);
            return aimScheduleIDList;
        }

        /// <summary>
        /// Set the week schedule name.
        /// </summary>
        /// <param name="name">The name of week schedule object.</param>
        /// <param name="aimWeekScheduleId">The ID of week schedule object.</param>
        public void SetWeekScheduleName(string name, int aimWeekScheduleId)
        {
            this.AddAPIJournal("SetWeekScheduleName", name, aimWeekScheduleId);

            this.GetWeekScheduleByID(aimWeekScheduleId).Name = name;
            
        }

        /// <summary>
        /// Set the week schedule object description.
        /// </summary>
        /// <param name="description">The description of week schedule object.</param>
        /// <param name="aimWeekScheduleId">The ID of week schedule object.</param>
        public void SetWeekScheduleDescription(string description, int  aimWeekScheduleId)
        {
            this.AddAPIJournal("SetWeekScheduleDescription", description, aimWeekScheduleId);

            this.GetWeekScheduleByID(aimWeekScheduleId).Description = description;

        }

        /// <summary>
        /// Add a day to the week schedule object.
        /// </summary>
        /// <param name="type">AimDayType type of week schedule day.</param>
        /// <param name="aimDayScheduleId">The ID of day schedule.</param>
        /// <param name="aimWeekScheduleId">The ID of week schedule object.</param>
        /// <returns>AimDay ID.</returns>
        public int AddWeekScheduleDay(AimDayTypeEnum type, int aimDayScheduleId, int aimWeekScheduleId)
        {
            AddAPIJournal("AddWeekScheduleDay", type, aimDayScheduleId, aimWeekScheduleId);

            // The week schedule is resolved first, so a bad week ID fails before any day object is
            // made.
            AimWeekSchedule weekSchedule = this.GetWeekScheduleByID(aimWeekScheduleId);

            var day = new AimDay();
            day.AimDayType = type;

             
             // The day schedule must resolve before the day is stored. A bad ID throws here and
             // leaves the week schedule's days unchanged. The reference kept is the resolved ID as
             // a string.
             int aimdayId = this.GetDayScheduleByID(aimDayScheduleId).Id;
             day.AimDayScheduleIdRef = aimdayId.ToString();


            weekSchedule.AimDay.Add(day);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddWeekScheduleDay", day.Id);
            return day.Id;
        }

        /// <summary>
        /// Add a new day schedule for create AimSchedule object. 
        /// </summary>
        /// <param name="type">Day schedule type.</param>
        /// <returns>AimDaySchedule ID. </returns>
        public int AddDaySchedule(ScheduleTypeEnum type)
        {
            var daySchedule = new AimDaySchedule();
            daySchedule.ScheduleType = type;

            // The call is journaled once, after the day schedule is listed, together with its new
            // ID.
            m_aimDayScheduleList.Add(daySchedule);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddDaySchedule", daySchedule.Id, type);
            return daySchedule.Id;
        }
        
        /// <summary>
        /// Add a new day schedule.
        /// </summary>
        /// <param name="aimDaySchedule">The day schedule.</param>
        /// <returns> AimWarning information</returns>
        public AimWarning AddDaySchedule(AimDaySchedule aimDaySchedule)
        {
            //Add API method journal information
            this.AddAPIJournal("AddDaySchedule", "GetDayScheduleByID(" + aimDaySchedule?.Id.ToString() + ")");

            // A null argument gives a projectError warning after it has been journaled. A null
            // return means success.
            if (aimDaySchedule == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimDaySchedule should not be null");
            }
            m_aimDayScheduleList.Add(aimDaySchedule);

            return null;
        }

        /// <summary>
        /// Get day schedule using a day schedule ID.
        /// </summary>
        /// <param name="aimDayScheduleID">The day schedule ID.</param>
        /// <returns>The AimDaySchedule object.</returns>
        public AimDaySchedule GetDayScheduleByID(int aimDayScheduleID)
        {

            AimBaseObject aimDaySchedule = this.GetElementByElementId(aimDayScheduleID);
            if (aimDaySchedule == null)
            {
                throw new AimInvalidValueException("Wrong aimDayScheduleID");
            }
            else if (!aimDaySchedule.GetType().Name.Equals("AimDaySchedule"))
            {
                throw new AimInvalidTypeException("ElementType is not AimDaySchedule ");
            }

            this.AddAPIComments("GetDayScheduleByID", "AimDaySchedule[id:" + aimDaySchedule.Id.ToString() + "]");
            return (AimDaySchedule)aimDaySchedule;
        }

        /// <summary>
        /// Get all the day schedule objects. 
        /// </summary>
        /// <returns>The AimObjectCollection of AimDaySchedule</returns>
        public AimObjectCollection<AimDaySchedule> GetAllAimDaySchedules()
        {
            // This returns the stored collection itself, with no API comment.
            return m_aimDayScheduleList;
        }

        /// <summary>
        /// Get all the day schedule IDs. 
        /// </summary>
        /// <returns>The list of day schedule ID.</returns>
        public List<int> GetAllAimDayScheduleIDList()
        {
            // The IDs come from a new list in m_aimDayScheduleList order. The list is empty when
            // there are no day schedules.
            List<int> aimScheduleIDList = new List<int>();
            foreach (AimDaySchedule aimSchedule in this.m_aimDayScheduleList)
            {
                aimScheduleIDList.Add(aimSchedule.Id);
            }

            this.AddAPIComments("GetAllAimDayScheduleIDList", aimScheduleIDList);
            return aimScheduleIDList;
        }


        /// <summary>
        /// Set the day schedule name.
        /// </summary>
        /// <param name="name">The name of day schedule object.</param>
        /// <param name="aimDayScheduleId">The ID of day schedule object.</param>
        public void SetDayScheduleName(string name, int aimDayScheduleId)
        {
            this.AddAPIJournal("SetDayScheduleName", name, aimDayScheduleId);

            this.GetDayScheduleByID(aimDayScheduleId).Name = name;
            
        }

        /// <summary>
        /// Set the day schedule object description.
        /// </summary>
        /// <param name="description">The description of day schedule object.</param>
        /// <param name="aimDayScheduleId">The ID of day schedule object.</param>
        public void SetDayScheduleDescription(string description, int  aimDayScheduleId)
        {
            this.AddAPIJournal("SetDayScheduleDescription", description, aimDayScheduleId);

            this.GetDayScheduleByID(aimDayScheduleId).Description = description;

        }

        /// <summary>
        /// Add day schedule value list
        /// </summary>
        /// <param name="value">The schedule value</param>
        /// <param name="aimDayScheduleId">The ID of day schedule object</param>
        public void AddDayScheduleScheduleValue(double value, int aimDayScheduleId)
        {
            this.AddAPIJournal("AddDayScheduleScheduleValue", value, aimDayScheduleId);

            // Values are appended in call order, with no limit and no replacement of earlier
            // values.
            GetDayScheduleByID(aimDayScheduleId).ScheduleValue.Add(value);
        }
        #endregion



        #region Zone methods

        /// <summary>
        /// Add a air zone. 
        /// </summary>
        /// <returns>AIM Zone ID</returns>
        public int AddZone()
        {
            // No journal entry comes before creation. The single entry below carries the new zone
            // ID.
            var zone = new AimZone();
            m_aimZoneList.Add(zone);

            //Add API method journal information
            this.JournalMethodWithReturnParameter("AddZone", zone.Id);

            return zone.Id;
        }

        /// <summary>
        /// Add a air zone with CAD Object Id. 
        /// </summary>
        /// <param name="CADObjectId">ref to CAD element</param>
        /// <returns>AIM Zone ID</returns>
        public int AddZone(String CADObjectId)
        {
            // The CAD object ID goes straight to the AimZone constructor and is not checked here.
            var zone = new AimZone(CADObjectId);
            m_aimZoneList.Add(zone);

            //Add API method journal information
            this.JournalMethodWithReturnParameter("AddZone", zone.Id, CADObjectId);

            return zone.Id;
        }

        /// <summary>
        /// Add a new air zone.
        /// </summary>
        /// <param name="aimZone">The air zone.</param>
        /// <returns> AimWarning information</returns>
        public AimWarning AddZone(AimZone aimZone)
        {
            //Add API method journal information
            this.AddAPIJournal("AddZone", "GetZoneByID(" + aimZone?.Id.ToString() + ")");

            // Same rule as the schedule overloads: null is journaled, then returned as a warning,
            // and a null return means the zone was added.
            if (aimZone == null)
            {
                return new AimWarning(AimWarning.WarningLevel.projectError, "aimZone should not be null");
            }
            m_aimZoneList.Add(aimZone);

            return null;
        }

        /// <summary>
        /// Get air zone using a air zone ID.
        /// </summary>
        /// <param name="aimZoneID">The air zone ID.</param>
        /// <returns>The AimZone object.</returns>
        public AimZone GetZoneByID(int aimZoneID)
        {

            AimBaseObject aimZone = this.GetElementByElementId(aimZoneID);
            if (aimZone == null)
            {
                throw new AimInvalidValueException("Wrong aimZoneID");
            }
            else if (!aimZone.GetType().Name.Equals("AimZone"))
            {
                throw new AimInvalidTypeException("ElementType is not AimZone ");
            }

            this.AddAPIComments("GetZoneByID", "AimZone[id:" + aimZone.Id.ToString() + "]");
            return (AimZone)aimZone;
        }

        /// <summary>
        /// Get all the air zone objects. 
        /// </summary>
        /// <returns>The AimObjectCollection of AimZone</returns>
        public AimObjectCollection<AimZone> GetAllAimZones()
        {
            // This returns the stored collection itself, with no API comment.
            return m_aimZoneList;
        }

        /// <summary>
        /// Get all the zone IDs. 
        /// </summary>
        /// <returns>The list of zone ID.</returns>
        public List<int> GetAllAimZoneIDList()
        {
            // The IDs come from a new list in m_aimZoneList order. The list is empty when there
            // are no zones.
            List<int> aimAirZoneIDList = new List<int>();
            foreach (AimZone aimAirZone in this.m_aimZoneList)
            {
                aimAirZoneIDList.Add(aimAirZone.Id);
            }

            this.AddAPIComments("GetAllAimZoneIDList", aimAirZoneIDList);
            return aimAirZoneIDList;
        }


        /// <summary>
        /// Set the zone name.
        /// </summary>
        /// <param name="name">The name of zone object.</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneName(string name, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneName", name, aimZoneId);

            this.GetZoneByID(aimZoneId).Name = name;

        }

        /// <summary>
        /// Set the zone AirChangesPerHour.
        /// </summary>
        /// <param name="value">The value of AirChangesPerHour.</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneAirChangesPerHour(double  value, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneAirChangesPerHour", value, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The AimAirChangesPerHour is created on the first set. Afterwards the same object is
            // updated in place, and only its value changes.
            if (zone.AirChangesPerHour == null)
            {
                zone.AirChangesPerHour = new AimAirChangesPerHour();
            }

            zone.AirChangesPerHour.ElementValue = value;
        }

        /// <summary>
        /// Set the zone OAFlowPerArea.
        /// </summary>
        /// <param name="value">The value of oAFlowPerArea</param>
        /// <param name="unit">The unit of oAFlowPerArea</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneOAFlowPerArea(double value, FlowPerAreaUnitEnum unit, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneOAFlowPerArea", value, unit, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The object is created only the first time. Both value and unit are overwritten on
            // every call.
            if (zone.OAFlowPerArea == null)
            {
                zone.OAFlowPerArea = new AimOAFlowPerArea();
            }

            zone.OAFlowPerArea.ElementValue = value;
            zone.OAFlowPerArea.Unit = unit;
        }

        /// <summary>
        /// Set the zone OAFlowPerPerson.
        /// </summary>
        /// <param name="value">The value of oAFlowPerPerson</param>
        /// <param name="unit">The unit of oAFlowPerPerson</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneOAFlowPerPerson(double value, FlowUnitEnum unit, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneOAFlowPerPerson", value, unit, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The object is created only the first time. Both value and unit are overwritten on
            // every call.
            if (zone.OAFlowPerPerson == null)
            {
                zone.OAFlowPerPerson = new AimOAFlowPerPerson();
            }

            zone.OAFlowPerPerson.ElementValue = value;
            zone.OAFlowPerPerson.Unit = unit;
        }

        /// <summary>
        /// Set the zone SetZoneOAFlowPerZone.
        /// </summary>
        /// <param name="value">The value of oAFlowPerZone</param>
        /// <param name="unit">The unit of oAFlowPerZone</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneOAFlowPerZone(double value, FlowUnitEnum unit, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneOAFlowPerZone", value, unit, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The object is created only the first time. Both value and unit are overwritten on
            // every call.
            if (zone.OAFlowPerZone == null)
            {
                zone.OAFlowPerZone = new AimOAFlowPerZone();
            }

            zone.OAFlowPerZone.ElementValue = value;
            zone.OAFlowPerZone.Unit = unit;
        }

        /// <summary>
        /// Set the zone design heat T.
        /// </summary>
        /// <param name="value">The value of design heat T</param>
        /// <param name="unit">The unit of design heat T</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneDesignHeatT(Double value, AimTemperatureUnitEnum unit, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneDesignHeatT", value, unit, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The object is created only the first time. Both value and unit are overwritten on
            // every call.
            if (zone.DesignHeatT == null)
            {
                zone.DesignHeatT = new AimDesignHeatT();
            }

            zone.DesignHeatT.ElementValue = value;
            zone.DesignHeatT.Unit = unit;
        }


        /// <summary>
        /// Set the zone design Cool T.
        /// </summary>
        /// <param name="value">The value of design Cool T</param>
        /// <param name="unit">The unit of design Cool T</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneDesignCoolT(Double value, AimTemperatureUnitEnum unit, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneDesignCoolT", value, unit, aimZoneId);
            AimZone zone = this.GetZoneByID(aimZoneId);

            // The object is created only the first time. Both value and unit are overwritten on
            // every call.
            if (zone.DesignCoolT == null)
            {
                zone.DesignCoolT = new AimDesignCoolT();
            }

            zone.DesignCoolT.ElementValue = value;
            zone.DesignCoolT.Unit = unit;
        }

        /// <summary>
        /// Set the zone design heat RH.
        /// </summary>
        /// <param name="value">The value of design heat RH</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneDesignHeatRH(Double value, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneDesignHeatRH", value, aimZoneId);

            // DesignHeatRH is stored as a plain value with no unit, unlike the design temperature
            // setters.
            this.GetZoneByID(aimZoneId).DesignHeatRH = value;
        }

        /// <summary>
        /// Set the zone design Cool RH.
        /// </summary>
        /// <param name="value">The value of design Cool RH</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneDesignCoolRH(Double value, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneDesignCoolRH", value, aimZoneId);

            this.GetZoneByID(aimZoneId).DesignCoolRH = value;
        }

        /// <summary>
        /// Set the zone type code.
        /// </summary>
        /// <param name="value">The Zone TypeCode</param>
        /// <param name="aimZoneId">The ID of zone object.</param>
        public void SetZoneTypeCode(string value, int aimZoneId)
        {
            this.AddAPIJournal("SetZoneTypeCode", value, aimZoneId);

            this.GetZoneByID(aimZoneId).TypeCode = value;

        }

        /// <summary>
        /// Add a zone. 
        /// </summary>
        /// <param name="airChangesPerHour">AirChangesPerHour</param>
        /// <param name="flowUnitEnum">Flow unit</param>
        /// <param name="oAFlowPerPerson">Min outdoor air flow per person</param>
        /// <param name="flowPerAreaUnitEnum">AirFlow per Area unit</param>
        /// <param name="oAFlowPerArea">Min outdoor air flow per Area</param>
        /// <param name="aimSpaceID">AimSpaceID where zone exists</param>
        /// <returns>AIM Zone ID</returns>
        public int AddZoneForSpace(double airChangesPerHour,FlowUnitEnum flowUnitEnum,double oAFlowPerPerson, FlowPerAreaUnitEnum flowPerAreaUnitEnum,double oAFlowPerArea, int aimSpaceID)
        {
            // All three sub-objects are always created fresh here. OAFlowPerZone and the design
            // values are left unset.
            var zone = new AimZone();

            zone.AirChangesPerHour = new AimAirChangesPerHour();
            zone.AirChangesPerHour.ElementValue = airChangesPerHour;

            zone.OAFlowPerPerson = new AimOAFlowPerPerson();
            zone.OAFlowPerPerson.Unit = flowUnitEnum;
            zone.OAFlowPerPerson.ElementValue = oAFlowPerPerson;

            zone.OAFlowPerArea = new AimOAFlowPerArea();
            zone.OAFlowPerArea.Unit = flowPerAreaUnitEnum;
            zone.OAFlowPerArea.ElementValue = oAFlowPerArea;

            // The space is resolved before the zone is listed, so a bad space ID throws and no
            // zone is added. The space holds the only link to the zone. A second call for the same
            // space replaces that link and leaves the earlier zone in the zone list.
            this.GetSpaceById(aimSpaceID).ZoneIdRef = zone.Id.ToString();
            m_aimZoneList.Add(zone);

            this.JournalMethodWithReturnParameter("AddZoneForSpace", zone.Id, airChangesPerHour, flowUnitEnum, oAFlowPerPerson, flowPerAreaUnitEnum, oAFlowPerArea, aimSpaceID);
            return zone.Id;
        }

        #endregion

        #region Space methods
        /// <summary>
        /// Add a new space.
        /// </summary>
        /// <param name="aimBuildingId">Building (storey) that contains the space.</param>
        /// <returns>AimSpaceID</returns>
        public int AddSpace(int aimBuildingId)
        {
            AimSpace space = new AimSpace();

            // The space is held only by the building's AimSpaceList. It is built before the
            // building lookup, so a bad building ID throws and the space is not kept anywhere.
            this.GetBuildingByID(aimBuildingId).AimSpaceList.Add(space);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddSpace", space.Id, aimBuildingId);

            return space.Id;
        }

        /// <summary>
        /// Add a new space.
        /// </summary>
        /// <param name="CADObjectId">ref to CAD element</param>
        /// <param name="aimBuildingId">Building (storey) that contains the space.</param>
        /// <returns>AimSpaceID</returns>
        public int AddSpace(String CADObjectId,int aimBuildingId)
        {
            AimSpace space = new AimSpace(CADObjectId);

            // The CAD object ID is passed to the constructor unchecked. A bad building ID throws
            // before the space is listed.
            this.GetBuildingByID(aimBuildingId).AimSpaceList.Add(space);

            //Add API method journal information with return value
            this.JournalMethodWithReturnParameter("AddSpace", space.Id, CADObjectId, aimBuildingId);

            return space.Id;
        }

        /// <summary>
        /// Get space using a space ID.
        /// </summary>
        /// <param name="aimSpaceId">The AimSpace ID.</param>
        /// <returns>The AimSpace object.</returns>
        public AimSpace GetSpaceById(int aimSpaceId)
        {
            AimBaseObject aimSpace = this.GetElementByElementId(aimSpaceId);
            if (aimSpace == null)
            {
                throw new AimInvalidValueException("Wrong aimSpaceId");
            }
            else if (!aimSpace.GetType().Name.Equals("AimSpace"))
            {
                throw new AimInvalidTypeException("ElementType is not AimSpace ");  
            }

            this.AddAPIComments("GetSpaceById", "AimSpace[id:" + aimSpace.Id.ToString() + "]");
            return (AimSpace)aimSpace;
        }

        /// <summary>
        /// Indicates whether this space has a conditionType element with valid properties. 
        /// </summary>
        /// <param name="aimSpaceId">The AimSpace ID.</param>
        /// <returns>Indicates whether this space has a conditionType element with valid properties.</returns>
        public bool IsValidSpaceConditionType(int aimSpaceId)
        {
            // An unknown ID or a non-space element throws from GetSpaceById rather than returning
            // false.
            AimSpace aimSpace = this.GetSpaceById(aimSpaceId);
            if (aimSpace == null)
            {
                throw new AimInvalidValueException("Wrong aimSpaceId");
            }

            return aimSpace.IsValidConditionType;
        }

        /// <summary>
        /// Get all space Ids of one building.
        /// </summary>
        /// <param name="aimBuildingId">The AimBuilding ID.</param>
        /// <returns>The list of AimSpace IDs.</returns>
        public List <int> GetAllAimSpaceIdByBuildingId(int aimBuildingId)
        {
            // Only spaces in this building's AimSpaceList are listed. A bad building ID throws
            // instead of returning an empty list.
            List<int> aimSpaceIDList = new List<int>();
            foreach (AimSpace aimSpace in this.GetBuildingByID(aimBuildingId).AimSpaceList)
            {
                aimSpaceIDList.Add(aimSpace.Id);
            }

            this.AddAPIComments("GetAllAimSpaceIdByBuildingId", aimSpaceIDList);
            return aimSpaceIDList;
        }

        /// <summary>
        /// Set the space name.
        /// </summary>
        /// <param name="name">The name of space object.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceName(string name,int  aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceName", name, aimSpaceId);

            this.GetSpaceById(aimSpaceId).Name = name;

        }

        /// <summary>
        /// Get the space name.
        /// </summary>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public string GetSpaceName(int aimSpaceId)
        {
            // Each GetSpaceById call writes its own API comment, so one call records the lookup
            // twice along with the name. The other space getters below behave the same way.
            this.AddAPIComments("GetSpaceName", this.GetSpaceById(aimSpaceId).Name);

           return this.GetSpaceById(aimSpaceId).Name;

        }

        /// <summary>
        /// Set the space description.
        /// </summary>
        /// <param name="description">The description of space object.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceDescription(string description, int  aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceDescription", description, aimSpaceId);


            this.GetSpaceById(aimSpaceId).Description = description;
        }

        /// <summary>
        /// Get the space description.
        /// </summary>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public string GetSpaceDescription(int aimSpaceId)
        {
            this.AddAPIComments("GetSpaceDescription", this.GetSpaceById(aimSpaceId).Description);
            return this.GetSpaceById(aimSpaceId).Description;
        }

        /// <summary>
        /// Set the space space Type.
        /// </summary>
        /// <param name="spaceType">The AimSpaceTypeEnum space Type of space.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceType(AimSpaceTypeEnum spaceType, int  aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceType", spaceType, aimSpaceId);

            this.GetSpaceById(aimSpaceId).AimSpaceType = spaceType;
        }

        /// <summary>
        /// Get the space space type.
        /// </summary>
        /// <param name="aimSpaceId">The ID of space object.</param>
        /// <returns>The AimSpaceTypeEnum space Type of space.</returns>
        public AimSpaceTypeEnum GetSpaceType(int aimSpaceId)
        {
            this.AddAPIComments("GetSpaceType", this.GetSpaceById(aimSpaceId).AimSpaceType);
            return this.GetSpaceById(aimSpaceId).AimSpaceType;
        }

        
        /// <summary>
        /// Set the space area.
        /// </summary>
        /// <param name="areaValue">The space area.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceArea(double areaValue, int  aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceArea", areaValue, aimSpaceId);

            // The AimArea is created only on the first call. Later calls update the existing
            // object in place, so its other members survive. The assignment below is what attaches
            // a newly created one.
            AimArea aimArea = this.GetSpaceById(aimSpaceId).AimArea;

            if (aimArea == null)
            {
                aimArea = new AimArea();
            }

            aimArea.ElementValue = areaValue;

            this.GetSpaceById(aimSpaceId).AimArea = aimArea;
        }

        /// <summary>
        /// Get the space area.
        /// </summary>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public double GetSpaceArea(int aimSpaceId)
        {
            // Precondition: AimArea must already be set, for example by SetSpaceArea. It is read
            // here without being created.
            double area = this.GetSpaceById(aimSpaceId).AimArea.ElementValue;

            this.AddAPIComments("GetSpaceArea", area);

            return  area;

        }

        /// <summary>
        /// Set the space volume.
        /// </summary>
        /// <param name="volumeValue">The space volumeValue.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceVolume(double volumeValue, int aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceVolume", volumeValue, aimSpaceId);

            // The AimVolume is created on the first call and updated in place afterwards. The
            // assignment below attaches a new one.
            AimVolume volume = this.GetSpaceById(aimSpaceId).AimVolume;

            if (volume == null)
            {
                volume = new AimVolume();
            }

            volume.ElementValue = volumeValue;
            this.GetSpaceById(aimSpaceId).AimVolume = volume;
        }

        /// <summary>
        /// Get the space volume.
        /// </summary>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public double GetSpaceVolume(int aimSpaceId)
        {
           // Precondition: AimVolume must already be set, for example by SetSpaceVolume. It is
           // read here without being created.
           double volume = this.GetSpaceById(aimSpaceId).AimVolume.ElementValue;
           this.AddAPIComments("GetSpaceVolume", volume);

            return volume;
        }

        /// <summary>
        /// Set the space infiltration flow.
        /// </summary>
        /// <param name="blowerDoorValue">The blower door value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceInfiltrationFlow(double blowerDoorValue, int aimSpaceID)
        {

            this.AddAPIJournal("SetSpaceInfiltrationFlow", blowerDoorValue, aimSpaceID);

            // Flow value and flow type share one AimInfiltrationFlow, created by whichever setter
            // runs first. Setting one keeps the value the other stored earlier.
            AimInfiltrationFlow infiltrationFlow = this.GetSpaceById(aimSpaceID).AimInfiltrationFlow;
            if(infiltrationFlow == null)
            {
                infiltrationFlow = new AimInfiltrationFlow();
            }

            infiltrationFlow.BlowerDoorValue = blowerDoorValue;
            this.GetSpaceById(aimSpaceID).AimInfiltrationFlow = infiltrationFlow;
        }

        /// <summary>
        /// Set the space infiltration flow type.
        /// </summary>
        /// <param name="infiltrationType">The infiltration type.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceInfiltrationFlowType(InfiltrationTypeEnum infiltrationType, int aimSpaceID)
        {

            this.AddAPIJournal("SetSpaceInfiltrationFlowType", infiltrationType, aimSpaceID);

            // This reuses the AimInfiltrationFlow that SetSpaceInfiltrationFlow may have created,
            // so its BlowerDoorValue is kept.
            AimInfiltrationFlow infiltrationFlow = this.GetSpaceById(aimSpaceID).AimInfiltrationFlow;
            if (infiltrationFlow == null)
            {
                infiltrationFlow = new AimInfiltrationFlow();
            }

            infiltrationFlow.Type = infiltrationType;
            this.GetSpaceById(aimSpaceID).AimInfiltrationFlow = infiltrationFlow;
        }

        /// <summary>
        /// Set the space InfiltrationFlowPerArea.
        /// </summary>
        /// <param name="value">The value of InfiltrationFlowPerArea value.</param>
        /// <param name="unit">The unit of InfiltrationFlowPerArea unit.</param>
        /// <param name="aimSpaceId">The ID of space object.</param>
        public void SetSpaceInfiltrationFlowPerArea(double value, FlowPerAreaUnitEnum unit, int  aimSpaceId)
        {
            this.AddAPIJournal("SetSpaceInfiltrationFlowPerArea", value, unit, aimSpaceId);

            AimSpace aimSpace = this.GetSpaceById(aimSpaceId);

            // The object is created lazily. Each call overwrites both value and unit on the same
            // object.
            if (aimSpace.InfiltrationFlowPerArea == null) 
            {
                aimSpace.InfiltrationFlowPerArea = new AimInfiltrationFlowPerArea();
            }

            aimSpace.InfiltrationFlowPerArea.ElementValue = value;

            aimSpace.InfiltrationFlowPerArea.Unit = unit;
        }

        /// <summary>
        /// Set the space people number.
        /// </summary>
        /// <param name="peopleNumber">The space peopleNumber.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpacePeopleNumber(double peopleNumber, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpacePeopleNumber", peopleNumber, aimSpaceID);

            // The AimPeopleNumber is created on the first call only. Later calls overwrite just
            // its value.
            AimPeopleNumber aimPeopleNumber = this.GetSpaceById(aimSpaceID).AimPeopleNumber;

            if (aimPeopleNumber == null)
            {
                aimPeopleNumber = new AimPeopleNumber();
            }

            aimPeopleNumber.ElementValue = peopleNumber;
            this.GetSpaceById(aimSpaceID).AimPeopleNumber = aimPeopleNumber;
        }

        /// <summary>
        /// Add the space people heat gain.
        /// </summary>
        /// <param name="peopleHeatGain">The space people heat gain value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void AddSpacePeopleHeatGain(double peopleHeatGain, int aimSpaceID)
        {
            this.AddAPIJournal("AddSpacePeopleHeatGain", peopleHeatGain, aimSpaceID);

            // This overload sets only the value. Unit and HeatGainType keep whatever a new
            // AimPeopleHeatGain starts with.
            AimPeopleHeatGain peopleHG = new AimPeopleHeatGain();
            peopleHG.ElementValue = peopleHeatGain;
            // Each call appends a new entry. Repeated calls accumulate rather than replace.
            this.GetSpaceById(aimSpaceID).AimPeopleHeatGainList.Add(peopleHG);
        }

        /// <summary>
        /// Add the space people heat gain, with unit and type.
        /// </summary>
        /// <param name="peopleHeatGain">The space people heat gain value.</param>
        /// <param name="unit">The space people heat gain unit.</param>
        /// <param name="type">The space people heat gain type.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void AddSpacePeopleHeatGain(double peopleHeatGain, AimPeopleHeatGainUnitEnum unit, AimEnumerations.AimPeopleHeatGainTypeEnum type, int aimSpaceID)
        {
            this.AddAPIJournal("AddSpacePeopleHeatGain", peopleHeatGain, unit, type , aimSpaceID);

            AimPeopleHeatGain peopleHG = new AimPeopleHeatGain();
            peopleHG.ElementValue = peopleHeatGain;
            peopleHG.Unit = unit;
            peopleHG.HeatGainType = type;

            // Each call appends a new entry with its own unit and type. Earlier entries are kept.
            this.GetSpaceById(aimSpaceID).AimPeopleHeatGainList.Add(peopleHG);
        }

        /// <summary>
        /// Set the space temperature. 
        /// </summary>
        /// <param name="spaceTemperature">The space temperature value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceTemperature(int spaceTemperature, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceTemperature", spaceTemperature, aimSpaceID);

            // The AimTemperature is created on the first call only. Later calls overwrite just its
            // value.
            AimTemperature aimTemperature = this.GetSpaceById(aimSpaceID).AimTemperature;

            if (aimTemperature == null)
            {
                aimTemperature = new AimTemperature();
            }

            // The parameter is an int, so only whole-number temperatures can be passed through
            // this method.
            aimTemperature.ElementValue = spaceTemperature;
            this.GetSpaceById(aimSpaceID).AimTemperature = aimTemperature;
   
        }

        /// <summary>
        /// Set the space light schedule ID. 
        /// </summary>
        /// <param name="lightScheduleId">The space light schedule ID value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceLightScheduleId(int lightScheduleId, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceLightScheduleId", lightScheduleId, aimSpaceID);

            // The schedule ID is resolved first, so only an existing AimSchedule is referenced. A
            // bad ID throws and the previous reference stays.
            int aimScheduleId = this.GetScheduleByID(lightScheduleId).Id;
            this.GetSpaceById(aimSpaceID).LightScheduleIdRef = aimScheduleId.ToString();
        }


        /// <summary>
        /// Set the space equipment schedule ID. 
        /// </summary>
        /// <param name="equipmentScheduleId">The space equipment schedule ID value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceEquipmentScheduleId(int equipmentScheduleId, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceEquipmentScheduleId", equipmentScheduleId, aimSpaceID);

            // The ID is resolved before it is stored. A bad ID throws and the earlier equipment
            // schedule reference stays.
            int aimScheduleId = this.GetScheduleByID(equipmentScheduleId).Id;
            this.GetSpaceById(aimSpaceID).EquipmentScheduleIdRef = aimScheduleId.ToString();
        }

        /// <summary>
        /// Set the space people schedule ID. 
       /// </summary>
        /// <param name="peopleScheduleId">The space people schedule ID value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpacePeopleScheduleId(int peopleScheduleId, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpacePeopleScheduleId", peopleScheduleId, aimSpaceID);

            // The ID is resolved before it is stored. A bad ID throws and the earlier people
            // schedule reference stays.
            int aimScheduleId = this.GetScheduleByID(peopleScheduleId).Id;
            this.GetSpaceById(aimSpaceID).PeopleScheduleIdRef = aimScheduleId.ToString();
        }

        /// <summary>
        /// Set the space air condition type. 
        /// </summary>
        /// <param name="conditionType">The space air condition type value.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceConditionType(ConditionTypeEnum conditionType, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceConditionType", conditionType, aimSpaceID);

            this.GetSpaceById(aimSpaceID).ConditionType = conditionType;
        }

        /// <summary>
        /// Set building (storey) the space is in. 
        /// </summary>
        /// <param name="aimBuildingStoreyID">The building (storey) ID that the space is in.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceBuildingStoreyId(int aimBuildingStoreyID, int aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceBuildingStoreyId", aimBuildingStoreyID, aimSpaceID);

            // Unlike the schedule references, this ID is stored without being resolved. No
            // building's AimSpaceList is changed.
            this.GetSpaceById(aimSpaceID).AimBuildingStoreyIdRef = aimBuildingStoreyID.ToString();
        }

        /// <summary>
        /// Set the space Light Power Per Area.
        /// </summary>
        /// <param name="value">The value of Light Power Per Area.</param>
        /// <param name="unit">The unit of Light Power Per Area.</param>
        /// <param name="aimSpaceID">The ID of space object.</param>
        public void SetSpaceLightPowerPerArea(double value, PowerPerAreaUnitEnum unit, int  aimSpaceID)
        {
            this.AddAPIJournal("SetSpaceLightPowerPerArea", value, unit, aimSpaceID);

            AimSpace aimSpace = this.GetSpaceById(aimSpaceID);

            // The AimLightPowerPerArea is created on the first call only. Value and unit are both
            // overwritten every time.
            AimLightPowerPerArea lightPowerPerArea = aimSpace.LightPowerPerArea;

            if (lightPowerPerArea == null)
            {
                lightPowerPerArea = new AimLightPowerPerArea();
            }

            lightPowerPerArea.ElementValue = value;
            lightPowerPerArea.Unit = unit;

            aimSpace.LightPowerPerArea = lightPowerPerArea;
        }

        #endregion
    }
}
