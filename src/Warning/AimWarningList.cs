using Autodesk.AnalyticalInformationModel.Model;
using WarningLevel = Autodesk.AnalyticalInformationModel.Warning.AimWarning.WarningLevel;

namespace Autodesk.AnalyticalInformationModel.Warning
{
   /// <summary>
   /// Represents an AIM Warning list collection.
   /// </summary>
   /// 
   public class AimWarningList : AimBaseCollection<AimWarning>
   {
      /// <summary>
      /// AimWarningList constructor.
      /// </summary>
      public AimWarningList()
      {
      }

      /// <summary>
      /// Add the list to the current list.
      /// </summary>
      /// <param name="list">The list that need to be added to the current list.</param>
      public void Append(AimWarningList list)
      {
         // Items are added one by one at the end, so the appended warnings keep their order after
         // the existing ones.
         foreach (AimWarning item in list)
         {
            Add(item);
         }
      }

      /// <summary>
      /// Filter and remove any debug level warnings from the list.
      /// </summary>
      public void filterDebugWarning()
      {
         // Every debugError entry goes, wherever it sits; the rest keep their relative order.
         RemoveAll(warning => warning.Level == WarningLevel.debugError);
      }

      /// <summary>
      /// Sort the list by warning level.
      /// the sort order is: minor|moderate|serious|severe|debug
      /// </summary>
      public void SortByLevel()
      {
         // An empty list would come out of the regrouping empty anyway; this only skips the work.
         if (Count == 0)
         {
            return;
         }

         // Each group keeps the list's own order, so warnings of the same level never swap places.
         AimWarningList minor = new AimWarningList();
         AimWarningList moderate = new AimWarningList();
         AimWarningList serious = new AimWarningList();
         // projectError, debugError and any other level land here, so they always end up after
         // RuleError.
         AimWarningList other = new AimWarningList();

         

         // pull out the warnings by type into four groups
         foreach (AimWarning warning in this)
         {
            if (warning.Level == WarningLevel.AttributeError)
               minor.Add(warning);
            else if (warning.Level == WarningLevel.ElementError)
               moderate.Add(warning);
            else if (warning.Level == WarningLevel.RuleError)
               serious.Add(warning);
            else
               other.Add(warning);
         }

         // rejoin the groups back together in order of severity 
         Clear();
         // Clear has already run and the groups hold every item, so re-adding them leaves the
         // count unchanged.
         foreach (AimWarning w in minor)
         {
            Add(w);
         }
         foreach (AimWarning w in moderate)
         {
            Add(w);
         }
         foreach (AimWarning w in serious)
         {
            Add(w);
         }
         foreach (AimWarning w in other)
         {
            Add(w);
         }
      }
   }
}
