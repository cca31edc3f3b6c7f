/*
 * Holds the netfile checks and record writers for a tax return, working on data reached through
 * engMgr and the user tables (userIncome, userInfo, userNetIncome, userTaxResult). GetNumberOfSFDs
 * counts the sources that carry selected-financial-data records, and GenProfNetfile writes most of
 * those same sources, in the same order, by calling each schedule processor's GenerateNetfileSFD.
 * Validation helpers add localized messages to a StringCollection instead of throwing.
 * PostProcessNetfile clears flags on BTL31 and refreshes dependent tables before generation. The
 * rest are table loaders for embedded XML resources and string and amount formatters used when
 * writing records.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using ZenleRex.TaxEngine2018.CRAXML;
using System.Reflection;
using System.Text.RegularExpressions;
namespace ZenleRex.TaxEngine2018
{
	public abstract partial class TaxFormProcessor:NetfileEfileHandlerInterface
	{
		/// <summary>
		/// Adds one for each source that reports records, however many records it holds: each T5013
		/// row accepted by T5013HasSFDRecords, then processors in T5008 slots 0-23, NR4 slots 0-5,
		/// T2017 slot 0, T776 slots below T776COUNT and T2201 slots 0-2, then qualifying TL2 and
		/// T2091 rows. A null processor means no form in that slot and adds nothing.
		/// </summary>
		private int GetNumberOfSFDs ()
		{
			int count = 0;
			TaxFormProcessor processor;
			DataTable t5013Table =  engMgr.FindTable (Constants.T5013);
			for (int i = 0; i < t5013Table.Rows.Count; i++) {
				if (T5013HasSFDRecords(i))
					count++;
			}
			for (int i=0; i < 24; i++) {
				processor = engMgr.GetProcessor(Constants.T5008, i);
				if (processor != null)
				if (processor.HasSFDRecords)
					count++;
			}
			for (int i=0; i < 6; i++) {
				processor = engMgr.GetProcessor (Constants.NR4, i);
				if (processor != null)
					if (processor.HasSFDRecords)
						count++;
			}
			
			processor = engMgr.GetProcessor (Constants.T2017, 0);
			if (processor != null)
				if (processor.HasSFDRecords)
					count++;
			
			for (int i=0; i<TaxFormT776Processor.T776COUNT; i++) {
				processor = engMgr.GetProcessor(Constants.T776,i);
				if (processor != null)
					if (processor.HasSFDRecords)
						count++;
			}
			for (int i=0; i<3; i++) {
				processor = engMgr.GetProcessor(Constants.T2201,i);
				if (processor != null)
					if (processor.HasSFDRecords)
						count++;
			}
			// Only the first three TL2 rows are examined, and the row count bound keeps a shorter
			// table from being indexed past its end; a row counts when any of L8523, L9200 or
			// L8528 is nonzero.
			for (int i=0 ; i< 3 && i <((DataTable)engMgr.DataCache.TL2).Rows.Count ; i++)
			{
				TaxDataRep.TL2Row row = 
				(TaxDataRep.TL2Row) ((DataTable)engMgr.DataCache.TL2).Rows[i];
				if ((Nzero (row.L8523) || Nzero(row.L9200)) || Nzero (row.L8528))
					count ++;
			}
			for (int i=0 ; i < ((DataTable) engMgr.DataCache.T2091).Rows.Count ; i++)
			{
				// The as cast gives null for a row that is not a T2091Row, and that row is skipped
				// rather than throwing.
				TaxDataRep.T2091Row row = 
				((DataTable) engMgr.DataCache.T2091).Rows[i] as TaxDataRep.T2091Row;
				if (row == null) 
					continue;
				// A row counts when L9954 is nonzero, L9956 is not zero, or L9955 is set and
				// exactly four characters long; for example "2016" qualifies and "16" does not.
				if (Nzero (row.L9954) || row.L9956 != 0 ||
				                          ((row.IsL9955Null () == false)
				                          && (row.L9955.Length == 4)))
					count ++;
			}
			
			return count;
		}
		/// <summary>
		/// Relies on the DateTime constructor throwing for an impossible date, so (2018, 2, 29)
		/// gives false and (2016, 2, 29) gives true.
		/// </summary>
		public bool DateIsValid (int year, int month, int day)
		{
			try
			{
				DateTime t = new DateTime (year,month,day);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
		public bool DateIsValid (string date)
		{
			// CCYYMMDD
			try
			{
				// A string shorter than eight characters, a null string or non-numeric parts all
				// throw here and are reported as false; characters after the eighth are ignored,
				// and "20180431" is false because April has 30 days.
				int year = Convert.ToInt32 (date.Substring(0,4));
				int month = Convert.ToInt32 (date.Substring(4,2));
				int day = Convert.ToInt32 (date.Substring(6,2));
				DateTime t = new DateTime (year, month, day);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Appends every problem found to errors and never throws for bad date text; both dates are
		/// CCYYMMDD strings and must not be null, since their Length is read first.
		/// </summary>
		protected void FiscalDateCheck(StringCollection errors,
		                               string from_date, string to_date,
		                               bool isLast, string CCRAForm)
		{
			bool hasError = false;
			if (from_date.Length != 8)
			{
				errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearStartError, CCRAForm));
				hasError = true;
			}
			if (to_date.Length != 8)
			{
				int i = errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.MissFiscalYearEnd, CCRAForm));
				hasError = true;
			}
			// The parsing and range checks run only when both strings have exactly eight
			// characters.
			if (hasError == false)
			{
				int fromYear = -1;
				int fromMonth = -1;
				int fromDay = -1;
				int toYear = -1;
				int toMonth = -1;
				int toDay = -1;
				// Parse failures are swallowed and parsing stops at the first bad part, so every
				// later part stays -1; for example, from_date "2018AB01" leaves all three to-date
				// parts at -1 too, and both day errors below are added.
				try
				{
					fromYear = Convert.ToInt32 (from_date.Substring(0,4));
					fromMonth = Convert.ToInt32 (from_date.Substring(4,2));
					fromDay = Convert.ToInt32 (from_date.Substring(6,2));
					toYear = Convert.ToInt32 (to_date.Substring(0,4));
					toMonth = Convert.ToInt32 (to_date.Substring(4,2));
					toDay = Convert.ToInt32 (to_date.Substring(6,2));
				}
				catch (Exception)
				{}
				bool datecontinue = true;
				DateTime fromDt = DateTime.Now;
				DateTime toDt = DateTime.Now;
				try
				{
					fromDt = new DateTime(fromYear,fromMonth, fromDay);
				}
				catch (Exception)
				{
					int i = errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearStartDayError, CCRAForm));
					datecontinue = false;
				}
				try
				{
					toDt = new DateTime(toYear, toMonth, toDay);
				}
				catch (Exception)
				{
					int i = errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearEndDayError, CCRAForm));
					datecontinue = false;
				}
				if (datecontinue)
				{
					// The end must be strictly later than the start, so a period that starts and
					// ends on the same day is reported.
					if (toDt.CompareTo (fromDt) <= 0)
					{
						int j =errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearEndStartError, CCRAForm));
					}
				}
				// These year checks also run when a date failed to build; a part still at -1 then
				// fails them and adds these messages as well. Allowed years are TAX_YEAR or the
				// year before for the start, and TAX_YEAR or the year after for the end.
				if (fromYear != TaxEngineManager.TAX_YEAR &&
				    fromYear != (TaxEngineManager.TAX_YEAR - 1))
				{
					errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FromDateYearError, CCRAForm));
				}
				if (toYear != TaxEngineManager.TAX_YEAR &&
				    toYear != (TaxEngineManager.TAX_YEAR + 1))
				{
					int i = errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearEndError, CCRAForm));
				}
				// Both a calendar-year gap and a day count are tested: 20170101 to 20180102 spans
				// 366 days and passes, while 20170101 to 20180103 spans 367 days and is reported.
				// A date that failed to build stays at the DateTime.Now value set above.
				if ((toYear - fromYear) > 1 || 
				    (toYear - fromYear) < 0 ||
				    (toDt - fromDt).TotalDays > 366)
				{
					int i = errors.Add (TaxEngineNLS.ErrorMessage1 (MSGID.FiscalYearMoreThanOneYear, CCRAForm));
				}
			}
		}
		/// <summary>
		/// These base properties return a new empty collection on each read; an override can supply
		/// real messages.
		/// </summary>
		virtual protected StringCollection NetfileErrors
		{
			get
			{
				return new StringCollection ();
			}
		}
		virtual protected StringCollection NetfileWarnings
		{
			get
			{
				return new StringCollection ();
			}
		}
		/// <summary>
		/// Reports true only when every listed income line reads as zero.
		/// </summary>
		protected bool NoIncome
		{
			get
			{
				int[] incomelines ={101, 102, 104, 113,
					114, 115, 116, 117, 119, 120, 121,
					122, 125, 126, 127, 128, 129, 130, 135,
					137, 139, 141, 
					143, 147};
				for (int i=0; i<incomelines.GetLength(0); i++)
				{
					int lineno = incomelines[i];
					try
					{
						// Columns are named "lline" plus the line number, for example "lline101";
						// a lookup that throws is ignored, so a missing column counts as zero
						// income.
						if (Nzero (GetValue ((DataTable) engMgr.DataCache.UserIncome,
						                     "lline"+Convert.ToString (lineno))))
							return false;
					}
					catch (Exception)
					{}
				}
				return true;
			}
		}
		/// <summary>
		/// Any amount on Line117_1 or SpouceUCCB gives false before anything else is checked; the
		/// netfile product then gives true, and other products give true only when there is a
		/// qualifying young dependant.
		/// </summary>
		private bool PromptForSPUCCB_Default
		{
			get
			{
				if (Nzero (userIncome.Line117_1) ||
				    Nzero (userInfo.SpouceUCCB))
					return false;
				if (TaxApplication.IsProductVersionNetfile)
					return true;
				int childrenCount = 0;
				String strFName = GetString (Constants.RegInfo, Constants.UserFName);
				String strLName = GetString (Constants.RegInfo, Constants.UserLName);
				foreach (TaxDataRep.DependantRow dependantrow in engMgr.DataCache.Dependant.Rows)
				{
					if (! dependantrow.IsdobNull() && dependantrow.dob.Length == 8)
					{
						// Only a dob of exactly eight characters is read, and its first four must
						// be digits or Convert.ToInt32 throws; a child born in TAX_YEAR - 6
						// counts, one born in TAX_YEAR - 7 does not.
						int dependantYear = Convert.ToInt32 (dependantrow.dob.Substring(0,4));
						if ((TaxEngineManager.TAX_YEAR - dependantYear) <= 6)
						{
							// A dependant whose first and last names both equal the registered
							// user's names is not counted as a child.
							if (dependantrow.fname.Equals (strFName) &&
							    dependantrow.lname.Equals (strLName))
							{								
								continue;
							}
							childrenCount++;
						}
					}
				}
				return ((childrenCount>0));
			}
		}

		virtual protected bool PromptForSPUCCB { get { return false; } }

		/// <summary>
		/// Collects the reasons the return cannot be filed; an empty collection means none were
		/// found. forQC only suppresses the deceased message in the netfile product.
		/// </summary>
		public StringCollection EligibleForNetfile(bool forQC)
		{
			StringCollection err_list = new StringCollection ();
			// An eight-character SIN that starts with either of the two prefixes gets a leading
			// zero, making nine characters; any length other than nine afterwards is reported.
			String sin = userInfo.SIN.ToString ();
			if (sin.Length == 8) {
				if (sin.StartsWith (Constants.SIN_201) ||
				    sin.StartsWith (Constants.SIN_217)) {
					sin = Constants.ZERO+sin;
				}
			}
			if (sin.Length != 9) {
				err_list.Add (TaxEngineNLS.ErrorMessage (MSGID.SIN_ZERO));
			}
			String leftCanada = GetString(Constants.RegInfo,Constants.LeftCanada);
			if (leftCanada.Length > 0)
			{
				err_list.Add (TaxEngineNLS.ErrorMessage (MSGID.LEFT_CANADA));
			}
			if (Nzero (GetMultiValue (Constants.T5013, Constants.CaisTypeA)))
			{
				err_list.Add (TaxEngineNLS.ErrorMessage (MSGID.CAIS_ERROR));
			}
			
			// At most one of the three T2202 month amounts may be nonzero; two or three set
			// together add a single error.
			int count = 0;
			if (Nzero (GetValue(Constants.T2202,Constants.MonthFull)))
				count ++;
			if (Nzero (GetValue(Constants.T2202,Constants.MonthPart)))
				count ++;
			if (Nzero (GetValue(Constants.T2202,Constants.MonthTransfer)))
				count ++;
			if (count > 1)
			{
				err_list.Add (TaxEngineNLS.ErrorMessage(MSGID.RC267_RC268_RC269));
			}
			
			if (TaxApplication.IsProductVersionNetfile)
			{
				if (engMgr.IsDeceased && ! forQC)
				{
					err_list.Add (TaxEngineNLS.ErrorMessage(MSGID.NETFILE_DEAD));
				}
				if (engMgr.IsBankrupt)
				{
					err_list.Add (TaxEngineNLS.ErrorMessage(MSGID.NETFILE_BANKRUP));
				}
			}
			else
			{
				// Outside the netfile product, deceased and bankrupt together give one combined
				// message, and bankruptcy alone still goes on to the declaration date test.
				if (engMgr.IsDeceased)
				{
					if (engMgr.IsBankrupt)
					{
						err_list.Add ( TaxEngineNLS.ErrorMessage (MSGID.EFILE_DEAD_BANKRUP));
					}
				}
				if (engMgr.IsBankrupt)
				{
					// DeclareDate is read as CCYYMMDD. Only month and day are compared, and a
					// value that is not a valid date is not compared.
					String declareDate = GetString(Constants.RegInfo, Constants.DeclareDate);
					int month = DateIsValid (declareDate) ? Convert.ToInt32 (declareDate.Substring(4,2)) : 0;
					int day = DateIsValid (declareDate) ? Convert.ToInt32 (declareDate.Substring(6,2)) : 0;
					// For example a DeclareDate of 20180101 yields month 1 and day 1 and adds the
					// January 1 error.
					if (month==1 && day==1){
						err_list.Add ( TaxEngineNLS.ErrorMessage (MSGID.EFILE_BANKRUP_JAN1));
					}
				}
			}
			return err_list;
		}

		private bool HasFilledRequiredFields ()
		{
			if ((GetString (Constants.T2202,Constants.Line16).Trim ().Length == 0)
			    && (GetString (Constants.T2202,Constants.Line17).Trim ().Length == 0)
			    && (GetString (Constants.T2202,Constants.Line18).Trim ().Length == 0)
			    )
				return false;
			return true;
		}
		virtual protected StringCollection NetfileQCErrors
		{
			get
			{
				return new StringCollection ();
			}
		}
		virtual public StringCollection NetfileQCWarnings
		{
			get
			{
				return new StringCollection ();
			}
		}
		/// <summary>
		/// Validate the tax return for netfile
		/// </summary>
		/// <returns>SringCollection containing possible errors</returns>
		public StringCollection ValidateForNetfile()
		{
			// Passes false to the overload that takes a flag.
			return ValidateForNetfile (false); 
		}
		/// <summary>
		/// Post processor for netfile specific validation.
		/// This function nullifies invalid status/amounts.
		/// Called before netfile generation
		/// </summary>
		public void PostProcessNetfile()
		{
			// All flag clearing below happens only when BTL31 L5889 is exactly zero, and BTL31 is
			// refreshed only in that case; the TaxOut refresh and the later steps run every time.
			if (GetValue (Constants.BTL31, Constants.L5889
			                     ) == 0)
			{
				if (GetValue (Constants.BTL31, Constants.L7722) == (double) 1)
				{
					if (userIncome.Line122 < 0 ||
					    (userIncome.Line141 < 0 && Netfile.L5507 > 0))
						SetValue (Constants.BTL31,
						          Constants.L7722, (double)0);
				}
				if (GetValue (Constants.BTL31, Constants.L1840) == 1
				    && userIncome.Line126 < 0 ||
				    (NzeroDol (userIncome.Line160) && ZeroDol (userIncome.Line126)))
				{
					if (NzeroDol (
						            GetValue (Constants.BTL31, Constants.L1840
						                      )))
					{
						SetValue (Constants.BTL31, Constants.L1840, (double)0);
					}
				}
				if (NzeroDol (userNetIncome.Line221 ) ||
				    NzeroDol (userNetIncome.Line232))
				{
					if (GetValue (Constants.BTL31, Constants.L1816) == 1)
					{
						SetValue (Constants.BTL31, Constants.L1816, (double)0);
					}
					if (GetValue (Constants.BTL31, Constants.L6264) == 1)
					{
						SetValue (Constants.BTL31, Constants.L6264, (double)0);
					}
				}
				if (GetValue (Constants.BTL31, Constants.L6264) == 1)
				{
					if (NzeroDol (userNetIncome.Line224))
					{
						SetValue (Constants.BTL31,
						          Constants.L6264, (double)0);
					}
				}
				if (GetValue (Constants.BTL31, Constants.L6264) == 1)
				{
					if (userNetIncome.Line224 + userNetIncome.Line232 -
					    userNetIncome.Line232_5 > 
					    (double)0)
					{
						SetValue (Constants.BTL31,
						          Constants.L6264, (double)0);
					}
				}
				if (ZeroDol (GetValue (Constants.BTL31, Constants.L5889
				                       )))
				{
					if (GetValue (Constants.BTL31, Constants.L1816) == 1)
					{
						if ((userNetIncome.Line232 - userNetIncome.Line232_5 > 
						     (double)0))
						{
							SetValue (Constants.BTL31,
							          Constants.L1816, (double)0);
						}
					}
				}
				// Refreshes BTL31 so that values computed from it pick up the flags cleared above.
				engMgr.RefreshTable (Constants.BTL31);
			}
			engMgr.RefreshTable (Constants.TaxOut);

			if (Zero (userNetIncome.Line214))
				engMgr.RefreshTable (Constants.BTCalc);
			// ProvSymbol throws in this base class, so PostProcessNetfile reaches this line only
			// on a type that overrides it.
			if (ProvSymbol.Equals (Constants.SC_PROV_QC))
			{
				if (Zero (userTaxResult.Line465))
					userTaxResult.Line466 = userTaxResult.Line484;
			}
		}

		///<summary>
		/// Load Fed NetFile Table.
		///</summary>
		protected DataTable GetFedNetFileTable ()
		{
			// Reads the embedded XML resource named assemblyName plus the netfile constant and
			// returns its NETFILEFORM table, or null if the data set has no table by that name.
			Stream streamReader = Assembly.GetExecutingAssembly()
				.GetManifestResourceStream(assemblyName+Constants.XMLNetfile);
			using (DataSet netfileDataSet = new DataSet())
			{
				netfileDataSet.ReadXml (streamReader);
				return netfileDataSet.Tables["NETFILEFORM"];
			}
		}

		virtual protected string ProvNetfile
		{
			get
			{
				// The base throws, so GetProvNetFileTable works only on a type that overrides this
				// with a resource name.
				throw new ApplicationException (Constants.STR_HibernateProvConst);
			}
		}
		///<summary>
		/// Prov Net File Table.
		///</summary>
		public DataTable GetProvNetFileTable ()
		{
			// Unlike the federal loader, a "." is put between assemblyName and the provincial
			// resource name.
			Stream streamReader = Assembly.GetExecutingAssembly()
				.GetManifestResourceStream(assemblyName+"."+ProvNetfile);
			using (DataSet netfileDataSet = new DataSet())
			{
				netfileDataSet.ReadXml (streamReader);
				return netfileDataSet.Tables["NETFILEFORM"];
			}
		}
		///<summary>
		/// NAIC data table.
		///</summary>
		public static DataTable GetNAICStable (string tabName)
		{
			// The NAICS data set is loaded once into the static sharedDataSet and reused by every later call.
			// An unknown table name returns null.
			if (sharedDataSet == null)
			{
				Stream streamReader = Assembly.GetExecutingAssembly()
					.GetManifestResourceStream(assemblyName + Constants.XMLName18);
				sharedDataSet = new DataSet();
				sharedDataSet.ReadXml (streamReader);
			}
			if (sharedDataSet != null)
				return sharedDataSet.Tables[tabName];
			else
				return null;
		}

		public virtual string ProvSymbol
		{
			get
			{
				throw new ApplicationException (Constants.STR_HibernateProvNetfileConst);
			}
		}

		/// <summary>
		/// The base writes nothing and returns 0, which GenProfNetfile stores as the new segment
		/// count; an override returns the updated count.
		/// </summary>
		virtual protected int GenerateT5013NetfileSFD (int id, StreamWriter outStream, int segCount, int nextSFDId)
		{
			return 0;
		}

		virtual protected void GenerateXMLT5013NetfileSFD(SelectedFinancialDataType selectedFinancialData, int id)
		{
		}

		virtual protected string GenerateT5013BarCode(int id)
		{
			return "";
		}

		/// <summary>
		/// Generate the selected financial data records of the schedule.
		///</summary>
		virtual public int GenerateNetfileSFD (StreamWriter outStream, int segCount, int nextSFDId)
		{
			// The base throws for schedules that do not override it; GenProfNetfile calls it only
			// on processors whose HasSFDRecords is true.
			throw new ApplicationException ("Schedule not handled");
		}

		/// <summary>
		/// Generate the selected financial data records of the schedule.
		///</summary>
		virtual public void GenerateXMLNetfileSFD (SelectedFinancialDataType selectedFinancialData, int id)
		{
			throw new ApplicationException ("Schedule not handled");
		}

		/// <summary>
		/// Generate the selected financial data records of the schedule.
		///</summary>
		virtual public int GenerateNetfileSFD (StreamWriter outStream, bool isForMRQ,int segCount,int nextSFDId)
		{
			// This overload, taking isForMRQ, is the one GenProfNetfile uses for T5008 and NR4;
			// T2017 and T776 use the overload without the flag.
			throw new ApplicationException ("Schedule not handled");
		}
		
		/// <summary>
		/// Both entry points just pass the progress object on to the XML generators.
		/// </summary>
		public string GenNetFile(NetfileProgress progress)
		{
			return GenXMLNetFile(progress);
		}
		public string GenRefile(NetfileProgress progress)
		{
			return GenXMLRefile (progress);
		}
		private bool PromptForSpouceMarriage
		{
			get
			{
				if (userInfo.MaritalStatus.Equals (Constants.MarriedMaritalStatus) ||
				    userInfo.MaritalStatus.Equals (Constants.LiveCommonLaw) ||
				    GenIfSupportField (5522))
					return true;
				return false;
			}
		}
		/// <summary>
		/// segCount and nextSFDId are passed by ref so the caller sees the totals after all sources
		/// are written; each written source raises nextSFDId by one and advances progress by one
		/// step.
		/// </summary>
		protected void GenProfNetfile(StreamWriter outStream, NetfileProgress
		                              progress,bool isForMRQ, ref int segCount, ref int nextSFDId)
		{
			TaxFormProcessor processor;
			
			DataTable t5013Table =  engMgr.FindTable (Constants.T5013);
			for (int i = 0; i < t5013Table.Rows.Count; i++) {
				if (T5013HasSFDRecords(i))
				{
					// T5013 rows are written by this processor itself, by row index, instead of by
					// a separate processor.
					segCount = GenerateT5013NetfileSFD(i ,outStream,segCount, nextSFDId);
					nextSFDId ++;
				
					progress.NewStep();
				}
			} 
			
			for (int i=0; i < 24; i++) {
				processor = engMgr.GetProcessor(Constants.T5008, i);
				if (processor != null)
					if (processor.HasSFDRecords)
				{
					segCount = processor.GenerateNetfileSFD(outStream,isForMRQ,
					                                        segCount, nextSFDId);
					nextSFDId ++;
					progress.NewStep();
				}
			}
			
			for (int i=0; i < 6; i++) {
				processor = engMgr.GetProcessor (Constants.NR4, i);
				if (processor != null)
					if (processor.HasSFDRecords) {
					segCount = processor.GenerateNetfileSFD (outStream,isForMRQ,
					                                         segCount, nextSFDId);
					nextSFDId ++;
					progress.NewStep();
				}
			}
			
			// T2017 records are left out when isForMRQ is true.
			if (! isForMRQ)
			{
				processor = engMgr.GetProcessor (Constants.T2017, 0);
				if (processor != null)
					if (processor.HasSFDRecords)
				{
					segCount = processor.GenerateNetfileSFD (outStream, segCount, nextSFDId);
					nextSFDId ++;
					progress.NewStep();
				}
			}
			for (int i=0; i<TaxFormT776Processor.T776COUNT; i++) 
			{
				processor = engMgr.GetProcessor(Constants.T776,i);
				if (processor != null)
					if (processor.HasSFDRecords)
				{
					segCount = processor.GenerateNetfileSFD (outStream, segCount, nextSFDId);
					nextSFDId ++;
					progress.NewStep();
				}
			}
		}
		/// <summary>
		/// Appends two trailer lines to an existing file and does nothing if the file does not
		/// exist; each line ends with a lone carriage return.
		/// </summary>
		public static void CloseMultiRecordStream(String fileName)
		{
			if (File.Exists (fileName) == false)
				return;
			FileStream fd = new FileStream (fileName, FileMode.Append,
			                                FileAccess.Write,FileShare.ReadWrite);
			char cr = Convert.ToChar (13);
			StreamWriter bath_file = new StreamWriter (fd, System.Text.Encoding.GetEncoding (4051));
			// Generate End line
			String ctrlNum = Convert.ToString(TaxApplication.GS_ControlNumber);
			String stCount = Convert.ToString(TaxApplication.ST_Count);
			// The control number is left-padded with '0' to nine characters for the GE line only;
			// with ST_Count 3 and control number 42 the lines are "S9993>42" and "GE000000042".
			String endString = IntFixStrSize (ctrlNum,9,'0');
			bath_file.Write ("S999"+stCount+">"+ctrlNum+cr);
			bath_file.Write ("GE"+endString+cr);
			bath_file.Flush ();
			bath_file.Close ();
			fd.Close ();
		}
		/// <summary>
		/// Truncates to size or right-pads with spaces, so ("AB", 4) gives "AB  " and ("ABCDEF", 4)
		/// gives "ABCD".
		/// </summary>
		static private string LocalFixStrSize(string val, int size)
		{
			string str = val;
			
			if (str.Length > size)
				str = str.Substring(0, size);
			else
				str = str.PadRight(size, ' ');
			
			return str;
		}
		public string FixStrSize(string val, int size)
		{
			return LocalFixStrSize(val, size);
		}
		/// <summary>
		/// Truncates first and then trims, so ("  AB  ", 3) gives "A"; a string of length 0 or 1
		/// comes back unchanged, even a single space.
		/// </summary>
		public string MaxStrSize(string val,int size)
		{
			if (val.Length > size)
				return val.Substring(0,size).Trim();
			else if (val.Length>1) 
				return val.Trim();
			else
				return val;
		}
		/// <summary>
		/// Leading dots are removed one at a time before the pattern removal; on Mac the at-sign
		/// constant is replaced by the "and" constant first.
		/// </summary>
		public string MakeValidName(string val)
		{
			if (isMac)
			{
				string tmp = val.Replace (Constants.STR_AtSign, Constants.STR_And);
				while (tmp.StartsWith ("."))
					tmp = tmp.Substring (1);
				string pattern = Constants.STR_Pattern1;
				return System.Text.RegularExpressions.Regex.Replace (tmp, pattern, string.Empty);
			}
			else
			{
				string tmp = val;
				while (tmp.StartsWith ("."))
					tmp = tmp.Substring (1);
				string pattern = Constants.STR_Pattern2;
				return System.Text.RegularExpressions.Regex.Replace (tmp, pattern, string.Empty);
			}
		}
		public string MakeValidAddress(string val)
		{
			if (isMac)
			{
				string tmp = val.Replace (Constants.STR_AtSign, Constants.STR_And);
				string pattern = Constants.STR_Pattern3;
				return System.Text.RegularExpressions.Regex.Replace (tmp, pattern, string.Empty);
			}
			else
			{
				string pattern = Constants.STR_Pattern4;
				return System.Text.RegularExpressions.Regex.Replace (val, pattern, string.Empty);
			}
		}
		/// <summary>
		/// The size cap applies after cleaning, so removed characters do not count toward maxsize.
		/// </summary>
		public string MakeValidAddress(string val, int maxsize)
		{
			string str = MakeValidAddress (val);
			if (str.Length > maxsize)
				str = str.Substring (0, maxsize);
			return str;
		}
		public string MakeQCValidName(string val)
		{
			if (isMac)
			{
				string pattern = Constants.QC_Pattern1;
				return System.Text.RegularExpressions.Regex.Replace (val, pattern, string.Empty);
			}
			else
			{
				string pattern = Constants.QC_Pattern2;
				return System.Text.RegularExpressions.Regex.Replace (val, pattern, string.Empty);
			}
		}
		/// <summary>
		/// The input is trimmed before cleaning and cut to maxlen after it.
		/// </summary>
		public string MakeValidName(string val, int maxlen)
		{
			string tmp = MakeValidName (val.Trim ());
			if (tmp.Length > maxlen)
				tmp = tmp.Substring (0, maxlen);
			return tmp;
		}
		public string MakeQCValidName(string val, int maxlen)
		{
			// The Quebec variant also removes every dot, not only leading ones.
			string tmp = MakeQCValidName (val.Trim ()).Replace (".", string.Empty);
			if (tmp.Length > maxlen)
				return tmp.Substring (0, maxlen);
			else return tmp;
		}
		/// <summary>
		/// Pads with spaces after the maxlen cap, so ("A", 3, 10) gives "A  ".
		/// </summary>
		public string MakeValidName(string val, int minlen, int maxlen)
		{
			string str = MakeValidName(val, maxlen);
			if (str.Length < minlen)
				return str.PadRight(minlen, ' ');
			else
				return str;
		}
		public string MakeQCValidName(string val, int minlen, int maxlen)
		{
			string str = MakeQCValidName(val, maxlen);
			// If the trimmed text starts with the minus constant, the first character is dropped
			// before the minimum-length padding.
			if (str.Trim ().StartsWith (Constants.STR_MINUS))
				str = str.Substring (1);
			if (str.Length < minlen)
				return str.PadRight(minlen, ' ');
			else
				return str;
		}
		/// <summary>
		/// Left-pads with cc, or keeps the leftmost size characters: ("123", 5, '0') gives "00123"
		/// and ("123456", 5, '0') gives "12345".
		/// </summary>
		static public string IntFixStrSize(string val, int size, char cc)
		{
			string str = val;
			
			if (str.Length > size)
				str = str.Substring(0, size);
			else
				str = str.PadLeft(size, cc);
			
			return str;
		}
		static public string IntFixStrRightSize (string val, int size, char cc)
		{
			string str= val;

			if (str.Length > size)
				str = str.Substring (0, size);
			else
				str = str.PadRight (size, cc);
			return str;
		}
		public string FixStrSize(string val, int size, char cc)
		{
			return IntFixStrSize (val, size, cc);
		}
		public string FixStrSizeRight(string val, int size, char cc)
		{
			return IntFixStrRightSize (val, size, cc);
		}
		/// <summary>
		/// Exact, case-sensitive linear search of NUM.
		/// </summary>
		private bool IsValidRefund(string val)
		{
			foreach (string str in NUM)
			{
				if (str.Equals (val))
					return true;
			}
			return false;
		}
		/// <summary>
		/// Writes one "&lt;FieldTypeID&gt;value" line, ended by a carriage return, for each row of
		/// dt that has a form field number and a value to write, and returns fldCount raised by the
		/// number of lines written.
		/// </summary>
		private int WriteXMLRecord (StreamWriter sw, DataTable dt, int fldCount)
		{
			double dblVal;
			string strVal;
			int intVal;
			char cr = Convert.ToChar (13);
			for (int i= 0; i< dt.Rows.Count; i++)
			{
				if (dt.Rows [i][Constants.FormFieldNumber].ToString ().Length>0)
				{
					switch (dt.Rows [i][Constants.FldType].ToString ()) 
					{
					case Constants.DOLLAR_CENTS_FIELD:
						// Rows whose FieldTableID equals MVARCORD are read with GetMultiValue; all
						// other rows use GetValue.
						if (dt.Rows [i][Constants.FieldTableID].Equals(Constants.MVARCORD))
						{
							dblVal = GetMultiValue(dt.Rows[i][Constants.FieldName].ToString(),
							                       dt.Rows[i][Constants.FormFieldNumber].ToString());		
						}
						else
						{
							dblVal = GetValue(dt.Rows[i][Constants.FieldName].ToString(),
							                  dt.Rows[i][Constants.FormFieldNumber].ToString());
						}
						// Rounding comes before the zero test, so 0.004 rounds to 0 and writes
						// nothing.
						dblVal = Math.Round (dblVal, 2);
						if (dblVal != (double)0)
						{
							if (GenIfSupportField (int.Parse (dt.Rows [i][Constants.FieldTypeID].ToString ())))
							{
								// Convert.ToString uses the current culture and plain decimal
								// form, so 12.5 is written as "12.5", unlike the FLOAT_FIELD
								// branch.
								strVal = Convert.ToString (dblVal);
								sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">"+strVal+cr);
								fldCount++;
							}
						}
						break;
					case Constants.FLOAT_FIELD:
						if (dt.Rows [i][Constants.FieldTableID].Equals(Constants.MVARCORD))
						{
							dblVal = GetMultiValue(dt.Rows[i][Constants.FieldName].ToString(),
							                       dt.Rows[i][Constants.FormFieldNumber].ToString());		
						}
						else
						{
							dblVal = GetValue(dt.Rows[i][Constants.FieldName].ToString(),
							                  dt.Rows[i][Constants.FormFieldNumber].ToString());
						}
						dblVal = Math.Round (dblVal, 2);
						if (Nzero (dblVal))
						{
							// amounts of 2 cents or less are only written
							// for the field types accepted as such
							if (dblVal <= 0.02 &&
							    ! this.IsValidRefund (dt.Rows [i][Constants.FieldTypeID].ToString ()))
								continue;
							if (! GenIfSupportField (int.Parse (dt.Rows [i][Constants.FieldTypeID].ToString ())))
								continue;
							strVal = ToDolCents (dblVal);
							sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">"+strVal+cr);
							fldCount++;
							
						}
						break;
					case Constants.INT_FIELD:
						if (dt.Rows [i][Constants.FieldTableID].Equals(Constants.MVARCORD))
						{
							// The cast truncates toward zero, so 3.9 becomes 3 and -0.5 becomes 0
							// and is skipped.
							intVal = (int) GetMultiValue(dt.Rows[i][Constants.FieldName].ToString(),
							                             dt.Rows[i][Constants.FormFieldNumber].ToString());		
						}
						else
						{
							intVal= GetInt(dt.Rows[i][Constants.FieldName].ToString(),
							               dt.Rows[i][Constants.FormFieldNumber].ToString());
						}
						if (intVal != 0)
						{
							if (GenIfSupportField (int.Parse (dt.Rows [i][Constants.FieldTypeID].ToString ())))
							{
								strVal = Convert.ToString (intVal);
								sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">"+strVal+cr);
								fldCount ++;
							}
						}
						break;
					// String fields are written whenever they are non-empty, without the
					// GenIfSupportField test.
					case Constants.STR_FIELD:
					{
						strVal = GetString(dt.Rows [i][Constants.FieldName].ToString(),
						                   dt.Rows [i][Constants.FormFieldNumber].ToString());
						if (strVal.Length > 0)
						{
							sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">"+strVal+cr);
							fldCount ++;
						}
						break;
					}   
					case Constants.CHECK_FIELD:
						if (GenIfSupportField (int.Parse (dt.Rows [i][Constants.FieldTypeID].ToString ())))
						{
							// Writes 1 when the box is checked, 0 when the uppercased text equals
							// CheckFieldFalse, and nothing otherwise.
							String ss = (GetString(dt.Rows [i][Constants.FieldName].ToString(),
							                       dt.Rows [i][Constants.FormFieldNumber].ToString ())).ToUpper ();			
							if (IsChecked (dt.Rows [i][Constants.FieldName].ToString (), 
							               dt.Rows [i][Constants.FormFieldNumber].ToString ()))
							{
								sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">1"+cr);
								fldCount++;
							}
							else if (ss.Equals (Constants.CheckFieldFalse))
							{
								sw.Write ("<"+dt.Rows [i][Constants.FieldTypeID].ToString ()+">0"+cr);
								fldCount ++;
							}
						}
						break;
					}
				}
			}
			return fldCount;
		}
		/// <summary>
		/// Formats with the invariant culture so the decimal separator is always a dot, then keeps
		/// two decimals and removes the dot.
		/// </summary>
		static protected string ToDolCents(double dblVal)
		{
			string strVal = Convert.ToString (dblVal, System.Globalization.CultureInfo.InvariantCulture);
			
			if (strVal.IndexOf(".") == -1)  // integer
				strVal = strVal + Constants.CENTS;
			else // contain dot
			{
				int dotPos = strVal.IndexOf (".");
				// Extra digits are cut, not rounded, so 12.345 becomes "12.34" and then "1234";
				// WriteXMLRecord rounds before calling here.
				if (dotPos + 3 <= strVal.Length)
				{
					// at least two digits after the dot
					strVal = strVal.Substring(0, dotPos+3);
				}
				else if (dotPos + 2 <= strVal.Length)
				{
					// one digit after the dot
					strVal = strVal.Substring(0, dotPos+2);
					strVal = strVal + Constants.ZERO; // pad 0;
				}
				else
					strVal = strVal + Constants.CENTS; // pad ".00"
			
				
				strVal = strVal.Replace (".", ""); // remove dot
			}
			
			// The HundretCEvent constant maps to ZERO; any other result starting with ZERO has all
			// its leading '0' characters trimmed.
			if (strVal.Equals(Constants.HundretCEvent))
				strVal = Constants.ZERO;
			else
				if (strVal.StartsWith (Constants.ZERO))
				strVal =  strVal.TrimStart(new char[]{'0'});
			return strVal;
		}
	}
}
