using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Warning;

namespace Autodesk.AnalyticalInformationModel
{
    /// <summary>
    /// TestDefinitionBase is the Base class for all Analytical AimProjects Tests.
    /// </summary>
    public class TestDefinitionBase
    {
        public AimWarningList WarningList;

        //
        // Constructor
        //
        public TestDefinitionBase()
        {
            WarningList = new AimWarningList();
        }

        /// <summary>
        /// Returns the current test name (description).
        /// </summary>
        /// <returns>The test name.</returns>
        public virtual string getName()
        {
            // A placeholder that is returned unless a derived test overrides it.
            return "<This test is not yet properly defined>";
        }

        /// <summary>
        /// Execute the current test based on inputs.
        /// </summary>
        /// <param name="sOutputPath">The directory path that output files are written to.</param>
        /// <returns>If the execution is success.</returns>
        public virtual bool runTest(string sOutputPath)
        {
            // The base test always reports failure, so a derived test that does not override this
            // never passes.
            return false;
        }

        /// <summary>
        /// Returns the Warning count.
        /// </summary>
        /// <returns>The Warning count.</returns>
        public virtual int getWarningCount()
        {
            // WarningList is a public field and can be set to null, so the count falls back to 0.
            if (WarningList != null)
            {
                return WarningList.Count;
            }
            return 0;
        }

        /// <summary>
        /// Returns the Warning messages.
        /// </summary>
        /// <returns>The Warning messages.</returns>
        public virtual string getWarningsAsString()
        {
            string sWarnings = "";

            if (WarningList != null)
            {
                if (WarningList.Count > 0)
                {
                    foreach (AimWarning curWarning in WarningList)
                    {
                        // Each message is followed by CRLF, so a non-empty result ends with
                        // "\r\n", and no warnings gives "".
                        sWarnings = sWarnings + curWarning.Message + "\r\n";
                    }
                }
            }

            return sWarnings;
        }

        protected bool withinTolerance(double v1, double v2, double tol)
        {
            // Both bounds are inclusive: for v1 = 10.5, v2 = 10 and tol = 0.5, the result is true.
            if (v1 > (v2 + tol) || (v1 < (v2 - tol)))
                return false;
            else
                return true;
        }

    } // end of class definition
}
