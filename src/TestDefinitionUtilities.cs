using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace Autodesk.AnalyticalInformationModel
{
    /// <summary>
    /// TestDefinitionUtilities is a set of helper methods to load/unload Analytical AimProjects Tests (TestDefinition XML) file.
    /// </summary>
    class TestDefinitionUtilities
    {

        //
        // This delegate is useful for error handling without propagating exceptions
        // Exceptions may be logged and the operation will terminate and return normally
        // This is used in LoadFile_Text()
        //
        public delegate void ExceptionHandler(System.Exception e, string userMessage);

        /// <summary>
        /// Reads a file from disk.
        /// </summary>
        /// <param name="sPathName">File name including path.</param>
        /// <param name="lsResults">Contents of the file as result.</param>
        /// <param name="exceptionHandler">Custom exception handling method.</param>
        /// <returns>Total lines count of the file.</returns>
        public static int LoadFile_Text(String sPathName, ref List<string> lsResults, ExceptionHandler exceptionHandler)
        {
            string sInput;
            int iInputCount = 0;

            // A null list is replaced. Otherwise lines are appended to what it already holds, so
            // the return value counts only the lines read by this call.
            if (lsResults == null)
            {
                lsResults = new List<string>();
            }
            try
            {
                // A missing file returns 0 without calling the handler, so it cannot be told apart
                // from an empty file.
                if (File.Exists(sPathName))
                {
                    using (StreamReader srFile = new StreamReader(sPathName.Trim()))
                    {
                        while ((sInput = srFile.ReadLine()) != null)
                        {
                            lsResults.Add(sInput);
                            iInputCount++;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // The handler gets an empty user message. Lines read before the failure stay in
                // the list and in the count.
                exceptionHandler(e, "");
            }

            return iInputCount;
        }


        /// <summary>
        /// Reads a file from disk using XmlDocument.Load.
        /// </summary>
        /// <param name="sPathName">File name including path.</param>
        /// <param name="lsResults">Contents of the file as result.</param>
        /// <returns>A XmlDocument object as the file content.</returns>
        public static XmlDocument LoadFile_XML(String sPathName, ref List<string> lsResults)
        {
            XmlDocument xd = new XmlDocument();
            // With no resolver, external resources that the document references are not fetched
            // during Load.
            xd.XmlResolver = null;

            try
            {
                //
                // Function to Read an external file to memory
                //
                if (File.Exists(sPathName))
                {
                    // A missing file returns a document with no root, and nothing is added to
                    // lsResults.
                    xd.Load(sPathName);
                }
            }
            catch (System.Exception e)
            {
                // Load errors add the full exception text, and the returned document may be empty.
                lsResults.Add("ERROR: " + e.ToString());
            }

            //
            // User Can parse return value for XML Node
            //
            return xd;
        }

        /// <summary>
        /// Compares two files and report the difference.
        /// </summary>
        /// <param name="fileName1">The first file name including path.</param>
        /// <param name="fileName2">The second file name including path.</param>
        /// <param name="lsResults">Comparing result messages.</param>
        public static void FileCompare_Text(string fileName1, string fileName2, ref List<string> lsResults)
        {
            int file1byte = 0;
            int file2byte = 0;

            FileStream fs1;
            FileStream fs2;

            // Open the files.
            try
            {
                try
                {
                    // Only FileNotFoundException is caught here; other open failures propagate to
                    // the caller.
                    fs1 = new FileStream(fileName1, FileMode.Open, FileAccess.Read);
                }
                catch (FileNotFoundException e)
                {
                    lsResults.Add("ERROR: " + e.Message);
                    return;
                }
                try
                {
                    fs2 = new FileStream(fileName2, FileMode.Open, FileAccess.Read);
                }
                catch (FileNotFoundException e)
                {
                    // fs1 is already open at this point, so it is closed before the early return.
                    fs1.Close();
                    lsResults.Add("ERROR: " + e.Message);
                    return;
                }
            }
            catch (System.IndexOutOfRangeException e)
            {
                lsResults.Add("ERROR: " + e.Message + "\nFunction Usage: FileCompare_Text(f1, f2, reaults");
                return;
            }

            // Read and compare a byte from each file until either a
            // non-matching set of bytes is found or until the end of
            // file1 is reached.
            try
            {
                // Reading stops at the first mismatch or when either stream returns -1. The bytes
                // end equal only if both files end together, so "ab" against "abc" ends with -1
                // against 'c' and reports a difference.
                do
                {
                    // Read one byte from each file.
                    file1byte = fs1.ReadByte();
                    file2byte = fs2.ReadByte();
                } while ((file1byte == file2byte) && (file1byte != -1) && (file2byte != -1));
            }
            catch (IOException e)
            {
                lsResults.Add("ERROR: " + e.Message);
            }

            // Return the success of the comparison. "file1byte" is
            // equal to "file2byte" at this point only if the files are
            // the same.
            if (file1byte != file2byte)
            {
                lsResults.Add("gbXML_Check_for_Errors.xslt RESULT: Files " + fileName1 + " and " + fileName2 + " differ.");
            }
            else
            {
                lsResults.Add("gbXML_Check_for_Errors.xslt RESULT: Files " + fileName1 + " and " + fileName2 + " are the same.");
            }

            fs1.Close();
            fs2.Close();

        }


        /// <summary>
        /// Compares two files line by line and report the difference.
        /// </summary>
        /// <param name="fileName1">The first file name including path.</param>
        /// <param name="fileName2">The second file name including path.</param>
        /// <param name="lsResults">Comparing result messages.</param>
        /// <returns>Number of lines of the comparing result messages.</returns>
        public static int CompareFiles_LineByLine(String fileName1, String fileName2, ref List<string> lsResults)
        {
            List<string> lsFileOneContents = new List<string>();
            List<string> lsFileTwoContents = new List<string>();

            // DefaultExceptionHandler discards errors, so an unreadable file counts as zero lines
            // and every line of the other file is listed as a difference.
            int nLines1 = LoadFile_Text(fileName1, ref lsFileOneContents, DefaultExceptionHandler);
            int nLines2 = LoadFile_Text(fileName2, ref lsFileTwoContents, DefaultExceptionHandler);

            // use the least number
            if (nLines2 < nLines1)
            {
                nLines1 = nLines2;
            }

            // Only the lines both files share are compared here; each mismatch adds two entries,
            // prefixed "1: " and "2: ".
            for (int i = 0; i < nLines1; i++)
            {
                if (!lsFileOneContents[i].Equals(lsFileTwoContents[i]))
                {
                    lsResults.Add("1: " + lsFileOneContents[i]);
                    lsResults.Add("2: " + lsFileTwoContents[i]);
                }
            }

            // the lines that only the longer file has
            for (int i = nLines1; i < Math.Max(lsFileOneContents.Count, lsFileTwoContents.Count); i++)
            {
                lsResults.Add(i < lsFileOneContents.Count ? "1: " + lsFileOneContents[i] : "2: " + lsFileTwoContents[i]);
            }

            // Returns the total size of lsResults, including any entries it held before the call.
            return lsResults.Count;
        }


        /// <summary>
        /// Compares two files line by line and report the difference with the custom exception handler.
        /// </summary>
        /// <param name="fileName1">The first file name including path.</param>
        /// <param name="fileName2">The second file name including path.</param>
        /// <param name="lsResults">Comparing result messages.</param>
        /// <param name="exceptionHandler">Custom exception handling method.</param>
        /// <returns>Number of lines of the comparing result messages.</returns>
        public static int CompareFiles_LineByLine(String fileName1, String fileName2, ref List<string> lsResults, ExceptionHandler exceptionHandler)
        {
            List<string> lsFileOneContents = new List<string>();
            List<string> lsFileTwoContents = new List<string>();

            // Same as the overload above, but read failures reach the caller's handler.
            int nLines1 = LoadFile_Text(fileName1, ref lsFileOneContents, exceptionHandler);
            int nLines2 = LoadFile_Text(fileName2, ref lsFileTwoContents, exceptionHandler);

            // use the least number
            if (nLines2 < nLines1)
            {
                nLines1 = nLines2;
            }

            for (int i = 0; i < nLines1; i++)
            {
                if (!lsFileOneContents[i].Equals(lsFileTwoContents[i]))
                {
                    lsResults.Add("1: " + lsFileOneContents[i]);
                    lsResults.Add("2: " + lsFileTwoContents[i]);
                }
            }

            // the lines that only the longer file has
            for (int i = nLines1; i < Math.Max(lsFileOneContents.Count, lsFileTwoContents.Count); i++)
            {
                lsResults.Add(i < lsFileOneContents.Count ? "1: " + lsFileOneContents[i] : "2: " + lsFileTwoContents[i]);
            }

            return lsResults.Count;
        }

        /// <summary>
        /// Default and dummy exception handler.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="userMessage"></param>
        public static void DefaultExceptionHandler(System.Exception e, string userMessage)
        {

        }

    } // end of class definition
}
