/*
 * Writes timestamped lines to a per-day, per-user text log in a LOG folder beside the executable.
 * The constructor fixes that folder once, and each Log call builds the file name, creates the
 * folder or file if missing, and adds one line.
 */
using System;
using System.IO;
using System.Windows.Forms; 

namespace IOFile
{
    public class WriteToFile
    {
        string strLogPath;
        public WriteToFile()
        {
            strLogPath = FindXmlValue("LOG_PATH");
        }

        public void Log(string strNameOfFunction, string strUserID, string strText, string strMachine)
        {
            // Any exception inside the block is caught and ignored, so Log never throws to its
            // caller.
            try
            { 
            // The folder already ends in a backslash, so user u1 gets LOG\ddMMyyyyu1.txt.
            String strLogFilename = strLogPath + DateTime.Today.ToString("ddMMyyyy") + strUserID + ".txt";
            if (!Directory.Exists(strLogPath))
            {
                Directory.CreateDirectory(strLogPath);
            }
            if (!File.Exists(strLogFilename))
            {
               using (StreamWriter sw = File.CreateText(strLogFilename))
                {
                    sw.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss:fff") + "\t " + strNameOfFunction + ":" + strText + ":" + strMachine);
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(strLogFilename))
                {
                    sw.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss:fff") + "\t " + strNameOfFunction + ":" + strText + ":" + strMachine);
                }
            }
            }
            catch
            {
            }

        }

        public String FindXmlValue(string strValue)
        {

            // strValue is ignored, and the trailing backslash is what the file name built in Log
            // relies on.
            return Application.StartupPath + "\\LOG\\";

        }



    }
}
