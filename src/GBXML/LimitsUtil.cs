namespace Autodesk.AnalyticalInformationModel.GBXML
{
    public class LimitsUtil
    {
        /// <summary>
        /// assigning limitations globally
        /// </summary>
        private static AdditionalLimits m_sLimits = new AdditionalLimits();

        /// <summary>
        /// method for setting limitation file path
        /// </summary>
        /// <param name="path"></param>
        public static bool SetLimitationPath(string path)
        {
            // Loads into the single static instance that every caller shares; FromXmlFile's result
            // is returned unchanged.
            return m_sLimits.FromXmlFile(path);
        }
        /// <summary>
        /// method for Additional Limitations
        /// </summary>
        public static AdditionalLimits GetLimitations()
        {
            return m_sLimits;
        }
        /// <summary>
        /// method to get epsDistance
        /// </summary>
        /// <returns></returns>
        public static double? GetEpsDistance()
        {
            // The result is nullable, so callers must handle null rather than assume a distance.
            return m_sLimits.GetEps("EpsDistance");
        }

    }
}
