/*
 * Runs a polling loop that moves data between CSV files and a web service proxy. Each timer tick
 * rereads the app settings into shared static fields, sends every line of each inbox CSV to the
 * matching create call, rewrites or deletes the file so only failed lines remain, and logs those
 * failures. It then appends pending ledger entries to outbox CSVs and marks each one transferred.
 * The timer fires once per start and the tick handler restarts it, so ticks never overlap.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceProcess;
using System.Text;
using System.Timers;


namespace IxteDor
{
    public partial class svcIxteDor : ServiceBase
    {
        #region SERVICE BASE

        /// <summary>
        /// Created once when the class is first used and shared by every tick; each call passes the
        /// API key explicitly.
        /// </summary>
        public static IxteDor.dk.zalmevik.api.wsAPIZalmeVik wsAPI = new IxteDor.dk.zalmevik.api.wsAPIZalmeVik();

        #endregion

        #region Member Variables

        /// <summary>
        /// These statics are shared by every instance and tick and are overwritten wholesale by
        /// SetParams.
        /// </summary>
        public static string sAPIKey = string.Empty;
        public static string sExport = string.Empty;
        public static string sOutboxDirectory = string.Empty;
        public static string sInboxDirectory = string.Empty;
        public static string sErrorLogDirectory = string.Empty;
        /// <summary>
        /// Timer interval in seconds, kept as text until OnStart converts it.
        /// </summary>
        public static string sTimer = string.Empty;
        public static string sSendErrorLog = string.Empty;
        public static string sErrorLogEmail = string.Empty;

        /// <summary>
        /// Null before OnStart and after OnStop; the tick handler checks for null before restarting
        /// it.
        /// </summary>
        private System.Timers.Timer m_mainTimer = null;

        #endregion

        public svcIxteDor()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // Settings must be loaded first because sTimer is empty until SetParams runs.
                SetParams();

                // Seconds to milliseconds: a Timer setting of 30 gives 30000. A missing setting
                // converts to 0 and Interval rejects 0; values above 2147483 overflow the
                // unchecked multiplication to a negative number, which is rejected too, so the
                // catch below fails the start.
                int iTimer = Convert.ToInt32(sTimer) * 1000;

                m_mainTimer = new System.Timers.Timer();
                m_mainTimer.Interval = iTimer;
                m_mainTimer.Elapsed += new System.Timers.ElapsedEventHandler(m_mainTimer_Elapsed);
                // Each tick fires once; the handler's finally block restarts the timer, so the
                // next wait begins only after a run ends.
                m_mainTimer.AutoReset = false;
                m_mainTimer.Start();
            }
            catch (Exception exc)
            {
                // Rethrown so the start fails; only the inner message is kept, not the original
                // exception.
                throw new Exception("***OnStart timer--> " + exc.Message + "***");
            }
        }

        protected override void OnStop()
        {
            try
            {
                // Nulling the field afterwards is what keeps a tick that is still running from
                // restarting the timer in its finally block.
                m_mainTimer.Stop();

                m_mainTimer.Dispose();
                m_mainTimer = null;
            }
            catch (Exception exc)
            {
                throw new Exception("***OnStop timer--> " + exc.Message + "***");
            }
        }

        /// <summary>
        /// Each run imports every inbox file first and then writes the configured exports. A run
        /// that fails is logged to otherserror.csv, and the timer is started again after every run.
        /// </summary>
        private void m_mainTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            String[] InboxFiles = null;

            try
            {
                // Settings are reread on every tick, so the directories, key and export list used
                // below come from this read.
                SetParams();

                // Null when the inbox directory does not exist, which skips the import but still
                // runs the export.
                InboxFiles = ReadFilesFromInbox(sInboxDirectory);

                if (InboxFiles != null && InboxFiles.Length > 0)
                {
                    // An exception from one file ends the run in the catch below, so later files
                    // wait for the next tick and the export step is skipped for this run.
                    for (int i = 0; i < InboxFiles.Length; i++)
                    {
                        string fileName = InboxFiles[i];
                        // fileName is a full path because GetFiles returns names prefixed with the
                        // directory it was given.
                        ReadFileLinebyLine(fileName, sAPIKey);
                    }
                }

                // An empty or missing Export setting disables the outbox step.
                if (!String.IsNullOrEmpty(sExport))
                {
                    MakeOutboxFiles(sOutboxDirectory, sExport);
                }
            }
            catch (Exception exc)
            {
                // A System.Timers.Timer swallows an exception thrown here, so it is logged instead.
                WriteOthersErrorsToLog(sErrorLogDirectory, "***Timer Elapsed--> " + exc.Message + "***");
            }
            finally
            {
                // reenable the timer after every run, so a failed run is tried again on the next
                // tick; OnStop leaves it null
                if (m_mainTimer != null)
                {
                    m_mainTimer.Start();
                }
            }
        }

        /// <summary>
        /// Copies eight appSettings values into the static fields; the indexer returns null for an
        /// absent key rather than throwing, so missing settings only fail later where they are
        /// used.
        /// </summary>
        private void SetParams()
        {
            try
            {
                sAPIKey = ConfigurationManager.AppSettings["APIKey"];
                sExport = ConfigurationManager.AppSettings["Export"];
                sOutboxDirectory = ConfigurationManager.AppSettings["OutboxDirectory"];
                sInboxDirectory = ConfigurationManager.AppSettings["InboxDirectory"];
                sErrorLogDirectory = ConfigurationManager.AppSettings["ErrorLogDirectory"];
                sTimer = ConfigurationManager.AppSettings["Timer"];
                sSendErrorLog = ConfigurationManager.AppSettings["SendErrorLog"];
                sErrorLogEmail = ConfigurationManager.AppSettings["ErrorLogEmail"];
            }
            catch (Exception exc)
            {
                // A malformed configuration file surfaces here as a configuration error and is
                // rethrown with this prefix.
                throw new Exception("***SetParams--> " + exc.Message + "***");
            }
        }

        private string[] ReadFilesFromInbox(string sInDirectory)
        {
            string[] aFiles = null;

            try
            {
                // A missing directory is not an error here: aFiles simply stays null.
                if (Directory.Exists(sInDirectory))
                {
                    // Only top-level .csv files are taken; subfolders are ignored, and the order
                    // of the returned names is not guaranteed.
                    aFiles = Directory.GetFiles(sInDirectory, "*.csv", SearchOption.TopDirectoryOnly);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("***ReadFilesFromInbox--> " + exc.Message + "***");
            }

            return aFiles;
        }

        private void ReadFileLinebyLine(string strFilePath, string strAPIKey)
        {
            try
            {
                string sResult = string.Empty;

                // ToList reads the whole file and closes it, which is required because the same
                // path is rewritten or deleted later in this method.
                List<String> filelinesoftxt = File.ReadLines(strFilePath).ToList();

                List<String> succeedTransfered = new List<String>();
                List<String> error = new List<String>();

                // An empty file is left in place untouched, so it is read again on every tick.
                if (filelinesoftxt.Count > 0)
                {

                    foreach (String curLine in filelinesoftxt)
                    {
                        // Split always yields at least one element, so arrLine[0] exists even for
                        // a blank line. Field 0 is the record type; for example
                        // 'Job;J100;;Assembly' gives type 'job' and fields 'J100', '' and
                        // 'Assembly'.
                        var arrLine = curLine.Split(';');

                        // define switch case for files to be imported

                        switch (arrLine[0].ToLower())
                        {
                            // Matching is case-insensitive because of ToLower, so 'Employee' and
                            // 'EMPLOYEE' both land here.
                            case "employee":
                                sResult = CreateEmployee(strAPIKey, arrLine);
                                break;
                            case "job":
                                // This passes the static sAPIKey, which holds the same value the
                                // tick handler passed in as strAPIKey.
                                sResult = CreateJob(sAPIKey, arrLine);
                                break;
                            case "operation":
                                sResult = CreateOperation(sAPIKey, arrLine);
                                break;
                            case "activity":
                                sResult = CreateActivity(sAPIKey, arrLine);
                                break;
                            default:
                                // a blank line or an unknown type fails and stays in the file
                                sResult = "ERROR*Unknown record type";
                                break;

                        }
                        // Only the exact string OK counts as success; every other result is an
                        // ERROR*message string from a create method or the default case.
                        if (sResult == "OK")
                        {
                            // list of transfered curLines to be removed from the file
                            succeedTransfered.Add(curLine);
                        }
                        else
                        {
                            // add to error list
                            String errorLog = sResult + "#" + curLine;
                            // Entries take the form ERROR*message#original line, which
                            // WriteErrorsToLog splits apart again.
                            error.Add(errorLog);
                        }
                    }

                    // Delete from file
                    if (succeedTransfered.Count > 0)
                    {
                        foreach (String curLine in succeedTransfered)
                        {
                            // List.Remove drops only the first equal line per call, so each
                            // succeeded line removes exactly one copy and an identical line that
                            // failed stays.
                            filelinesoftxt.Remove(curLine);
                        }

                        if (filelinesoftxt.Count > 0) // something left in the file then rewrite the file without the imported lines
                        {
                            // Opening by path overwrites the file, so it ends up holding only the
                            // failed lines in their original order; they are retried and logged
                            // again on the next tick. When no line succeeded, the file is not
                            // touched at all.
                            using (StreamWriter writer = new StreamWriter(strFilePath))
                            {
                                foreach (String curLine in filelinesoftxt)
                                {
                                    writer.WriteLine(curLine);
                                }
                            }
                        }
                        else // nothing left delete it
                        {
                            if (File.Exists(strFilePath))
                            {
                                File.Delete(strFilePath);
                            }
                        }
                    }

                    // write error log
                    if (error.Count > 0)
                    {
                        // Failures are logged only after the file has been rewritten or deleted,
                        // so a logging error still leaves the inbox file updated.
                        WriteErrorsToLog(sErrorLogDirectory, error);
                    }

                }//if (filelinesoftxt.Count > 0)
            }
            catch (Exception exc)
            {
                // An unreadable file, a failed rewrite or a logging failure lands here and is
                // rethrown to the tick handler, which logs it and skips the remaining files.
                throw new Exception("***ReadFileLinebyLine--> " + exc.Message + "***");
            }
        }

        #region Create

        /// <summary>
        /// Maps a split employee line to the employee call by position, field 1 first and field 39
        /// last. Missing trailing fields become empty strings, so a short line such as
        /// 'employee;C1;;E7' is still sent with everything after field 3 empty. Any exception, from
        /// parsing or from the service, is returned as ERROR* plus its message instead of being
        /// thrown.
        /// </summary>
        private string CreateEmployee(string sAPIKey, string[] strParams)
        {
            string sResult = string.Empty;

            try
            {
                string strCardNo = strParams.Length > 1 && strParams[1] != null ? strParams[1] : "";
                string strDATextField = strParams.Length > 2 && strParams[2] != null ? strParams[2] : "";
                string strEmpNo = strParams.Length > 3 && strParams[3] != null ? strParams[3] : "";
                string strSurname = strParams.Length > 4 && strParams[4] != null ? strParams[4] : "";
                string strName = strParams.Length > 5 && strParams[5] != null ? strParams[5] : "";
                string strName2 = strParams.Length > 6 && strParams[6] != null ? strParams[6] : "";
                string strDOB = strParams.Length > 7 && strParams[7] != null ? strParams[7] : "";
                string strLocAddr = strParams.Length > 8 && strParams[8] != null ? strParams[8] : "";
                string strSexCode = strParams.Length > 9 && strParams[9] != null ? strParams[9] : "";
                string strPayRateCode = strParams.Length > 10 && strParams[10] != null ? strParams[10] : "";
                string strWS_Addr = strParams.Length > 11 && strParams[11] != null ? strParams[11] : "";
                string strGroupCode = strParams.Length > 12 && strParams[12] != null ? strParams[12] : "";
                string strAnswer01 = strParams.Length > 13 && strParams[13] != null ? strParams[13] : "";
                string strAnswer02 = strParams.Length > 14 && strParams[14] != null ? strParams[14] : "";
                string strAnswer03 = strParams.Length > 15 && strParams[15] != null ? strParams[15] : "";
                string strAnswer04 = strParams.Length > 16 && strParams[16] != null ? strParams[16] : "";
                string strAnswer05 = strParams.Length > 17 && strParams[17] != null ? strParams[17] : ""; 
                string strAnswer06 = strParams.Length > 18 && strParams[18] != null ? strParams[18] : "";
                string strAnswer07 = strParams.Length > 19 && strParams[19] != null ? strParams[19] : "";
                string strAnswer08 = strParams.Length > 20 && strParams[20] != null ? strParams[20] : "";
                // Dates are null when missing or empty; otherwise Convert.ToDateTime parses with
                // the current culture, and text that does not parse throws FormatException,
                // failing the whole line.
                DateTime? dtStartDate = strParams.Length > 21 && strParams[21] != null && strParams[21] != "" ? Convert.ToDateTime(strParams[21]) : (DateTime?)null;
                DateTime? dtEndDate = strParams.Length > 22 && strParams[22] != null && strParams[22] != "" ? Convert.ToDateTime(strParams[22]) : (DateTime?)null;
                string strStandardTime = strParams.Length > 23 && strParams[23] != null ? strParams[23] : "";
                // Unlike the dates, a missing or empty flag becomes false, not null;
                // Convert.ToBoolean accepts only 'true' or 'false' in any letter case, so '1' or
                // 'yes' fails the line.
                Boolean? boolVoluntary = strParams.Length > 24 && strParams[24] != null && strParams[24] != "" ? Convert.ToBoolean(strParams[24]) : false;
                string strMonHours = strParams.Length > 25 && strParams[25] != null ? strParams[25] : "";
                string strMonText = strParams.Length > 26 && strParams[26] != null ? strParams[26] : "";
                string strTueHours = strParams.Length > 27 && strParams[27] != null ? strParams[27] : "";
                string strTueText = strParams.Length > 28 && strParams[28] != null ? strParams[28] : "";
                string strWedHours = strParams.Length > 29 && strParams[29] != null ? strParams[29] : "";
                string strWedText = strParams.Length > 30 && strParams[30] != null ? strParams[30] : "";
                string strThuHours = strParams.Length > 31 && strParams[31] != null ? strParams[31] : "";
                string strThuText = strParams.Length > 32 && strParams[32] != null ? strParams[32] : "";
                string strFriHours = strParams.Length > 33 && strParams[33] != null ? strParams[33] : "";
                string strFriText = strParams.Length > 34 && strParams[34] != null ? strParams[34] : "";
                string strSatHours = strParams.Length > 35 && strParams[35] != null ? strParams[35] : "";
                string strSatText = strParams.Length > 36 && strParams[36] != null ? strParams[36] : "";
                string strSunHours = strParams.Length > 37 && strParams[37] != null ? strParams[37] : "";
                string strSunText = strParams.Length > 38 && strParams[38] != null ? strParams[38] : "";
                Boolean? boolShowOnMobile = strParams.Length > 39 && strParams[39] != null && strParams[39] != "" ? Convert.ToBoolean(strParams[39]) : false;

                wsAPI.CreateEmployee(sAPIKey, strCardNo, strDATextField, strEmpNo, strSurname, strName, strName2, strDOB, strLocAddr, strSexCode, strPayRateCode, strWS_Addr, strGroupCode, strAnswer01, strAnswer02, strAnswer03,
                strAnswer04, strAnswer05, strAnswer06, strAnswer07, strAnswer08, dtStartDate, dtEndDate, strStandardTime, boolVoluntary,
                strMonHours, strMonText, strTueHours, strTueText, strWedHours, strWedText, strThuHours, strThuText, strFriHours, strFriText, strSatHours, strSatText, strSunHours, strSunText,
                boolShowOnMobile);

                // Success here means only that the web call returned without throwing.
                sResult = "OK";
            }
            catch (Exception exc)
            {
                sResult = "ERROR*" + exc.Message;
            }
            return sResult;
        }

        /// <summary>
        /// Same positional mapping for job lines: fields 1 to 30 feed the job call in order, with
        /// missing fields sent empty.
        /// </summary>
        private string CreateJob(string sAPIKey, string[] strParams)
        {
            string sResult = string.Empty;

            try
            {
                string strJobNo = strParams.Length > 1 && strParams[1] != null ? strParams[1] : "";
                string strDATextField = strParams.Length > 2 && strParams[2] != null ? strParams[2] : "";
                string strDescription = strParams.Length > 3 && strParams[3] != null ? strParams[3] : "";
                string strDepartmentNo = strParams.Length > 4 && strParams[4] != null ? strParams[4] : "";
                string strDepartment = strParams.Length > 5 && strParams[5] != null ? strParams[5] : "";
                string strProjectNo = strParams.Length > 6 && strParams[6] != null ? strParams[6] : "";
                string strProject = strParams.Length > 7 && strParams[7] != null ? strParams[7] : "";
                string strStartDate = strParams.Length > 8 && strParams[8] != null ? strParams[8] : "";
                // The two standard-time fields must be whole numbers: '7' gives 7, empty gives
                // null, and '7.5' throws FormatException, which turns the line into an error.
                Int32? iStdTimeHours = strParams.Length > 9 && strParams[9] != null && strParams[9] != "" ? Convert.ToInt32(strParams[9]) : (Int32?)null;
                Int32? iStdTimeMinutes = strParams.Length > 10 && strParams[10] != null && strParams[10] != "" ? Convert.ToInt32(strParams[10]) : (Int32?)null;
                string strMonHours = strParams.Length > 11 && strParams[11] != null ? strParams[11] : "";
                string strTueHours = strParams.Length > 12 && strParams[12] != null ? strParams[12] : "";
                string strWedHours = strParams.Length > 13 && strParams[13] != null ? strParams[13] : "";
                string strThuHours = strParams.Length > 14 && strParams[14] != null ? strParams[14] : "";
                string strFriHours = strParams.Length > 15 && strParams[15] != null ? strParams[15] : "";
                string strSatHours = strParams.Length > 16 && strParams[16] != null ? strParams[16] : "";
                string strSunHours = strParams.Length > 17 && strParams[17] != null ? strParams[17] : "";
                string strAnswer01 = strParams.Length > 18 && strParams[18] != null ? strParams[18] : "";
                string strAnswer02 = strParams.Length > 19 && strParams[19] != null ? strParams[19] : "";
                string strAnswer03 = strParams.Length > 20 && strParams[20] != null ? strParams[20] : "";
                string strAnswer04 = strParams.Length > 21 && strParams[21] != null ? strParams[21] : "";
                string strAnswer05 = strParams.Length > 22 && strParams[22] != null ? strParams[22] : "";
                string strAnswer06 = strParams.Length > 23 && strParams[23] != null ? strParams[23] : "";
                string strAnswer07 = strParams.Length > 24 && strParams[24] != null ? strParams[24] : "";
                string strAnswer08 = strParams.Length > 25 && strParams[25] != null ? strParams[25] : "";
                string strAnswer09 = strParams.Length > 26 && strParams[26] != null ? strParams[26] : "";
                string strAnswer10 = strParams.Length > 27 && strParams[27] != null ? strParams[27] : "";
                string strAnswer11 = strParams.Length > 28 && strParams[28] != null ? strParams[28] : "";
                string strAnswer12 = strParams.Length > 29 && strParams[29] != null ? strParams[29] : "";
                string strEmployeeGroupCode = strParams.Length > 30 && strParams[30] != null ? strParams[30] : "";

                wsAPI.CreateJob(sAPIKey, strJobNo, strDATextField, strDescription, strDepartmentNo, strDepartment, strProjectNo, strProject,
                    strStartDate, iStdTimeHours, iStdTimeMinutes, strMonHours, strTueHours, strWedHours, strThuHours, strFriHours,
                    strSatHours, strSunHours, strAnswer01, strAnswer02, strAnswer03, strAnswer04, strAnswer05, strAnswer06, strAnswer07, strAnswer08,
                    strAnswer09, strAnswer10, strAnswer11, strAnswer12, strEmployeeGroupCode);
                sResult = "OK";
            }
            catch (Exception exc)
            {
                sResult = "ERROR*" + exc.Message;
            }
            return sResult;
        }

        /// <summary>
        /// Numeric fields use Convert.ToDecimal with the current culture, so the decimal separator
        /// depends on machine settings.
        /// </summary>
        private string CreateOperation(string sAPIKey, string[] strParams)
        {
            string sResult = string.Empty;

            try
            {
                string strOperationNo = strParams.Length > 1 && strParams[1] != null ? strParams[1] : "";
                // Empty or missing numeric fields become null; any other text must parse as a
                // decimal, so '12' gives 12 and 'abc' fails the whole line.
                Decimal? dJobNum = strParams.Length > 2 && strParams[2] != null && strParams[2] != "" ? Convert.ToDecimal(strParams[2]) : (Decimal?)null;
                string strDescription = strParams.Length > 3 && strParams[3] != null ? strParams[3] : "";
                string strJobText = strParams.Length > 4 && strParams[4] != null ? strParams[4] : "";
                string strDATextField = strParams.Length > 5 && strParams[5] != null ? strParams[5] : "";
                string strJobNoTextField = strParams.Length > 6 && strParams[6] != null ? strParams[6] : "";
                Decimal? dProjectNum = strParams.Length > 7 && strParams[7] != null && strParams[7] != "" ? Convert.ToDecimal(strParams[7]) : (Decimal?)null;
                Decimal? dDepartmentNum = strParams.Length > 8 && strParams[8] != null && strParams[8] != "" ? Convert.ToDecimal(strParams[8]) : (Decimal?)null;
                Decimal? dLocationNum = strParams.Length > 9 && strParams[9] != null && strParams[9] != "" ? Convert.ToDecimal(strParams[9]) : (Decimal?)null;
                Decimal? dGroupNum = strParams.Length > 10 && strParams[10] != null && strParams[10] != "" ? Convert.ToDecimal(strParams[10]) : (Decimal?)null;
                Decimal? dEmployeeGroupNum = strParams.Length > 11 && strParams[11] != null && strParams[11] != "" ? Convert.ToDecimal(strParams[11]) : (Decimal?)null;
                // Flags follow the same rules as in CreateEmployee: missing or empty gives false,
                // anything but true or false fails the line.
                Boolean? boolUseCost = strParams.Length > 12 && strParams[12] != null && strParams[12] != "" ? Convert.ToBoolean(strParams[12]) : false;
                Boolean? boolUseWeight = strParams.Length > 13 && strParams[13] != null && strParams[13] != "" ? Convert.ToBoolean(strParams[13]) : false;
                Boolean? boolChargable = strParams.Length > 14 && strParams[14] != null && strParams[14] != "" ? Convert.ToBoolean(strParams[14]) : false;
                string strNoOfPersonnel = strParams.Length > 15 && strParams[15] != null ? strParams[15] : "";
                Decimal? dMultiple = strParams.Length > 16 && strParams[16] != null && strParams[16] != "" ? Convert.ToDecimal(strParams[16]) : (Decimal?)null;
                string strImageData = strParams.Length > 17 && strParams[17] != null ? strParams[17] : "";
                string strAnswer01 = strParams.Length > 18 && strParams[18] != null ? strParams[18] : "";

                wsAPI.CreateOperation(sAPIKey, strOperationNo, dJobNum, strDescription, strJobText, strDATextField, strJobNoTextField, dProjectNum,
                   dDepartmentNum, dLocationNum, dGroupNum, dEmployeeGroupNum, boolUseCost, boolUseWeight, boolChargable, strNoOfPersonnel, dMultiple, strImageData, strAnswer01);
                sResult = "OK";
            }
            catch (Exception exc)
            {
                sResult = "ERROR*" + exc.Message;
            }
            return sResult;
        }

        /// <summary>
        /// Activity lines carry up to nine positional fields; only field 2 is parsed as a number,
        /// and the rest, including field 9, reach the service as unparsed text.
        /// </summary>
        private string CreateActivity(string sAPIKey, string[] strParams)
        {
            string sResult = string.Empty;

            try
            {
                string strActivityNo = strParams.Length > 1 && strParams[1] != null ? strParams[1] : "";
                Decimal? dOperationNum = strParams.Length > 2 && strParams[2] != null && strParams[2] != "" ? Convert.ToDecimal(strParams[2]) : (Decimal?)null;
                string strDescription = strParams.Length > 3 && strParams[3] != null ? strParams[3] : "";
                string strOperationText = strParams.Length > 4 && strParams[4] != null ? strParams[4] : "";
                string strJobText = strParams.Length > 5 && strParams[5] != null ? strParams[5] : "";
                string strDATextField = strParams.Length > 6 && strParams[6] != null ? strParams[6] : "";
                string strJobNoTextField = strParams.Length > 7 && strParams[7] != null ? strParams[7] : "";
                string strEmployeeGroupNum = strParams.Length > 8 && strParams[8] != null ? strParams[8] : "";
                string strHourlyCost = strParams.Length > 9 && strParams[9] != null ? strParams[9] : "";

                wsAPI.CreateActivity(sAPIKey, strActivityNo, dOperationNum, strDescription, strOperationText, strJobText, strDATextField,
                    strJobNoTextField, strEmployeeGroupNum, strHourlyCost);
                sResult = "OK";
            }
            catch (Exception exc)
            {
                sResult = "ERROR*" + exc.Message;
            }
            return sResult;
        }


        #endregion

        #region ERROR

        /// <summary>
        /// Appends two lines per failure to errorlog.csv, creating the directory first if needed.
        /// The entry 'ERROR*Unknown record type#foo;1' becomes 'ERROR: foo;1' followed by 'ERROR
        /// MESSAGE: Unknown record type'.
        /// </summary>
        private void WriteErrorsToLog(String sErrLogDir, List<String> lstErr)
        {
            try
            {
                if (!Directory.Exists(sErrLogDir))
                {
                    Directory.CreateDirectory(sErrLogDir);
                }
                string sFileName = "errorlog.csv";
                // The second argument opens the file in append mode, so entries accumulate across
                // ticks.
                using (StreamWriter writer = new StreamWriter(Path.Combine(sErrLogDir, ToSafeFileName(sFileName)), true))
                {
                    foreach (String curLine in lstErr)
                    {
                        var arrLine = curLine.Split('#');
                        var arrLineErr = arrLine[0].Split('*');
                        string line1 = arrLineErr[0].ToUpper() + ": " + arrLine[1];
                        string line2 = "Error Message: ".ToUpper() + arrLineErr[1];
                        
                        writer.WriteLine(line1);
                        writer.WriteLine(line2);
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception("***WriteErrorsToLog-->" + exc.Message + "***");
            }
        }

        #endregion

        #region OUTBOX

        /// <summary>
        /// Names are matched exactly and case-sensitively after splitting on ';':
        /// 'TimeLedgerEntry;JobLedgerEntry' runs both exports in that order, while
        /// 'timeledgerentry' or a name with surrounding spaces is silently ignored.
        /// </summary>
        private void MakeOutboxFiles(String sOutDirectory, String strExportOptions)
        {
            try
            {
                string[] ExportOptions = strExportOptions.Split(';');
                foreach (string strExport in ExportOptions)
                {
                    switch (strExport)
                    {
                        case "TimeLedgerEntry":
                            MakeTimeLedgerEntryFile(sOutDirectory, sAPIKey);
                            break;

                        case "JobLedgerEntry":
                            MakeJobLedgerEntryFile(sOutDirectory, sAPIKey);
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // The export methods catch and log their own errors, so only a failure of that
                // logging reaches this catch.
                throw new Exception("***MakeOutboxFiles-->" + exc.Message + "***");
            }
        }

        /// <summary>
        /// Fetches pending time ledger entries as the first table of a DataSet, turns each row into
        /// one ';'-joined line, appends each line to TimeLedgerEntry.csv and then marks that entry
        /// transferred. Errors are logged here instead of thrown, so the next export option still
        /// runs.
        /// </summary>
        private void MakeTimeLedgerEntryFile(string sOutDir, string strAPIKey)
        {
            int intEntryNo = 0;
            try
            {
                // If the returned DataSet has no table, indexing throws and the outer catch logs
                // it.
                DataTable dtLedgerEntry = wsAPI.GetTimeLedgerEntry(strAPIKey).Tables[0];

                int iTotalColumns = dtLedgerEntry.Columns.Count;
                List<String> linestowrite = new List<String>();
                string strField = string.Empty;
                // Every field, including the last, is trimmed and followed by ';', and DBNull
                // prints as empty, so a row of 42, ' abc ' and null becomes '42;abc;;'.
                foreach (DataRow dr in dtLedgerEntry.Rows)
                {
                    string strlinestowrite = string.Empty;
                    for (int iColumn = 0; iColumn < iTotalColumns; iColumn++)
                    {
                        strField = dr[iColumn].ToString().Trim();
                        strlinestowrite = strlinestowrite + strField + ";";
                    }
                    linestowrite.Add(strlinestowrite);
                }

                if (!Directory.Exists(sOutDir))
                {
                    Directory.CreateDirectory(sOutDir);
                }

                string filePath = Path.Combine(sOutDir, "TimeLedgerEntry.csv");

                foreach (String curLine in linestowrite)
                {
                    // GEt Entry No To Mark it as Transfered
                    intEntryNo = Convert.ToInt32(curLine.Split(';')[0]);

                    try
                    {
                        // The file is opened in append mode for each line and closed before the
                        // web call, so the line is on disk before its entry is marked;
                        // FileShare.ReadWrite lets other processes keep the file open meanwhile.
                        using (FileStream aFile = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                        using (StreamWriter sw = new StreamWriter(aFile))
                        {
                            sw.WriteLine(curLine);
                            sw.Close();
                        }
                        // mark it Transfered
                        wsAPI.MarkTimeLedgerEntryTransfered(strAPIKey, intEntryNo);
                    }
                    catch (Exception exc)
                    {
                        // A failure on one line is logged with its stack trace and the loop moves
                        // on to the next line.
                        string strError = "***MakeTimeLedgerEntryFile WriteLineinFile-->" + exc.StackTrace + "-" + exc.Message + "***";
                        WriteOthersErrorsToLog(sErrorLogDirectory, strError);
                    }
                }
            }
            catch (Exception exc)
            {
                // Reached when fetching, formatting or an entry-number conversion fails; the
                // caller continues with the next export option.
                string strError = "***MakeTimeLedgerEntryFile-->" + exc.StackTrace + "-" + exc.Message + "***";
                WriteOthersErrorsToLog(sErrorLogDirectory, strError);
            }
        }

        /// <summary>
        /// Mirrors MakeTimeLedgerEntryFile step for step, using the job ledger fetch and mark calls
        /// and writing JobLedgerEntry.csv.
        /// </summary>
        private void MakeJobLedgerEntryFile(string sOutDir, string strAPIKey)
        {
            int intEntryNo = 0;
            try
            {
                DataTable dtLedgerEntry = wsAPI.GetJobLedgerEntry(strAPIKey).Tables[0];

                int iTotalColumns = dtLedgerEntry.Columns.Count;
                List<String> linestowrite = new List<String>();
                string strField = string.Empty;
                foreach (DataRow dr in dtLedgerEntry.Rows)
                {
                    string strlinestowrite = string.Empty;
                    for (int iColumn = 0; iColumn < iTotalColumns; iColumn++)
                    {
                        strField = dr[iColumn].ToString().Trim();
                        strlinestowrite = strlinestowrite + strField + ";";
                    }
                    linestowrite.Add(strlinestowrite);
                }

                if (!Directory.Exists(sOutDir))
                {
                    Directory.CreateDirectory(sOutDir);
                }

                string filePath = Path.Combine(sOutDir, "JobLedgerEntry.csv");

                foreach (String curLine in linestowrite)
                {
                    // GEt Entry No To Mark it as Transfered
                    intEntryNo = Convert.ToInt32(curLine.Split(';')[0]);

                    try
                    {
                        // As in the time ledger export, the line is appended and the file closed
                        // before the entry is marked transferred.
                        using (FileStream aFile = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                        using (StreamWriter sw = new StreamWriter(aFile))
                        {
                            sw.WriteLine(curLine);
                            sw.Close();
                        }
                        // mark it Transfered
                        wsAPI.MarkJobLedgerEntryTransfered(strAPIKey, intEntryNo);
                    }
                    catch (Exception exc)
                    {
                        string strError = "***MakeJobLedgerEntryFile WriteLineinFile--> " + exc.StackTrace + "-" + exc.Message + "***";
                        WriteOthersErrorsToLog(sErrorLogDirectory, strError);
                    }
                }
            }
            catch (Exception exc)
            {
                string strError = "***MakeJobLedgerEntryFile--> " + exc.StackTrace + "-" + exc.Message + "***";
                WriteOthersErrorsToLog(sErrorLogDirectory, strError);
            }
        }

        #endregion

        #region OTHER UTILITIES AND CONVERTORS

        /// <summary>
        /// Strips characters that Windows does not allow in file names; the fixed names passed in
        /// contain none of them, so 'errorlog.csv' comes back unchanged.
        /// </summary>
        private string ToSafeFileName(string s)
        {
            return s
              .Replace("\\", "")
              .Replace("/", "")
              .Replace("\"", "")
              .Replace("*", "")
              .Replace(":", "")
              .Replace("?", "")
              .Replace("<", "")
              .Replace(">", "")
              .Replace("|", "");
        }

        #endregion

        #region LOG

        /// <summary>
        /// Appends one line to otherserror.csv, creating the directory if needed. With no
        /// ErrorLogDirectory setting the path is null, Directory.Exists returns false and
        /// CreateDirectory throws, so nothing can be logged.
        /// </summary>
        private void WriteOthersErrorsToLog(String sErrLogDir, String strError)
        {
            try
            {
                if (!Directory.Exists(sErrLogDir))
                {
                    Directory.CreateDirectory(sErrLogDir);
                }
                string sFileName = "otherserror.csv";
                using (StreamWriter writer = new StreamWriter(Path.Combine(sErrLogDir, ToSafeFileName(sFileName)), true))
                {
                    writer.WriteLine(strError);
                }
            }
            catch (Exception exc)
            {
                // Rethrown, so when this is called from inside a catch block, the logging failure
                // replaces the error that was being logged.
                throw new Exception("***WriteOthersErrorsToLog-->" + exc.Message + "***");
            }
        }
        
        #endregion
    }
}
