/*
 * Appends one line per exception to ErrorLog.txt in the App_Data folder, optionally with the stack
 * trace flattened onto that same line.
 */
using System;
using System.IO;
using System.Web;

namespace FT.GenericBL
{
    public class ErrorLog
    {
        private static object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, bool blnStackTrace, Exception ex)
        {
            string strFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            string strLine = DateTime.Now + " " + strPage + " " + strMethod + " " + ex.Message;
            if (blnStackTrace)
            {
                // Newlines become spaces so each entry stays on one line.
                strLine += " " + ex.StackTrace.Replace(Environment.NewLine, " ");
            }
            // The shared lock keeps appends from concurrent requests from interleaving.
            lock (objLock)
            {
                Directory.CreateDirectory(strFolder);
                File.AppendAllText(Path.Combine(strFolder, "ErrorLog.txt"), strLine + Environment.NewLine);
            }
        }
    }
}
