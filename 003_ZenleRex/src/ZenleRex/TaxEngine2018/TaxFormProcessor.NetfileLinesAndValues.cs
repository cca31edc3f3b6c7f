/*
 * Turns a tax form's data tables into electronic-filing output and reads values from those tables.
 * LoadNetfileLines walks each mapped row and, by the row's type column, writes a money,
 * hundredths, integer, text or checkbox line. Support-field relations come from an embedded XML
 * resource through InitFieldsRelations into firstShortTable, secondShortTable, thirdShortTable and
 * boolTable. ResetSupportFieldSet clears the flags, SetSupportFieldForTable raises them, and
 * GenIfSupportField then lets LoadNetfileLines drop support fields whose group flag stayed unset,
 * so the relations must exist and flags be set before lines are loaded. The value readers weight
 * amounts by a percentage column and fall back to 0 or "" when a read fails.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Data;
using System.IO;
using System.Collections;
using System.Reflection;
using ZenleRex.TaxEngine2018.CRAXML;
using GS = global::A.GS;

namespace ZenleRex.TaxEngine2018
{
	public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
	{
		public abstract string ProcessForm();

		/// <summary>
		/// Appends each schema message plus the GS.C(7106) separator to the static
		/// validationMessages and counts it, so Validate can throw them all at once.
		/// </summary>
		public static void ValidationHandler(object sender, ValidationEventArgs args)
		{
			validationMessages += args.Message + GS.C(7106);
			validationErrors++;
		}

		public static void Validate(XmlDocument xdoc)
		{
			// validationMessages and validationErrors are static and reset on each call, so messages from an earlier document are
			// dropped.
			validationMessages = "";
			validationErrors = 0;
			// If adding TED_XSD or validating throws, that exception is swallowed; only errors
			// already reported to ValidationHandler lead to the throw below.
			try
			{
				xdoc.Schemas.Add (TED_XSD);
				xdoc.Validate(new ValidationEventHandler(ValidationHandler));
			}
			catch (Exception)
			{
			}

			if (validationErrors > 0)
			{
				throw new Exception(validationMessages);
			}
		}

		/// <summary>
		/// Rows with an empty GS.C(4336) column are skipped; the GS.C(4343) column picks the
		/// format, and the field number is always read from GS.C(4403) with int.Parse, which throws
		/// on non-numeric text.
		/// </summary>
		private void LoadNetfileLines(ArrayList list, DataTable dt)
		{
			char sep = System.Convert.ToChar(13);
			double val100;
			string cell;
			int ival;

			foreach (DataRow row in dt.Rows)
			{
				if (row[GS.C(4336)].ToString().Length != 0)
				{
					switch (row[GS.C(4343)].ToString())
					{
						// Money lines: the value comes from GetMultiValue when GS.C(4362) equals
						// GS.C(4383), otherwise from GetValue, and is rounded to two decimals.
						case string fieldType when fieldType == GS.C(4352):
							if (row[GS.C(4362)].Equals(GS.C(4383)))
								val100 = GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							else
								val100 = GetValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							val100 = Math.Round(val100, 2);
							// The (int) cast truncates toward zero, so any amount strictly between
							// -1 and 1, such as 0.75 or -0.5, is skipped.
							if ((int)val100 == 0 || !GenIfSupportField(int.Parse(row[GS.C(4403)].ToString())))
								continue;
							list.Add(RTLineTR(row[GS.C(4403)].ToString(),val100,row[GS.C(4392)].ToString(),-1));
							break;
						case string fieldType when fieldType == GS.C(4355):
							if (row[GS.C(4362)].Equals(GS.C(4383)))
								val100 = GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							else
								val100 = GetValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							val100 = Math.Round(val100, 2);
							// Amounts up to 0.02, including every negative one, are written only
							// when CanBeNegative accepts the field.
							if (!Nzero(val100) || ((val100 <= 0.02) && !CanBeNegative(row[GS.C(4403)].ToString())) || !GenIfSupportField(int.Parse(row[GS.C(4403)].ToString())))
								continue;
							// The amount is passed in hundredths, e.g. a rounded 12.34 is passed
							// as 1234.
							list.Add(RTLine100(row[GS.C(4403)].ToString(), val100 * 100, row[GS.C(4392)].ToString(), -1));
							break;
						// Integer lines; a GetMultiValue result is truncated by the cast, so 3.9
						// becomes 3.
						case string fieldType when fieldType == GS.C(7111):
							if (row[GS.C(4362)].Equals(GS.C(4383)))
								ival = (int)GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							else
								ival = GetInt(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							if (ival == 0 || !GenIfSupportField(int.Parse(row[GS.C(4403)].ToString())))
								continue;
							cell = row[GS.C(4403)].ToString();
							// For fields GS.C(4096) and GS.C(4103) a one-character value gets
							// GS.C(102) in front, e.g. 5; values of two or more characters, such
							// as 12 or -5, are written as they are.
							if (cell.Equals(GS.C(4096)))
							{
								string vcode;
								vcode = System.Convert.ToString(ival);
								if (vcode.Length == 1)
									vcode = GS.C(102) + vcode;
								list.Add(RTLine(cell, vcode));
							}
							else if (cell.Equals(GS.C(4103)))
							{
								string vcode;
								vcode = System.Convert.ToString(ival);
								if (vcode.Length == 1)
									vcode = GS.C(102) + vcode;
								list.Add(RTLine(cell, vcode));
							}
							else
								list.Add(RTLineN(cell, ival));
							break;
						// Text lines skip empty values and remove every GS.C(7117) from the text;
						// unlike the other cases they are not filtered by GenIfSupportField.
						case string fieldType when fieldType == GS.C(7114):
							cell = GetString(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
							if (cell.Length == 0)
								continue; 
							list.Add(RTLine(row[GS.C(4403)].ToString(), cell.Replace(GS.C(7117), "")));
							break;
						// Writes 1 when IsChecked is true, else 2 when the upper-cased text equals
						// GS.C(7120), else nothing; IsChecked wins when both hold.
						case string fieldType when fieldType == GS.C(1798):
							if (GenIfSupportField(int.Parse(row[GS.C(4403)].ToString())))
							{
								string vcode = GetString(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString()).ToUpper();
								if (IsChecked(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString()))
									list.Add(RTLineN(row[GS.C(4403)].ToString(), 1));
								else if (vcode.Equals(GS.C(7120)))
									list.Add(RTLineN(row[GS.C(4403)].ToString(), 2));
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Writes records into consecutive slots of selectedFinancialData starting at nextSFDId and
		/// leaves nextSFDId just past the last one, so the array must have room for every record;
		/// progress, when given, steps once per record.
		/// </summary>
		protected void GenXMLProfNetfile(CRAXML.SelectedFinancialDataType[] selectedFinancialData, NetfileProgress progress, bool isForMRQ, ref int nextSFDId)
		{
			TaxFormProcessor fp;

			DataTable dt = engMgr.FindTable(GS.C(29));
			for (int k = 0; k < dt.Rows.Count; k++)
			{
				// One record per row of table GS.C(29) that T5013HasSFDRecords accepts, indexed by
				// the row number.
				if (T5013HasSFDRecords(k))
				{
					selectedFinancialData[nextSFDId] = new SelectedFinancialDataType();
					GenerateXMLT5013NetfileSFD(selectedFinancialData[nextSFDId], k);
					nextSFDId++;
					if (progress != null)
						progress.NewStep();
				}
			}

			for (int k = 0; k < 24; k++)
			{
				fp = engMgr.GetProcessor(GS.C(40), k);
				if (fp != null)
				{
					if (fp.HasSFDRecords)
					{
						selectedFinancialData[nextSFDId] = new SelectedFinancialDataType();
						fp.GenerateXMLNetfileSFD(selectedFinancialData[nextSFDId], k);
						nextSFDId++;
						if (progress != null)
							progress.NewStep();
					}
				}
			}

			for (int k = 0; k < 6; k++)
			{
				fp = engMgr.GetProcessor(GS.C(55), k);
				if (fp != null)
				{
					if (fp.HasSFDRecords)
					{
						selectedFinancialData[nextSFDId] = new SelectedFinancialDataType();
						fp.GenerateXMLNetfileSFD(selectedFinancialData[nextSFDId], k);
						nextSFDId++;
						if (progress != null)
							progress.NewStep();
					}
				}
			}

			// The single GS.C(14) processor contributes only when isForMRQ is false.
			if (!isForMRQ)
			{
				fp = engMgr.GetProcessor(GS.C(14), 0);
				if (fp != null && fp.HasSFDRecords)
				{
					selectedFinancialData[nextSFDId] = new SelectedFinancialDataType();
					fp.GenerateXMLNetfileSFD(selectedFinancialData[nextSFDId], 0);
					nextSFDId++;
					if (progress != null)
						progress.NewStep();
				}
			}

			for (int k = 0; k < TaxFormT776Processor.T776COUNT; k++)
			{
				fp = engMgr.GetProcessor(GS.C(70), k);
				if (fp != null)
				{
					if (fp.HasSFDRecords)
					{
						selectedFinancialData[nextSFDId] = new SelectedFinancialDataType();
						fp.GenerateXMLNetfileSFD(selectedFinancialData[nextSFDId], k);
						nextSFDId++;
						if (progress != null)
							progress.NewStep();
					}
				}
			}
		}

		private TaxpayerMaritalStatusCode MaritalStatusCode
		{
			get
			{
				// Any value other than the five compared strings, null included, maps to Item6.
				string i = userInfo.MaritalStatus;
				if (i == GS.C(369))
						return TaxpayerMaritalStatusCode.Item1;
				else if (i == GS.C(372))
						return TaxpayerMaritalStatusCode.Item2;
				else if (i == GS.C(375))
						return TaxpayerMaritalStatusCode.Item3;
				else if (i == GS.C(1821))
						return TaxpayerMaritalStatusCode.Item4;
				else if (i == GS.C(1829))
						return TaxpayerMaritalStatusCode.Item5;
				return TaxpayerMaritalStatusCode.Item6;
			}
		}

		/// <summary>
		/// Builds the address from rural route, PO box and street parts, each passed through
		/// MakeValidAddress.
		/// </summary>
		string AddressLines
		{
			get
			{
				string pb = "", adr = "";
				if (!userInfo.IsRRNull())
				{
					if (userInfo.RR.Length != 0)
						adr = MakeValidAddress(userInfo.RR) + GS.C(118);
				}
				if (!userInfo.IsPoBoxNull())
				{
					if (userInfo.PoBox.Length != 0)
					{
						pb = MakeValidAddress(userInfo.PoBox);
						// A PO box containing none of the three markers gets a language-dependent
						// prefix, and the rural route text moves in front of it; otherwise the
						// route stays in adr and ends up after the box.
						if ((!pb.ToUpper().Contains(GS.C(436))) &&
							(!pb.ToUpper().Contains(GS.C(443))) &&
							(!pb.ToUpper().Contains(GS.C(7125))))
						{
							if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
								pb = adr + GS.C(7130) + pb;
							else
								pb = adr + GS.C(7141) + pb;
							adr = "";
						}
					}
				}
				// Street part: apartment plus GS.C(221), street number plus GS.C(118), then street
				// name, each only when non-empty.
				string ad = "";
				if (!userInfo.IsAptNumbNull())
				{
					if (userInfo.AptNumb.Length > 0)
						ad += userInfo.AptNumb + GS.C(221);
				}
				if (!userInfo.IsStreetNumbNull())
				{
					if (userInfo.StreetNumb.Length > 0)
						ad += userInfo.StreetNumb + GS.C(118);
				}
				if (!userInfo.IsStreetNameNull())
				{
					if (userInfo.StreetName.Length > 0)
						ad += userInfo.StreetName;
				}
				if (ad.Length != 0)
					adr += MakeValidAddress(ad);
				// With a PO box the result is box, GS.C(118), then the rest; without one only adr
				// is returned.
				if (pb.Length != 0)
					return (pb + GS.C(118) + adr);
				return adr;
			}
		}

		/// <summary>
		/// Writes one SurveyType per character of v, all with the same question code, e.g. v "123"
		/// fills three slots from nextIndex and advances it by 3; elements must have that room.
		/// </summary>
		private void SetSurveyCodeOrYear(string v, SurveyType[] elements, ref int nextIndex, string code)
		{
			for (int j = 0; j < v.Length; j++)
			{
				elements[nextIndex] = new SurveyType();
				elements[nextIndex].SurveyQuestionCode = code;
				elements[nextIndex].SurveyAnswerCode = v.Substring(j,1);
				nextIndex ++;
			}
		}

		public static string CurrentVersion
		{
			get
			{
				// Both properties format fixed strings with the *_COL constants;
				// IsProductVersionNetfile decides which format and constants are used.
				if (TaxApplication.IsProductVersionNetfile)
					return string.Format(GS.C(7150), RELEASE_NUMBER_COL, BUILD_NUMBER_COL, GS.C(7177));
				return string.Format(GS.C(7192), RELEASE_NUMBER_COL, SEQUENCE_CONTROL_FIELD_COL, GS.C(7219));
			}
		}

		public static string BuildNumber
		{
			get
			{
				if (TaxApplication.IsProductVersionNetfile)
					return string.Format(GS.C(7230), RELEASE_NUMBER_COL, BUILD_NUMBER_COL, RECORD_IDENTIFICATION_COL);
				return string.Format(GS.C(7253), RELEASE_NUMBER_COL, SEQUENCE_CONTROL_FIELD_COL, FILINGS_TAB_RECIPIENT_ID_COL);
			}
		}

		protected static string assemblyName
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Name;
			}
		}

		/// <summary>
		/// tabName and colName are ignored; the call goes to the parameterless ProcessForm.
		/// </summary>
		public virtual string ProcessForm(string tabName, string colName)
		{
			return ProcessForm();
		}

		//
		// get fields relations for support support file support field
		//
		protected void InitFieldsRelations()
		{
			Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyName + GS.C(7276));
			using (DataSet ds = new DataSet())
			{

				ds.ReadXml(s);
				DataTable dt = ds.Tables[GS.C(7307)];

				// For province GS.C(5265), nine extra relations are appended with ids counting up
				// from 2000, pairing b1[j] as the field with b2[j] as its group.
				if (ProvSymbol.Equals(GS.C(5265)))
				{
					string[] b1 = { GS.C(7336), GS.C(7347), GS.C(7358), GS.C(7369), GS.C(7380), GS.C(7336), GS.C(7347), GS.C(7369), GS.C(7380) };
					string[] b2 = { GS.C(7391), GS.C(7391), GS.C(7391), GS.C(7391), GS.C(7391), GS.C(7402), GS.C(7402), GS.C(7402), GS.C(7402) };
					int i = 2000;
					for (int j = 0; j < b1.GetLength(0); j++)
					{
						DataRow row = dt.NewRow();
						row[GS.C(7413)] = i++;
						row[GS.C(4403)] = b1[j];
						row[GS.C(7418)] = b2[j];
						dt.Rows.Add(row);
					}
				}

				// All four arrays are sized after the extra rows are added, one slot per relation.
				firstShortTable = new short[dt.Rows.Count];
				secondShortTable = new short[dt.Rows.Count];
				thirdShortTable = new short[dt.Rows.Count];
				boolTable = new bool[dt.Rows.Count];

				// -1 marks a free thirdShortTable slot; a zero-filled array would treat group 0 as
				// taken.
				for (int i = 0; i < thirdShortTable.Length; i++)
				{
					thirdShortTable[i] = -1;
					boolTable[i] = false;
				}

				int dtc = 0;
				foreach (DataRow dr in dt.Rows)
				{
					int k1 = 0;
					// short.Parse throws on non-numeric or out-of-range values, which aborts the
					// whole load.
					short sfi = short.Parse(dr[GS.C(4403)].ToString());
					short pri = short.Parse(dr[GS.C(7418)].ToString());
					// thirdShortTable has one slot per row, so a free slot always exists: when row n is read, at
					// most n distinct values are stored. The scan stops at the first match or the
					// first -1.
					for (k1 = 0; k1 < thirdShortTable.Length && thirdShortTable[k1] != -1; k1++)
					{
						if (thirdShortTable[k1] == pri)
							break;
					}
					if (thirdShortTable[k1] == -1)
						thirdShortTable[k1] = pri;

					firstShortTable[dtc] = sfi;
					// secondShortTable maps each row to the slot of its 7418 value, so rows sharing that value
					// share one boolTable flag.
					secondShortTable[dtc] = (short)k1;
					dtc++;
				}
				Netfile.ForPrt = GS.C(369);
				Netfile.ForPrt2 = GS.C(372);
			}
		}

		//
		// reset support fields to 0
		protected void ResetSupportFieldSet()
		{
			if (thirdShortTable == null)
				InitFieldsRelations();
			// Only the flags are cleared; firstShortTable, secondShortTable and thirdShortTable keep the relations built once in
			// InitFieldsRelations.
			for (int i = 0; i < thirdShortTable.Length; i++)
			{
				boolTable[i] = false;
			}
		}


		//
		// set the support fields
		//
		protected void SetSupportFieldForTable(DataTable dt)
		{
			double val100;

			// Raises a group flag for each row that has a value, using the same type column and
			// value sources as LoadNetfileLines.
			foreach (DataRow row in dt.Rows)
			{
				if (row[GS.C(4336)].ToString().Length != 0)
				{
					if (row[GS.C(4343)].ToString().Equals(GS.C(4352)))
					{
						if (row[GS.C(4362)].Equals(GS.C(4383)))
							val100 = GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						else
							val100 = GetValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						val100 = Math.Round(val100, 2);
						// negative value entry also possible and support fields are based on negative values too
						if (Nzero(val100) || (int)val100 != 0)
							SetSupportFieldAvailable(int.Parse(row[GS.C(4403)].ToString()));
					}
					else if (row[GS.C(4343)].ToString().Equals(GS.C(4355)))
					{
						if (row[GS.C(4362)].Equals(GS.C(4383)))
							val100 = GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						else
							val100 = GetValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						// Here the amount is not rounded before the test, unlike in
						// LoadNetfileLines.
						if (Nzero(val100))
						{
							if ((val100 > 0.02) || CanBeNegative(row[GS.C(4403)].ToString()))
								SetSupportFieldAvailable(int.Parse(row[GS.C(4403)].ToString()));
						}
					}
					else if (row[GS.C(4343)].ToString().Equals(GS.C(7111)))
					{
						int ival;
						if (row[GS.C(4362)].Equals(GS.C(4383)))
							ival = (int)GetMultiValue(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						else
							ival = GetInt(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						if (ival != 0)
							SetSupportFieldAvailable(int.Parse(row[GS.C(4403)].ToString()));
					}
					else if (row[GS.C(4343)].ToString().Equals(GS.C(1798)))
					{
						string val = GetString(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString()).ToUpper();
						if (IsChecked(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString()) || val.Equals(GS.C(7120)))
							SetSupportFieldAvailable(int.Parse(row[GS.C(4403)].ToString()));
					}
					else if (row[GS.C(4343)].ToString().Equals(GS.C(7114)))
					{
						string val = GetString(row[GS.C(4392)].ToString(), row[GS.C(4336)].ToString());
						if (val.Length != 0)
							SetSupportFieldAvailable(int.Parse(row[GS.C(4403)].ToString()));
					}
				}
			}
		}

		/// <summary>
		/// True when the first two characters are letters and the rest are digits, e.g. "AB123"
		/// passes and "A1234" fails; exactly two letters pass, and a shorter string throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static bool ValidPartNumber(string pin)
		{
			char[] pinchars = pin.ToCharArray();
			if (!char.IsLetter (pinchars[0]) || !char.IsLetter (pinchars[1]))
				return false;
			for (int i = 2; i < pinchars.Length; i++)
			{
				if (!char.IsDigit(pinchars[i]))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false only when the field is among the thirdShortTable values and its boolTable flag is unset. Fields
		/// that are not support fields always pass.
		/// </summary>
		protected bool GenIfSupportField(int field)
		{
			// The scan stops at the first free slot, because InitFieldsRelations fills
			// thirdShortTable from the front; thirdShortTable must already be built or this
			// throws.
			for (int k = 0; k < thirdShortTable.Length && thirdShortTable[k] != -1; k++)
			{
				if (thirdShortTable[k] == field)
				{
					if (boolTable[k])
					{
						break;
					}
					else
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Every relation whose first value equals fld sets its group's flag, so one field can
		/// enable several groups.
		/// </summary>
		private void SetSupportFieldAvailable(int fld)
		{
			for (int i = 0; i < firstShortTable.Length; i++)
			{
				if (firstShortTable[i] == fld)
					boolTable[secondShortTable[i]] = true;
			}
		}

		/// <summary>
		/// Returns the 1-based position of the dependant among rows that have both names, compared
		/// case-sensitively; rows missing a name are not counted, and 0 means no match.
		/// </summary>
		protected int FindT778Index(string fname, string lname)
		{
			int i = 1;
			foreach (DataRow dr in engMgr.DataCache.Dependant.Rows)
			{
				if (dr is TaxDataRep.DependantRow)
				{
					TaxDataRep.DependantRow row = (TaxDataRep.DependantRow) dr;
					if (!row.IslnameNull() && !row.IsfnameNull())
					{
						if (fname.Equals(row.fname))
						{
							if (lname.Equals(row.lname))
								return i;
						}
						i++;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Age is TAX_YEAR minus the first four characters of DateOfBirth, ignoring month and day;
		/// a later birth year gives 0, and a short or non-numeric date is caught and gives 0.
		/// </summary>
		public int UserAge()
		{
			try
			{
				string bdate = userInfo.DateOfBirth;
				int age = TaxEngineManager.TAX_YEAR - System.Convert.ToInt32(bdate.Substring(0,4));
				if (age < 0)
					return 0;
				return age;
			}
			catch (Exception)
			{
			}
			return 0;
		}

		public int SpouseAge()
		{
			try
			{
				// Only an eight-character SpouseDOB is used; anything else gives 0.
				if (!userInfo.IsSpouseDOBNull() && userInfo.SpouseDOB.Length == 8)
				{
					int age = TaxEngineManager.TAX_YEAR - System.Convert.ToInt32(userInfo.SpouseDOB.Substring(0, 4));
					if (age < 0)
						return 0;
					return age;
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Sums each dependant's Adp, each capped at AdoptionExpFedMax, e.g. two dependants over
		/// the cap add twice the cap.
		/// </summary>
		protected double GetAdoptionExpenses()
		{
			double tot = 0;
			foreach (DataRow dr in engMgr.DataCache.Dependant.Rows)
			{
				TaxDataRep.DependantRow row = dr as TaxDataRep.DependantRow;
				if (!row.IsAdpNull())
				{
					if (row.Adp > TaxGlobalContants.AdoptionExpFedMax)
						tot = tot + TaxGlobalContants.AdoptionExpFedMax;
					else
						tot += row.Adp;
				}
			}
			return tot;
		}

		protected double GetT3Value(string colName)
		{
			double tot = 0;
			double perc;

			DataTable dt = engMgr.DataCache.UserT3;

			if (dt == null)
				return 0;
			// Each row is weighted by GS.C(5579) divided by 100: 50 gives half, a negative value
			// gives 0, and 0 or over 100 counts the full amount; a row that fails to read is
			// skipped alone.
			foreach (DataRow myRow in dt.Rows)
			{
				try
				{
					perc = 1;
					if (!myRow.IsNull(GS.C(5579)))
						perc = (double) myRow[GS.C(5579)] / 100;
					if (perc < 0)
						perc = 0;
					else if (DblPercEqual(perc,0) || perc > 1)
						perc = 1;
					if (!myRow.IsNull(colName))
						tot += ((double) myRow[colName]) * perc;
				}
				catch (Exception)
				{
					
				}
			}
			return tot;
		}

		protected double GetT3Value(string colName, int rw)
		{
			double tot = 0;
			double perc= 1;

			// -1 means row 0; a row past the end gives 0.
			int row = rw == -1 ? 0 : rw;

			DataTable dt = engMgr.DataCache.UserT3;

			if (dt == null || dt.Rows.Count <= row)
				return 0;
			try
			{
				DataRow myRow = dt.Rows[row];
				perc = 1;
				if (!myRow.IsNull(GS.C(5579)))
					perc = (double) myRow[GS.C(5579)] / 100;
				if (perc < 0)
					perc = 0;
				else if (DblPercEqual(perc,0) || perc > 1)
					perc = 1;
				if (!myRow.IsNull(colName))
					tot += ((double) myRow[colName]) * perc;
			}
			catch (Exception)
			{
				
			}
			return tot;
		}

		protected double GetValueForCountry(DataTable dt, string colName, string colNameT, string isT, int id)
		{
			double tot = 0, val;
			double perc;
			if (dt == null)
				return 0;
			try
			{
				string prov = "";
				// Ids 0 to 2 choose the code matched against GS.C(5551); any other id leaves prov
				// empty, so only rows holding an empty string match.
				switch (id)
				{
					case 0:
						prov = GS.C(7433);
						break;
					case 1:
						prov = GS.C(7440);
						break;
					case 2:
						prov = GS.C(7447);
						break;
				}
				foreach (DataRow myRow in dt.Rows)
				{
					if (!myRow.IsNull(GS.C(5551)))
					{
						if (((string)myRow[GS.C(5551)]).Equals(prov))
						{
							perc = 1;
							// Tables GS.C(5562) and GS.C(29) are never weighted by the percentage.
							if (!dt.TableName.Equals(GS.C(5562)) && !dt.TableName.Equals(GS.C(29)))
							{
								if (!myRow.IsNull(GS.C(5579)))
									perc = (double) myRow[GS.C(5579)] / 100;
								if (perc < 0)
									perc = 0;
								else if (DblPercEqual(perc,0) || perc > 1)
									perc = 1;
							}
							if (!myRow.IsNull(colName))
							{
								// With empty isT the weighted colName value is added when it is at
								// least 1 and colNameT is not null; otherwise the weighted
								// colNameT value is added when the colName value is at least 1,
								// e.g. a colName of 0.5 leaves the row out.
								if (isT.Length == 0)
								{
									if (!myRow.IsNull(colNameT))
									{
										val = ((double) myRow[colName]) * perc;
										double val2 = ((double)myRow[colNameT]);
										if (val >= 1)
											tot += val;
									}
								}
								else
								{
									val = ((double) myRow[colName]) * perc;
									double val2 = myRow.IsNull(colNameT) ? 0 : ((double)myRow[colNameT])  * perc;
									if (val >= 1)
										tot += val2;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				
			}
			return tot;
		}

		/// <summary>
		/// Returns false as soon as a second row qualifies, meaning a nonzero colNameT and a
		/// colName of at least 1; hasValues reports whether any row did, and a null table returns
		/// true with hasValues false.
		/// </summary>
		protected bool GetValueIfSingleCol(DataTable dt, string colName, string colNameT, out bool hasValues)
		{
			double val;
			double perc = 1.0;
			bool single = true;

			hasValues = false;

			if (dt == null)
				return true;
			try
			{
				foreach (DataRow myRow in dt.Rows)
				{
					perc = 1;
					if (!dt.TableName.Equals(GS.C(5562)) && !dt.TableName.Equals(GS.C(29)))
					{
						if (!myRow.IsNull(GS.C(5579)))
							perc = (double) myRow[GS.C(5579)] / 100;
						if (perc < 0)
							perc = 0;
						else if (DblPercEqual(perc,0) || perc > 1)
							perc = 1;
					}
					if (!myRow.IsNull(colName) && !myRow.IsNull(colNameT))
					{
						val = ((double) myRow[colNameT]) * perc; 
						double val2 = ((double)myRow[colName]) * perc;
						if (!DblEqual(val,0) && val2 >= 1)
						{
							hasValues = true;
							if (!single)
								return false;
							single = false;
						}
					}
				}
			}
			catch (Exception)
			{
				
			}
			return true;
		}

		protected double GetT5Value(string colName)
		{
			return engMgr.GetT5Value(colName);
		}

		protected double GetT5Value(string colName, int rw)
		{
			double tot = 0;

			double perc = 1;

			int row = rw == -1 ? 0 : rw;

			DataTable dt = engMgr.DataCache.T5;

			if (dt == null || dt.Rows.Count <= row)
				return 0;
			try
			{
				DataRow myRow = dt.Rows[row];
				perc = 1;
				if (!myRow.IsNull(GS.C(5579)))
					perc = (double) myRow[GS.C(5579)] / 100;
				if (perc < 0)
					perc = 0;
				else if (DblPercEqual(perc,0) || perc > 1)
					perc = 1;
				if (!myRow.IsNull(colName))
					tot += ((double) myRow[colName]) * perc;
			}
			catch (Exception)
			{
				
			}
			return tot;
		}

		protected double GetValue(DataTable dt, string columnName)
		{
			if (dt == null)
				return 0;
			try
			{
				// Reads only the first row; a missing row, a null cell or a non-double value gives
				// 0.
				return (double)dt.Rows[0][columnName];
			}
			catch (Exception)
			{
				return 0;
			}
		}

		protected double GetValue(string tableName, string columnName)
		{
			try
			{
				DataTable dt = engMgr.FindTable(tableName);
				if (dt == null)
					return 0;
				if (dt.Rows[rowId].IsNull(columnName))
					return 0;
				return (double)dt.Rows[rowId][columnName];
			}
			catch (Exception)
			{
				try
				{
					return (double) System.Convert.ToDouble(engMgr.FindTable(tableName).Rows[rowId][columnName]);
				}
				catch (Exception)
				{
					return 0;
				}
			}
		}

		protected string GetString(string tableName, string columnName)
		{
			// Reads row 0, unlike GetValue(tableName, columnName), which reads rowId.
			return GetString(tableName, columnName, 0);
		}

		protected string GetString(string tableName, string columnName, int row)
		{
			try
			{
				DataTable dt = engMgr.FindTable(tableName);
				return GetString(dt, columnName, row);
			}
			catch (Exception)
			{
				return "";
			}
		}

		protected string GetString(DataTable dt, string columnName, int row)
		{
			try
			{
				// -1 maps to row 0; a missing row, table or column gives "", and a null cell gives
				// "" too, since DBNull.ToString returns an empty string.
				int rw = (row == -1? 0 : row);
				
				if (dt.Rows.Count <= rw)
					return "";
				return dt.Rows[rw][columnName].ToString();
			}
			catch (Exception)
			{
				return "";
			}
		}

		protected string GetString(DataRow row, string columnName)
		{
			try
			{
				return row[columnName].ToString();
			}
			catch (Exception)
			{
				return "";
			}
		}

		protected double GetValue(string tableName, string columnName, int row)
		{
			return GetValue(engMgr.FindTable(tableName), columnName, row);
		}
	}
}
