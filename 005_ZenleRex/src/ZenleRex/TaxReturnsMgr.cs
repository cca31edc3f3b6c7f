/*
 * Opens, backs up and sets up tax returns kept in SQLite files, and leaves all UI work to an
 * injected ITaxReturnsMgr: cursor, titles, errors and the return explorer. OpenFile checks and
 * opens the database, retrying with a cached or prompted password when needed. It then loads the
 * first stored return and any linked partner, activates each one and builds its provincial
 * TaxProcessor. MakeTaxProcessor picks the processor from the return's province code and refreshes
 * the engine tables in a fixed order. NewReturn rebuilds the UI and processors for a freshly
 * entered return and passes a net-worth amount between linked partners. Because the one-argument
 * MakeTaxProcessor builds for CurrentReturnId, the order of Activate calls decides which return
 * each processor belongs to.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;
using System.IO;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine2018;

namespace ZenleRex
{
    /// <summary>
    /// TaxReturnsMgr level functions
    /// </summary>
    public class TaxReturnsMgr
    {
        /// <summary>
        /// Id of the return that MakeTaxProcessor(bool) builds for; OpenFile sets it from the
        /// results of Load and Activate.
        /// </summary>
        public int CurrentReturnId = 0;
        // The province code (ResDec31) of a Quebec return, which the new-return interviews store.
        public const string QUEBEC = "QC429";
        /// <summary>
        /// Path of the opened database. BackupDB does nothing while it is null or empty, and
        /// OpenFile sets it only after a load succeeds.
        /// </summary>
        public string FileName;
        /// <summary>
        /// Processor of the most recently built return; each MakeTaxProcessor(bool) call replaces
        /// it.
        /// </summary>
        public TaxProcessor taxProcessor;

        /// <summary>
        /// Paths opened successfully. It is created on the first OpenFile, and a path already in it
        /// (exact, case-sensitive match) is refused.
        /// </summary>
        public System.Collections.Specialized.StringCollection LoadedFiles;

        /// <summary>
        /// UI callbacks given to the constructor, used for errors, cursor, titles, password prompts
        /// and explorer updates.
        /// </summary>
        ITaxReturnsMgr TaxReturnsManager ;
        public TaxReturnsMgr (ITaxReturnsMgr retMgrInt)
        {
            TaxReturnsManager = retMgrInt ;
        }

        /// <summary>
        /// Evaluated on every access, so it follows whichever engine TaxApplication currently
        /// reports.
        /// </summary>
        TaxEngineManager CurrentEngineManager { get { return TaxApplication.CurrentEngineManager; } }

        // The engine keeps what is read here in UserInfo: the SIN and names of the return, the SIN of
        // the partner of a linked return, and the province's return code (ResDec31).
        static readonly string T1 = TaxEngineManager.USER_INFO_tableName, SIN = TaxEngineManager.USER_INFO_SIN, FName = TaxEngineManager.USER_INFO_FirstName,
            LName = TaxEngineManager.USER_INFO_LastName, RetTab = TaxEngineManager.USER_INFO_ResDec31, SpouseSIN = TaxEngineManager.USER_INFO_SpouseSIN;
        /// <summary>
        /// Copies FileName to FileName + ".bak". With normalBackup, the file is first opened and
        /// closed through the SQLite driver, using the engine's password only when it is non-empty,
        /// and errors are reported. Without it, as in OpenFile's call, the open/close step is
        /// skipped and any failure is ignored.
        /// </summary>
        void BackupDB (bool normalBackup)
        {
            if ((FileName == null) || (FileName.Length == 0))
                return;
            try {
                if (normalBackup) {
                    // Open and close to convert any Legacy (V2) DB to V3
                    SQLiteDbDriver sd;
                    if ((CurrentEngineManager.Password != null) && (CurrentEngineManager.Password.Length != 0))
                        sd = new SQLiteDbDriver(FileName, CurrentEngineManager.Password);
                    else
                        sd = new SQLiteDbDriver(FileName);
                    sd.Open();
                    sd.Close();
                    sd = null;
                    System.GC.Collect();
                }
                string BackupFileName = FileName + ".bak";
                // File.Copy without overwrite throws when the target exists, so an older backup is
                // deleted first.
                if (File.Exists(BackupFileName))
                    File.Delete(BackupFileName);
                File.Copy(FileName, BackupFileName);
            } 
            catch (Exception e) {
                if (normalBackup)
                    TaxReturnsManager.ReportError("Error when backing up db: " + e.Message, "Error when backing up db: " + e.Message, TaxEngine.TaxEngineSeverity.Error);
            }
        }
        /// <summary>
        /// Create the specialized tax form processor for the return
        /// </summary>
        void MakeTaxProcessor (bool fromSaveOrDelete, bool promptImportQuebec=false)
        {
            // Builds for CurrentReturnId and stores the processor in taxProcessor, then gives the
            // engine that processor's provincial print mapping. promptImportQuebec is passed on as
            // clearInputFields.
            taxProcessor = MakeTaxProcessor (fromSaveOrDelete, CurrentReturnId, promptImportQuebec);
            CurrentEngineManager.PrintMappingTable = taxProcessor.GetProvNetFileTable();
        }

        /// <summary>
        /// Picks the provincial processor from the return's TaxForm/RetTab code. Codes starting
        /// with "ONR" are treated as Ontario. Any code containing "QUE" is first rewritten to
        /// "QUETP1", which maps to PEITaxProcessor, except a "QUE...429" code, which reaches the
        /// Quebec branch in default. On an unknown code an error is reported and tp
        /// stays null, so with clearInputFields true the ClearInputFields call throws. Loading is
        /// true while the tables are refreshed and is reset only when no exception escapes.
        /// </summary>
        public TaxProcessor MakeTaxProcessor (bool fromSaveOrDelete, int currentReturnId, bool clearInputFields)
        {
            String returnCode = CurrentEngineManager.GetData (currentReturnId, T1, RetTab).ToString();
            CurrentEngineManager.Loading = true;

            TaxProcessor tp = null;
            // Example: "QC429" contains no "QUE", so it matches the QUEBEC case directly. "ONR"
            // codes collapse to "ONTP1" before the switch.
            if (returnCode.StartsWith("ONR")) returnCode = "ONTP1";
            // A "QUE...429" code is kept for the Quebec branch in default.
            if (returnCode.Contains ("QUE") && !returnCode.EndsWith ("429")) returnCode = "QUETP1";

            if (returnCode != null) {
            switch (returnCode) {
                case "ONTP1": tp = new OntarioTaxProcessor (CurrentEngineManager, currentReturnId); break;
                case "ALTP1": tp = new AlbertaTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "BCTP1":
                case "BCTP2": tp = new BCTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "NLTP1":
                case "NLTP2": tp = new NewfoundlandTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "PETP1":
                case "QUETP1": tp = new PEITaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "NSTP1":
                case "NSTP2": tp = new NovascotiaTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "NBTP1":
                case "NBTP2": tp = new NewBrunswickTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case QUEBEC: tp = new QuebecTaxProcessor(CurrentEngineManager, currentReturnId, fromSaveOrDelete); break;
                case "MBTP1": tp = new ManitobaTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "SKTP1": tp = new SaskatchewanTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "NTTP1":
                case "NTTP2": tp = new NWTTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "YTTP2": tp = new YukonTaxProcessor(CurrentEngineManager, currentReturnId); break;
                case "NUTP2": tp = new NunavutTaxProcessor(CurrentEngineManager, currentReturnId); break;
                default:
                    if (returnCode.StartsWith ("QUE")) {
                        if (returnCode.EndsWith ("429")) {
                            tp = new QuebecTaxProcessor(CurrentEngineManager, currentReturnId, fromSaveOrDelete);
                            break;
                        }
                    }

                    TaxReturnsManager.ReportError("Ce logiciel ne prend pas en charge les déclarations provinciales de cette province.", "This software does not support this province tax return", TaxEngineSeverity.Error);
                    break;
                }
            } 
            // Clears the new processor's inputs before the tables are refreshed.
            if (clearInputFields) {
                tp.ClearInputFields();
            }

            // Refresh order is T1, then the whole return, then T183, then TaxForm, after the
            // dependants list has been rebuilt.
            TaxApplication.InitListOfdependants(CurrentEngineManager);
            // Refresh the T1 table first
            CurrentEngineManager.RefreshTable("T1");
            // Refresh return
            CurrentEngineManager.RefreshReturn();

            // Refresh the T183 table first
            CurrentEngineManager.RefreshTable("T183");
            // The provincial rows of MultGroup are refreshed only when MultGroup/T183Prov is above
            // zero.
            if (CurrentEngineManager.GetValue("MultGroup", "T183Prov") > 0) {
                CurrentEngineManager.RefreshTable("MultGroup", "T183Prov", 0, "");
            }
            CurrentEngineManager.RefreshTable("TaxForm");

            CurrentEngineManager.Loading = false; 

            return tp;
        }

        /// <summary>
        /// Open a file (all logic is here, UI level stuff is abstracted)
        /// </summary>
        public bool OpenFile(string fname)
        {
            // A missing file resets the cursor and reports a bilingual error before any state
            // changes.
            if (!File.Exists (fname)) {
                TaxReturnsManager.SetCursor(false);
                TaxReturnsManager.ReportError ("L'ouverture du fichier a échoué:\n" + fname, "Opening file has failed:\n" + fname, TaxEngineSeverity.Error);
                return false;
            }

            bool bDone = false;

            // LoadedFiles is created on first use. A path that is already loaded returns false
            // with no message.
            if (LoadedFiles == null)
                LoadedFiles = new StringCollection();
            else {
                foreach (string s in LoadedFiles) {
                    if (s.Equals(fname)) {
                        return false;
                    }
                }
                
            }
            // The forms cache is emptied before loading so forms are built for the new file.
            ZenleRexFedForms.ClearFormsCache();

            string pwd = "";
            bDone = true;
            try {
                TaxReturnsManager.SetCursor(true);
                if (fname != null) {
                    try {
                        int currentSin = CurrentEngineManager.SIN;
                        if (bDone) {
                            // Stays true only when the password-less Open throws, and every
                            // successful Open clears it. If it is still true after the catch, one
                            // more open with pwd and a FED version check is attempted below.
                            bool bTryWithCachedPassword = true;
                            SQLiteDbDriver sd = new SQLiteDbDriver(fname);
                            try {
                                sd.Open();
                                bTryWithCachedPassword = false;
                                // Verify that the Version of this file not more recent than the versio of this instance
                                if (TaxReturnsManager.Enterprise) {
                                    if (TaxReturnsManager.DBServicesEnabled) {
                                        SchemaVersion.VersionCheck(sd, ProductVersionType.FED);
                                    } else {
                                        // Check if the file is at least valid for any product
                                        try {
                                            SchemaVersion.VersionCheck(sd, ProductVersionType.FED);
                                        }
                                        catch {
                                            try {
                                                SchemaVersion.VersionCheck(sd, ProductVersionType.QC);
                                            }
                                            catch {
                                                SchemaVersion.VersionCheck(sd, ProductVersionType.EP_QC);
                                            }
                                        }
                                    }
                                } else {
                                    // Check if the file is at least valid for any product
                                    SchemaVersion.VersionCheck(sd, ProductVersionType.FED);
                                }
                            } catch (Exception ee) {
                                bool bHandled = false;
                                // .stx and .stp files that fail to open (other than for a bad password)
                                // or fail the version check are reported as the prior year's format
                                // and are not retried.
                                if (!ee.Message.Equals(MessageStrings.EMSGID_BADPASSWORD) && (fname.ToLower().EndsWith(".stx") || fname.ToLower().EndsWith(".stp"))) {
                                    sd.Close();
                                    TaxReturnsManager.SetCursor(false);
                                    TaxReturnsManager.ReportError("Ce fichier utilise la version " + (TaxEngineManager.TAX_YEAR - 1) + " du format. Zenlerex " + TaxEngineManager.TAX_YEARST + " est en mesure de lire les fichiers au format " + (TaxEngineManager.TAX_YEAR - 1) + ". Enregistrez votre fichier au format" + TaxEngineManager.TAX_YEARST + " pour accéder aux fonctionnalités ZenleRex.", "This file uses the " + (TaxEngineManager.TAX_YEAR - 1) + " format version. Zenlerex " + TaxEngineManager.TAX_YEARST + " is able to read files from the " + (TaxEngineManager.TAX_YEAR - 1) + " format. Save your file in the new format to access the ZenleRex features.", TaxEngineSeverity.Error);
                                    return false;

                                }

                                // .qt1 files are refused with their own message. The cursor is
                                // left to the outer finally here.
                                if (fname.ToLower().EndsWith("qt1")) {
                                    TaxReturnsManager.ReportError("Ce produit eFile Québec ne prend pas en charge l’ouverture de ce fichier. Il doit être ouvert à partir d’une déclaration Zenlerex Québec ou ZenleRex Entreprise Québec.", "This eFile Québec product doesn't support opening this file. It must be opened from a Zenlerex Québec or ZenleRex Entreprise Québec return.", TaxEngineSeverity.Error);
                                    return false;

                                }

                                string eeMsg = ee.Message ;
                                if (!bHandled) {
                                    // Any failure other than a bad password on the password-less
                                    // open is rethrown to the outer catch, which reports it. A
                                    // version-check failure after a successful open (flag already
                                    // false) is also rethrown.
                                    if (!bTryWithCachedPassword || !eeMsg.Equals(MessageStrings.EMSGID_BADPASSWORD))
                                        throw;
                                }

                                string Msg1 = "";
                                string Msg2 = "";
                                // Repeats while the last attempt failed with the bad-password
                                // message. A successful open leaves eeMsg empty and ends the loop,
                                // and so does a failure with any other message, after which the
                                // open is retried below with the last password.
                                while (eeMsg.Equals(MessageStrings.EMSGID_BADPASSWORD)) {
                                    eeMsg = "";
                                    if (!TaxReturnsManager.SupportsGetPassword) {
                                        if ((TaxReturnsManager.Password == "") || (TaxReturnsManager.Password == null))
                                            return false;
                                        pwd = TaxReturnsManager.Password;
                                        // Without a prompt, the cached password gets one try. On
                                        // failure false is returned, and OpeningBackupFile is set
                                        // first when a .bak exists, so the next call takes the
                                        // backup branch below.
                                        if (!TaxReturnsManager.OpeningBackupFile) {
                                            try {
                                                sd = new SQLiteDbDriver(fname, pwd);
                                                sd.Open();
                                                bTryWithCachedPassword = false;
                                                continue;
                                            }
                                            catch (Exception exx) {
                                                eeMsg = exx.Message;
                                                if (File.Exists(fname + ".bak")) {
                                                    TaxReturnsManager.OpeningBackupFile = true;
                                                    return false;
                                                }
                                                return false;
                                            }
                                        }

                                        // In backup mode, fname + ".bak" is opened with the cached
                                        // password, and that path replaces fname for the rest of
                                        // the load.
                                        if (TaxReturnsManager.OpeningBackupFile) {
                                            string saveFName = fname + ".bak";
                                            try {
                                                sd = new SQLiteDbDriver(saveFName, pwd);
                                                sd.Open();
                                                bTryWithCachedPassword = false;
                                                fname = saveFName;
                                            }
                                            catch (Exception exx) {
                                                eeMsg = exx.Message;
                                                return false;
                                            }
                                        }
                                    } else {
                                        try {
                                            int s;
                                            // The out status of GetPassword: 0 cancels, 2 switches
                                            // to the path in Msg2, and any other value retries
                                            // fname with the new password.
                                            pwd = TaxReturnsManager.GetPassword(Msg1, Msg2, out s);
                                            if (s == 0)
                                                return false;
                                            if (s == 2)
                                                fname = Msg2;
                                            sd = new SQLiteDbDriver(fname, pwd);
                                            sd.Open();
                                            bTryWithCachedPassword = false;
                                        }
                                        catch (Exception exx) {
                                            eeMsg = exx.Message;
                                            // After a failed prompt, the next prompt says the
                                            // password did not work. When a .bak exists it also
                                            // offers the backup, and Msg2 holds that path for
                                            // status 2.
                                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                                                Msg1 = "Le mot de passe entré n'a pas fonctionné pour ce fichier. Entrez un mot de passe différent pour tenter de le déverrouiller.";
                                            else
                                                Msg1 = "The password entered did not open this file. Enter a different password to unlock";
                                            string backupFName = fname + ".bak";
                                            if (File.Exists(backupFName)) {
                                                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                                                    Msg1 += " ou sélectionner la sauvegarde précédente du fichier.";
                                                else
                                                    Msg1 += " or to open the previous backup of the file.";
                                                Msg2 = backupFName;
                                            }
                                        }
                                    }
                                }
                            }

                        if (bTryWithCachedPassword) {
                            sd = new SQLiteDbDriver(fname, pwd);
                            sd.Open();
                            SchemaVersion.VersionCheck(sd, ProductVersionType.FED);
                            bTryWithCachedPassword = false;
                        }

                        // An empty user list becomes an exception, which the outer catch reports
                        // as a failed open.
                        List<UserId> users = sd.ListUsers(null);
                        if (users.Count == 0)
                            throw new Exception((TaxApplication.taxFormLanguage == TaxFormLanguage.French) ? "Ce fichier ne contient pas de déclaration valide" : "This file does not contain a valid return");

                        // First validate that this file has wasn't already loaded
                        if (TaxReturnsManager.TaxFileExplorer != null) {
                            // Only the first stored return's SIN is checked here; both SINs are
                            // checked again after linking below.
                            if (TaxReturnsManager.TaxFileExplorer.SinExists (users[0].SIN)) {
                                TaxReturnsManager.SetCursor(false);
                                CurrentEngineManager.ReportError (TaxEngineSeverity.Error, MSGID.ReturnAlreadyOpened);
                                sd.Close();
                                return false;
                            }
                        }

                        // Load First User (most likely a spouse)
                        CurrentReturnId = TaxApplication.Load(sd, users[0]);
                        TaxApplication.Activate(users[0].SIN);

                        // The password that opened the file, or "" when none was needed, is kept
                        // on the engine; BackupDB treats an empty one as no password.
                        CurrentEngineManager.Password = pwd;
                        // A first name of "~Link~" marks a linked return whose last-name field
                        // holds the partner's SIN. For example, "123456789" converts to 123456789
                        // and is matched against the stored users. A match is loaded and both
                        // engines are linked to each other. No match clears the marker, turns
                        // linking off and reports an error.
                        if (CurrentEngineManager.GetString(T1, FName).Equals("~Link~")) {
                            int spouseSin = Convert.ToInt32(CurrentEngineManager.GetData(T1, LName));
                            UserId toLoad = null;
                            foreach (UserId uid in users) {
                                if (uid.SIN == spouseSin) {
                                    toLoad = uid;
                                    break;
                                }
                            }
                            if (toLoad != null) {
                                TaxEngineManager tm = TaxApplication.EngineForId(TaxApplication.Load(sd, toLoad));
                                tm.Password = pwd;
                                tm.LinkReturns(CurrentEngineManager.SIN);
                                CurrentEngineManager.LinkReturns(toLoad.SIN);
                            } else {
                                CurrentEngineManager.SetData(T1, FName, "");
                                CurrentEngineManager.IsLinkedReturns = false;
                                TaxReturnsManager.ReportError("Numéro de NAS pour le numéro de déclaration principal est manquant.", "Main return SIN number is missing", TaxEngineSeverity.Error);
                            }
                        }
                    }

                    // spSIN stays -1 for an unlinked return, so only fSIN is checked against the
                    // explorer.
                    int fSIN = Convert.ToInt32(CurrentEngineManager.GetData(T1, SIN));
                    int spSIN = -1;
                    if (CurrentEngineManager.IsLinkedReturns) {
                        spSIN = Convert.ToInt32(CurrentEngineManager.GetData(T1, SpouseSIN));
                    }

                    // Check if the spouse is already opened (should never happen since we caught the case earlier, but if we try to save or activate it th app would crash)
                    if (TaxReturnsManager.TaxFileExplorer != null) {
                        // On a clash the engines just loaded are closed again. The database itself
                        // is closed only outside Enterprise with DB services.
                        if (TaxReturnsManager.TaxFileExplorer.SinExists(fSIN) || ((spSIN != -1) && TaxReturnsManager.TaxFileExplorer.SinExists(spSIN))) {
                            TaxReturnsManager.SetCursor(false);
                            CurrentEngineManager.ReportError(TaxEngineSeverity.Error, MSGID.ReturnAlreadyOpened);
                            TaxReturnsManager.ReturnSelected(fSIN, taxProcessor);
                            if (!TaxReturnsManager.Enterprise || !TaxReturnsManager.DBServicesEnabled)
                                CurrentEngineManager.CloseDb();
                            CurrentEngineManager.Close();
                            if (spSIN != -1)
                                TaxApplication.Engine(spSIN).Close();
                            return false;
                        }
                    }
                    }
                    catch (Exception ex) {
                        TaxReturnsManager.SetCursor(false);
                        // Errors are sorted by text. A .TXC extension (any case) gets the
                        // export-file message. Truncated-file and null-reference messages get the
                        // full text appended. Anything else shows the raw message, and the French
                        // version adds the runtime version.
                        if (fname.Substring(fname.Length - 4).ToUpper().Equals(".TXC")) {
                            TaxReturnsManager.ReportError("Le fichier ouvert est un fichier d’export. Le format du fichier d’export est servi pour le transfert s.v.p. utilisez les fichiers au format .stx pour enregistrer vos déclarations.", "The file being opened is an export file. The format of export files is designed for transfer purposes, please use .stx formats to save your returns.", TaxEngineSeverity.Error);
                        } else if (ex.Message.Contains ("Unexpected end of file has occurred")) {
                            TaxReturnsManager.ReportError ("L’ouverture du fichier a échoué:\n" + fname + Translate(ex), "Opening file has failed:\n" + fname + Translate(ex) , TaxEngineSeverity.Error);
                        } else if (ex.Message.Contains ("Object reference not set to an instance of an object") || ex.Message.Contains ("Reference to a non-shared member requires an object reference")) {
                            TaxReturnsManager.ReportError ("L’ouverture du fichier a échoué:\n" + fname + Translate2(ex), "Opening file has failed:\n" + fname + Translate2(ex) , TaxEngineSeverity.Error);
                        } else {
                            TaxReturnsManager.ReportError ("L’ouverture du fichier a échoué:\n" + fname + "\n" + ex.Message + "\nFramework version " + Environment.Version.ToString(), 
                                                           "Opening file has failed:\n" + fname + "\n" + ex.Message,  TaxEngineSeverity.Error);
                        }
                        return false;
                    }
                    finally {
                        TaxReturnsManager.SetCursor(false);
                    }

                    // Set only after the load has succeeded, so the title, history and backup use
                    // the path actually opened, which is the .bak path when the backup was chosen.
                    FileName = fname;
                    TaxReturnsManager.CreateReturnUI();

                    // A null name part becomes an empty string in the concatenation instead of
                    // throwing.
                    string rname = CurrentEngineManager.GetData(T1, FName)?.ToString() + " " + CurrentEngineManager.GetData(T1, LName)?.ToString();
                    TaxReturnsManager.SetTitle("ZenleRex " + TaxEngineManager.TAX_YEARST + "  :  " + rname + "  :  " + FileName);

                    CurrentEngineManager.AddFileToHistory(FileName);

                    // SIN of the first loaded return; it is activated again after the partner's
                    // processor is built.
                    int currentSIN = Convert.ToInt32(CurrentEngineManager.GetData(T1, SIN));
        

                    // Create new tabs and load differents xmls
                    if (CurrentEngineManager.IsLinkedReturns) {
                        // The partner is activated first, its processor is built and listed, and
                        // its SpouseSIN is set to currentSIN when different. Then the first return
                        // is activated and built, so taxProcessor ends up belonging to the first
                        // return.
                        int RetId = CurrentEngineManager.SpouseReturnId;
                        string spouseRetName = CurrentEngineManager.GetData(RetId, T1, FName)?.ToString() + " " + CurrentEngineManager.GetData(RetId, T1, LName)?.ToString();
                        int spouseSin = Convert.ToInt32(CurrentEngineManager.GetData(RetId, T1, SIN));

                        CurrentReturnId = CurrentEngineManager.Activate(spouseSin);

                        if (Convert.ToInt32(CurrentEngineManager.GetData(T1, SpouseSIN)) != currentSIN)
                            CurrentEngineManager.SetData(T1, SpouseSIN, currentSIN);
                        MakeTaxProcessor(false);

                        if (TaxReturnsManager.TaxFileExplorer != null) {
                            TaxReturnsManager.TaxFileExplorer.AddReturn(spouseRetName, spouseSin, taxProcessor);
                        }
                    }
                    CurrentReturnId = CurrentEngineManager.Activate(currentSIN);
                    MakeTaxProcessor(false);

                    TaxReturnsManager.CreateReturnUI ();
                    // For linked returns the explorer shows both names as one entry. The partner
                    // and then the first return are activated, leaving the first return active
                    // last.
                    if (CurrentEngineManager.IsLinkedReturns) {
                        currentSIN = CurrentEngineManager.SIN;
                        if (TaxReturnsManager.TaxFileExplorer != null) {
                            TaxReturnsManager.TaxFileExplorer.LinkReturn(CurrentEngineManager.ReturnName, rname, currentSIN, taxProcessor);
                        }
                        int ret1 = TaxApplication.Activate(Convert.ToInt32(CurrentEngineManager.GetData(T1, SpouseSIN)));
                        int ret2 = TaxApplication.Activate(currentSIN);
                    } else {
                        if (TaxReturnsManager.TaxFileExplorer != null) {
                            TaxReturnsManager.TaxFileExplorer.AddReturn(rname, currentSIN, taxProcessor);
                        }
                    }
                    TaxReturnsManager.ReturnLoaded(false);
                    // With false, the open/close step is skipped and copy errors are ignored.
                    BackupDB(false);
                }

                // Recorded only after a successful load, so a failed open can be retried with the
                // same path.
                int iAddResult = LoadedFiles.Add(fname);
                TaxReturnsManager.InitT183();


                return true;
            } finally {
                TaxReturnsManager.SetCursor(false);
            }
        }

        /// <summary>
        /// Appends the exception text after a newline. Any language other than English gets the
        /// French label. Translate2 below uses a leading space instead of the newline.
        /// </summary>
        internal static string Translate (Exception ex)
        {
            if (TaxApplication.taxFormLanguage != TaxFormLanguage.English)
                return "\nMessage complet " + ex.Message;
            else
                return "\nFull message is " + ex.Message;
        }
        internal static string Translate2 (Exception ex)
        {
            if (TaxApplication.taxFormLanguage != TaxFormLanguage.English)
                return " Message complet " + ex.Message;
            else
                return " Full message is " + ex.Message;

        }

        /// <summary>
        /// Create a new tax return
        /// </summary>
        public void NewReturn()
        {
            // A new return needs a first name, a last name and a non-zero SIN in T1; otherwise the
            // method returns without doing anything.
            int currentSIN = Convert.ToInt32(CurrentEngineManager.GetData(T1, SIN));
            if ((CurrentEngineManager.GetData(T1, FName)).ToString().Length == 0 || ((CurrentEngineManager.GetData(T1, LName)).ToString().Length == 0) || currentSIN == 0) {
                return;
            }

            try {
                ZenleRexFedForms.ClearFormsCache();

                TaxReturnsManager.SetCursor(true);

                TaxReturnsManager.CreateReturnUI();

                double netWorthNonMarried = 0;

                // Re-create tab pages
                if (CurrentEngineManager.IsLinkedReturns) {

                    // A linked return with no partner id (-1) is unlinked instead. Otherwise the
                    // partner is activated, its SpouseSIN is set to this return when it is 0, and
                    // its processor is built with fromSaveOrDelete true and listed.
                    int RetId = CurrentEngineManager.SpouseReturnId;
                    if (RetId != -1) {
                        string spouseRetName = CurrentEngineManager.GetData(RetId, T1, FName)?.ToString() + " " + CurrentEngineManager.GetData(RetId, T1, LName)?.ToString();
                        int spouseSin = Convert.ToInt32(CurrentEngineManager.GetData(RetId, T1, SIN));
                        int spouseReturnId = CurrentEngineManager.Activate(spouseSin);

                        // Create a dummy spouse if needed (will be a remove action)
                        if (Convert.ToInt32(CurrentEngineManager.GetData(T1, SpouseSIN)) == 0)
                            CurrentEngineManager.SetData(T1, SpouseSIN, currentSIN);

                        taxProcessor = MakeTaxProcessor(true, RetId, false);
                        TaxReturnsManager.TaxFileExplorer.AddReturn(spouseRetName, spouseSin, taxProcessor);
                        // The spouse's T91 net-worth amount is saved before switching back. It is
                        // written to the primary return, and the primary's amount to the spouse
                        // after ReturnLoaded. Credits are claimed again only if the primary's
                        // amount is the larger.
                        netWorthNonMarried = CurrentEngineManager.GetValue("T91", "T91_AMTNWNM");
                        taxProcessor.ClaimCredits(true);
                    } else
                        CurrentEngineManager.UnlinkReturns();
                }
                // The new return is activated again before its own processor is built, so
                // taxProcessor belongs to it afterwards.
                int newReturnSIN = CurrentEngineManager.Activate(currentSIN);
                if (CurrentEngineManager.IsLinkedReturns) {
                    CurrentEngineManager.SetData("T1", "T91_AMTNWNM", netWorthNonMarried);
                }
                MakeTaxProcessor(true);

                string rname = CurrentEngineManager.GetData(T1, FName)?.ToString() + " " + CurrentEngineManager.GetData(T1, LName)?.ToString();
                // Enterprise titles leave out the return's name.
                TaxReturnsManager.SetTitle(TaxReturnsManager.Enterprise?
                                     ("ZenleRex " + TaxEngineManager.TAX_YEARST + "  :  "): 
                                     ("ZenleRex " + TaxEngineManager.TAX_YEARST + "  :  " + rname));

                // The history entry is removed for this return and, when linked, for the partner's
                // engine. The explorer then shows a linked pair or a single return.
                CurrentEngineManager.RemoveFileFromHistory();
                if (CurrentEngineManager.IsLinkedReturns) {
                    CurrentEngineManager.SpouseEngineMgr.RemoveFileFromHistory();
                    TaxReturnsManager.TaxFileExplorer.LinkReturn(CurrentEngineManager.ReturnName, rname, currentSIN, taxProcessor);
                  
                } else
                    TaxReturnsManager.TaxFileExplorer.AddReturn(rname, currentSIN, taxProcessor);

                // Provincial credits are claimed here only for a return that is not married.
                if (!taxProcessor.IsMaried)
                    taxProcessor.ClaimProvincialCredits(true);
                TaxReturnsManager.ReturnLoaded(true);

                if (CurrentEngineManager.IsLinkedReturns) {
                    double newNetWorth = CurrentEngineManager.GetValue("T91", "T91_AMTNWNM");
                    CurrentEngineManager.SetData(CurrentEngineManager.SpouseReturnId, "T1", "T91_AMTNWNM", newNetWorth);
                    if (newNetWorth > netWorthNonMarried) {
                        taxProcessor.ClaimCredits(true);
                    }
                }

                // T183 is refreshed again only when either instalment amount is positive. InitT183
                // runs in every case.
                if (CurrentEngineManager.GetMultiValue("T183", "Instalment") > 0 ||
                    CurrentEngineManager.GetMultiValue("T183", "InstalmentQ2") > 0)
                    CurrentEngineManager.RefreshTable("T183");
                TaxReturnsManager.InitT183();
            } finally {
                // Resets the cursor even when building the return throws.
                TaxReturnsManager.SetCursor(false);
            }
        }

    }
}
