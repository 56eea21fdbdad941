using System;

namespace Autodesk.AnalyticalInformationModel.Warning
{
   /// <summary>
   /// Represents an object that is related to the AIM warning.
   /// </summary>
   public class AimWarning
   {
      /// <summary>
      /// Enumeration of warning levels.
      /// </summary>
      public enum WarningLevel
         {
         /// <summary>
         /// Values rise with severity from 0 to 3, so numeric comparisons order levels by
         /// seriousness; debugError at 4 compares above projectError.
         /// </summary>
         AttributeError = 0, // minor
         ElementError = 1, // moderate
         RuleError = 2, // serious
         projectError = 3, // severe
         debugError = 4 // debug
         }

      private WarningLevel m_level;
      private string m_message;
      private string m_location;
      private DateTime m_time;
      
      /// <summary>
      /// AimWarning  Constructor
      /// </summary>
      /// <param name="warningLevel">The warning level.</param>
      /// <param name="message">The warning message.</param>
      public AimWarning (WarningLevel warningLevel, string message)
         {
         m_level = warningLevel;
         m_message = message;
         // An empty string rather than null, so Location is never null for warnings built here.
         m_location = "";
         // Stamped with local time at construction, not at the time of the event.
         m_time = DateTime.Now;
         }

      /// <summary>
      /// AimWarning  Constructor
      /// </summary>
      /// <param name="warningLevel">The warning level.</param>
      /// <param name="message">The warning message.</param>
      /// <param name="location">The location info of where the warning took place.</param>
      /// <param name="time">The time interval of the warning.</param>
      public AimWarning(WarningLevel warningLevel, string message, string location, DateTime time)
      {
         m_level = warningLevel;
         m_message = message;
         // Stored as given with no check, so Location may be null when built this way.
         m_location = location;
         m_time = time;
      }
      #region properties
      /// <summary>
      /// Gets the warning level.
      /// </summary>
      public WarningLevel Level
         {
         get { return m_level; }
         }

      /// <summary>
      /// Gets the warning message.
      /// </summary>
      public string Message
         {
         get { return m_message; }
         }

      /// <summary>
      /// Gets the warning location.
      /// </summary>
      public string Location
      {
         get { return m_location; }
      }

      /// <summary>
      /// Gets the warning time.
      /// </summary>
      public DateTime Time
      {
         get { return m_time; }
      }
      #endregion

      /// <summary>
      /// Overridden method to return Message property.
      /// </summary>
      /// <returns>The warning message.</returns>
      public override string ToString()
         {
         // Only the message is returned; level, location and time are left out.
         return Message;
         }
      }
   }
