/*
 * Builds Quebec netfile output from tax data. Dependant rows become minor and adult child entries
 * for the TP1D declaration, and income slip values are written into a slips element of an
 * XmlDocument. Minor entries come from TP_A_A. Adult entries come from the general Dependant
 * table, but only for people who also appear as adults in TP_A_B, and AdultDependantCount applies
 * the same filters so a caller can size the array that BuildEnfantMajeurList fills.
 * FinishFinancialInfo first filters interest slips and refreshes revenus3.RL1V, then reads each
 * slip definition row, skips empty values and groups the rest by slip and case.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor  
	{ 

		/// <summary>
		/// Fills children from index 0 with one entry per TP_A_A row that has a first and last
		/// name, a usable birth year, an age of at most 18, a nonzero Line21 and a match in
		/// DependantPresent. The array must already have room for every qualifying row, because
		/// index is never checked against its length, and slots after the last filled one are left
		/// as they were.
		/// </summary>
		private void BuildEnfantMineurList(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] children) 
		{
			int index = 0;
			IEnumerator rows = JB.TP_A_A.Rows.GetEnumerator();
			try
			  {
				while (rows.MoveNext())
				  {
					TaxQCDataRep.TP_A_ARow child = ((TaxQCDataRep.TP_A_ARow)(DataRow)rows.Current);
					// -1 marks an unknown age. It stays -1 when Dob is null, is not 8 characters
					// long or has a non-numeric first four characters, and such rows are skipped
					// below.
					int age = -1;
					if (child.IsDobNull() == false)
					  {
						switch (child.Dob.Length)
						  {
							case 8:  
								int birthYear = 0;
								if (int.TryParse(child.Dob.Substring(0, 4), out birthYear))
								  {
									// Age uses the birth year alone and ignores month and day, so
									// a Dob of "20050312" gives TAX_YEAR - 2005.
									age = TaxEngineManager.TAX_YEAR - birthYear;
								  }
								
								break;
						  }
					  }
					if (!child.IsFnameNull() && string.IsNullOrEmpty(child.Fname) == false)
					  {
						if (!child.IsLnameNull() && string.IsNullOrEmpty(child.Lname) == false)
						  {
							if (age != -1 && age <= 18)
							  {
								// A child whose Line21 amount is zero gets no entry at all, even
								// when the other lines are nonzero.
								if (Zero(child.Line21))
								  {
									continue;
								  }
								if (!DependantPresent(child.Fname, child.Lname))
								  {
									continue;
								  }
								ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur mineurS = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur();
								mineurS.A02 = MakeQCValidName(child.Lname);
								mineurS.A03 = MakeQCValidName(child.Fname);
								// A zero Csin is treated as having no SIN, so A04 is left unset.
								if (child.Csin != 0)
								  {
									mineurS.A04 = Convert.ToString(child.Csin);
								  }
								
								if (child.Dob.Length == 8)
								  {
									mineurS.A05 = ToQCDate(child.Dob);
								  }
								
								mineurS.A06 = RelationCode(child.Rel);
								// line7 goes to AddNode unconditionally. The lines below are added
								// only when nonzero, and their A..Specified flags then mark those
								// optional values as present.
								mineurS = AddNode((object)mineurS, "line7", child.Line7) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
								if (Nzero(child.Line10))
								  {
									mineurS = AddNode((object)mineurS, "A10", child.Line10) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A10Specified = true;
								  }
								
								if (Nzero(child.Line12))
								  {
									mineurS = AddNode((object)mineurS, "A12", child.Line12) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A12Specified = true;
								  }
								
								if (Nzero(child.Line14))
								  {
									mineurS = AddNode((object)mineurS, "A14", child.Line14) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A14Specified = true;
								  }
								
								if (Nzero(child.Line16))
								  {
									mineurS = AddNode((object)mineurS, "A16", child.Line16) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A16Specified = true;
								  }
								
								if (Nzero(child.Line18))
								  {
									mineurS = AddNode((object)mineurS, "A18", child.Line18) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A18Specified = true;
								  }
								
								if (Nzero(child.Line21))
								  {
									mineurS = AddNode((object)mineurS, "A21", child.Line21) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
									mineurS.A21Specified = true;
								  }
								
								children[index++] = mineurS;
								
							  }
						  }
					  }
				  }
			  }
			finally
			  {
				if (rows is IDisposable disposable)
				  {
				disposable.Dispose();
				  }
			  }
		}

		/// <summary>
		/// Reports whether TP_A_B has a row aged 18 or over whose first and last names exactly
		/// equal the given ones. Age uses the same birth-year rule as the minor list, names are
		/// compared case-sensitively without trimming, and a row with a missing name or unknown age
		/// never matches.
		/// </summary>
		private bool IsAdultInTP_A_B(string firstName, string lastName) 
		{
			IEnumerator rows = JB.TP_A_B.Rows.GetEnumerator();
			try
			  {
				while (rows.MoveNext())
				  {
					TaxQCDataRep.TP_A_BRow child = ((TaxQCDataRep.TP_A_BRow)(DataRow)rows.Current);
					int age = -1;
					if (child.IsDobNull() == false)
					  {
						switch (child.Dob.Length)
						  {
							case 8:  
								int birthYear = 0;
								if (int.TryParse(child.Dob.Substring(0, 4), out birthYear))
								  {
									age = TaxEngineManager.TAX_YEAR - birthYear;
								  }
								
								break;
						  }
					  }
					if (!child.IsFnameNull() && string.IsNullOrEmpty(child.Fname) == false)
					  {
						if (!child.IsLnameNull() && string.IsNullOrEmpty(child.Lname) == false)
						  {
							if (age != -1 && age >= 18)
							  {
								// firstName and lastName must be non-null, because Equals is
								// called on them.
								if (firstName.Equals(child.Fname))
								  {
									if (lastName.Equals(child.Lname))
									  {
										return true;
									  }
									
								  }
							  }
						  }
					  }
				  }
			  }
			finally
			  {
				if (rows is IDisposable disposable)
				  {
				disposable.Dispose();
				  }
			  }
			// Reached when no row matched, including when TP_A_B has no rows.
			return false;
		}

		/// <summary>
		/// Counts adult dependants with nonzero TuiTr_p that also appear in TP_A_B; it applies the
		/// same filters as BuildEnfantMajeurList, so it can size BuildEnfantMajeurList's array.
		/// </summary>
		private int AdultDependantCount 
		{ 
			get { 
				int count = 0;
				IEnumerator rows = engMgr.DataCache.Dependant.Rows.GetEnumerator();
				try
				  {
					while (rows.MoveNext())
					  {
						TaxDataRep.DependantRow dependant = ((TaxDataRep.DependantRow)(DataRow)rows.Current);
						if (dependant.IsdobNull() == false)
						  {
							if (dependant.dob.Length == 8)
							  {
								int birthYear;
								// A non-numeric year skips the dependant, the same way the builder
								// does, so the count and the number of filled entries agree.
								if (!int.TryParse(dependant.dob.Substring(0, 4), out birthYear))
									continue;
								if (dependant.IsdobNull() == false)
								  {
									switch (dependant.dob.Length)
									  {
										case 8:  
											// Dependants aged 18 or over by birth year are counted
											// only when their tuition amount is present and
											// nonzero and TP_A_B confirms them as adults.
											if (TaxEngineManager.TAX_YEAR - birthYear >= 18)
											  {
												if (dependant.IsTuiTr_pNull() == false)
												  {
													if (Nzero(dependant.TuiTr_p))
													  {
														if (IsAdultInTP_A_B(dependant.fname, dependant.lname))
														  {
															count++;
														  }
														
													  }
													
												  }
												
											  }
											
											break;
									  }
								  }
							  }
						  }
					  }
				  }
				finally
				  {
					if (rows is IDisposable disposable)
					  {
					disposable.Dispose();
					  }
				  }
				return count;
			} 
			
		}

		/// <summary>
		/// Fills children from index 0 with adult entries for Dependant rows that have an
		/// 8-character dob, an age of 18 or over, a nonzero TuiTr_p and an adult match in TP_A_B.
		/// Sizing the array with AdultDependantCount gives exactly one slot per entry, so a filter
		/// changed here but not there leaves null slots or indexes past the end.
		/// </summary>
		private void BuildEnfantMajeurList(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] children) 
		{
			int index = 0;
			IEnumerator rows = engMgr.DataCache.Dependant.Rows.GetEnumerator();
			try
			  {
				while (rows.MoveNext())
				  {
					TaxDataRep.DependantRow dependant = ((TaxDataRep.DependantRow)(DataRow)rows.Current);
					if (dependant.IsdobNull() == false)
					  {
						
						switch (dependant.dob.Length)
						  {
							case 8:  
								// A non-numeric year skips the dependant, as for minors.
								int birthYear;
								if (!int.TryParse(dependant.dob.Substring(0, 4), out birthYear))
									continue;
								if (TaxEngineManager.TAX_YEAR - birthYear >= 18)
								  {
									if (dependant.IsTuiTr_pNull() == false && Nzero(dependant.TuiTr_p))
									  {
										if (IsAdultInTP_A_B(dependant.fname, dependant.lname))
										  {
											ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur majeurS = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur();
											majeurS.A23 = MakeQCValidName(dependant.lname);
											majeurS.A24 = MakeQCValidName(dependant.fname);
											// A25 is filled only when the SIN is exactly nine
											// characters; any other length leaves it unset.
											if (dependant.Issin_dNull() == false)
											  {
												if (dependant.sin_d.Length == 9)
												  {
													majeurS.A25 = dependant.sin_d;
												  }
												
											  }
											
											if (dependant.dob.Length == 8)
											  {
												majeurS.A26 = ToQCDate(dependant.dob);
											  }
											
											majeurS.A27 = RelationCode(dependant.relat);
											// The tuition amount goes to AddNode under the name
											// TuiTr_p, and at this point it is known to be
											// nonzero.
											majeurS = AddNode((object)majeurS, "TuiTr_p", dependant.TuiTr_p) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur;
											children[index++] = majeurS;
											
										  }
										
									  }
									
								  }
								
								break;
						  }
					  }
				  }
			  }
			finally
			  {
				if (rows is IDisposable disposable)
				  {
				disposable.Dispose();
				  }
			  }
		}

		/// <summary>
		/// Rewrites the noregroup attribute of every node the XPath query matches, padding it on
		/// the left with zeros to four characters. For example, "7" becomes "0007", and a value
		/// already four or more characters long is unchanged. Each matched node must carry that
		/// attribute.
		/// </summary>
		private void FinishPhaseI(XmlDocument document) 
		{
			XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable); 
			
			// The xsi prefix is registered against the document's name table so the XPath query
			// below can resolve it.
			namespaces.AddNamespace("xsi", global::A.GS.C(24307));
			IEnumerator nodes = ((XmlNode)document).SelectNodes(global::A.GS.C(24370), namespaces).GetEnumerator();
			try
			  {
				while (nodes.MoveNext())
				  {
					XmlNode node = (XmlNode)nodes.Current;
					((XmlNode)node.Attributes["noregroup"]).InnerText = ((XmlNode)node.Attributes["noregroup"]).InnerText.PadLeft(4, '0');
				  }
			  }
			finally
			  {
				if (nodes is IDisposable disposable)
				  {
				disposable.Dispose();
				  }
			  }
		}

		/// <summary>
		/// Appends an element only when NzeroDol accepts the amount, and writes it as a whole
		/// number, so 1234.4 becomes "1234". added is only ever set to true and never reset, so a
		/// caller can pass one flag through several calls to learn whether any element was written.
		/// </summary>
		private void AppendNonZeroElement(XmlDocument document, XmlNode parent, string name, double value, ref bool added) 
		{
			if (NzeroDol(value))
			  {
				added = true;
				XmlNode element = document.CreateElement(name);
				((XmlElement)element).InnerText = String.Format("{0:0}", value);
				XmlNode appended = ((XmlNode)parent).AppendChild(element);
			  }
			
		}

		/// <summary>
		/// Integer form of the same rule: a zero value appends nothing and leaves added as it was.
		/// </summary>
		private void AppendNonZeroElement(XmlDocument document, XmlNode parent, string name, int value, ref bool added) 
		{
			if (value != 0)
			  {
				added = true;
				XmlNode element = document.CreateElement(name);
				((XmlElement)element).InnerText = Convert.ToString(value);
				XmlNode appended = ((XmlNode)parent).AppendChild(element);
			  }
			
		}

		/// <summary>
		/// Maps a slip's source table to the slip element it is grouped under, so revenus3 and
		/// revenus1 both land in R1. A null or unknown table name gives an empty string.
		/// </summary>
		private string GetSlipElementName(string tableName) 
		{
			if (tableName != null)
			  {
				switch (tableName)
				  {
					case "revenus3":  
					case "revenus1":  
						return "R1";
					case "income":  
					case "revenus2":  
						return "R2";
					case "revenus4":  
						return "R3";
					case "revenus10":  
						return "R5";
					case "Autre_revenu":  
						return "Other_income";
					default:  
						break;
				  }
			  }
			return "";
		}

		/// <summary>
		/// When SB.Line154 is positive, the slip definitions are returned unchanged. Otherwise a
		/// copy is made and every row whose TIA02 is 'int' gets an empty table and column, which
		/// leaves DS.Releves itself untouched. AcceptChanges commits those edits in the copy.
		/// </summary>
		private DataTable FilterInterestSlips(QCNetfileDS.RelevesDataTable slips) 
		{
			DataRow summary = ((DataTable)JB.TP_E).Rows[0];
			if (SB.Line154 > 0d)
			  {
				return slips;
			  }
			DataTable filtered = ((DataTable)slips).Copy();
			DataRow[] interestRows = filtered.Select("TIA02 = 'int'");
			foreach (DataRow row in interestRows)
			  {
				QCNetfileDS.RelevesRow slip = (QCNetfileDS.RelevesRow)row;
				slip._Table = "";
				slip.Col = "";
			  }
			
			filtered.AcceptChanges();
			return filtered;
		}

		/// <summary>
		/// For each revenus3 row, when the return's province is QC or the matching revenus1 row's
		/// RRT maps to QC, sets RL1V to RLT_p, or to 0 when RLT_p is null. Rows are walked up to
		/// the larger of the two table counts, but only indexes inside revenus3 are written.
		/// Nothing happens when either table is missing.
		/// </summary>
		private void UpdateRL1VFromRLT_p() 
		{
			DataTable incomeTable = engMgr.FindTable("revenus1");
			DataTable releveTable = engMgr.FindTable("revenus3");
			if (incomeTable == null || releveTable == null)
			  {
				return;
			  }
			int rowCount = ((DataTable)incomeTable).Rows.Count;
			if (rowCount < ((DataTable)releveTable).Rows.Count)
			  {
				rowCount = ((DataTable)releveTable).Rows.Count;
			  }
			int index = 0;
			while (index < rowCount)
			  {
				// An exception on one row is caught so the remaining rows are still processed. One
				// such case is revenus1 having fewer rows than revenus3 while the province is not
				// QC.
				try
				  {
					if (index < ((DataTable)releveTable).Rows.Count)
					  {
						if (ProvSymbol.Equals("QC") || ProvicialSymbol(((DataTable)incomeTable).Rows[index]["RRT"].ToString()).Equals("QC"))
						  {
							double deduction = (double)0;
							if (!((DataRow)releveTable.Rows[index]).IsNull(releveTable.Columns["RLT_p"]))
							  {
								engMgr.SetData("revenus3", "RL1V", index, Sub((double)releveTable.Rows[index]["RLT_p"], deduction));
							  }
							else
							  {
								engMgr.SetData("revenus3", "RL1V", index, (double)0);
							  }
							
						  }
						
					  }
				  }
				catch (Exception) 
				  {
				  }
				index++;
			  }
			return;
		}

		private void FinishFinancialInfo(XmlDocument document) 
		{
			// FilterInterestSlips may return a copy with interest rows blanked, so iterate the returned
			// table, not DS.Releves.
			QCNetfileDS.RelevesDataTable slips = (QCNetfileDS.RelevesDataTable)FilterInterestSlips(DS.Releves);
			// UpdateRL1VFromRLT_p rewrites revenus3.RL1V before any slip value is read below, so this
			// call must stay ahead of the loop.
			UpdateRL1VFromRLT_p();
			// slipsNode stays detached until the first non-empty slip value needs it, so a return
			// with no slip values adds no slips element.
			XmlNode slipsNode = document.CreateElement("slips");
			IEnumerator rows = ((DataTable)slips).Rows.GetEnumerator();
			try
			  {
				while (rows.MoveNext())
				  {
					QCNetfileDS.RelevesRow slip = (QCNetfileDS.RelevesRow)rows.Current;
					bool empty = true;
					// Each slip row becomes one element named from TIA01. TIA02 decides how its
					// value is read and when it counts as empty.
					XmlNode element = document.CreateElement(ElemName(slip.TIA01));
					switch (slip.TIA02)
					  {
						case "d":  
							double amount = default(double);
							// A row of -1 means the value comes from GetMultiValue instead of from
							// a single row.
							if (slip.row == -1)
							  {
								amount = GetMultiValue(slip._Table, slip.Col);
							  }
							else
							  {
								amount = GetValue(slip._Table, slip.Col, slip.row);
								if (Nzero(amount))
								  {
									// A nonzero revenus3.RL1V is replaced by the sum of the
									// sixteen columns RL1V1 to RL1VG in the RL1O row at the same
									// index.
									if (slip._Table.Equals("revenus3"))
									  {
										if (slip.Col.Equals("RL1V"))
										  {
											amount = GetValue((DataTable?)JB.RL1O, "RL1V1", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V2", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V3", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V4", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V5", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V6", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V7", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V8", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1V9", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VA", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VB", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VC", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VD", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VE", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VF", slip.row);
											amount += GetValue((DataTable?)JB.RL1O, "RL1VG", slip.row);
										  }
										
									  }
									
								  }
								
							  }
							
							if (ZeroDol(amount))
							  {
								break;
							  }
							empty = false;
							// The amount is rounded to cents first and then written as a whole
							// number, so 1234.567 becomes 1234.57 and then "1235".
							amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
							((XmlElement)element).InnerText = String.Format("{0:0}", amount);
							break;
						case "int":  
							// Only values that start with "A" or equal "int" count, and the
							// element text is always "int", not the stored value.
							if (!GetString(slip._Table, slip.Col, slip.row).StartsWith("A") && !GetString(slip._Table, slip.Col, slip.row).Equals("int"))
							  {
								break;
							  }
							empty = false;
							((XmlElement)element).InnerText = "int";
							break;
						case "n":  
							if (GetInt(slip._Table, slip.Col, slip.row) == 0)
							  {
								break;
							  }
							empty = false;
							((XmlElement)element).InnerText = Convert.ToString(GetInt(slip._Table, slip.Col, slip.row));
							break;
						case "s":  
						// The type code returned by global::A.GS.C(7777) is handled like "s": any
						// non-empty string is written as it is.
						case string _ when slip.TIA02 == global::A.GS.C(7777):  
							string text = GetString(slip._Table, slip.Col, slip.row);
							if (text.Length == 0)
							  {
								break;
							  }
							empty = false;
							((XmlElement)element).InnerText = text;
							break;
					  }
					// Empty values, and TIA02 codes that match no case, add nothing to the
					// document.
					if (empty)
					  {
						continue;
					  }
					string slipName = GetSlipElementName(slip._Table);
					XmlNode slipNode = ((XmlNode)slipsNode).SelectSingleNode(slipName);
					if (slipNode == null)
					  {
						// The shared slips container is attached to the document element the first
						// time a slip node is needed; new slip nodes are appended to it.
						if (((XmlNode)slipsNode).ParentNode == null)
						  {
							XmlNode attachedSlips = ((XmlNode)((XmlNode)document.DocumentElement).AppendChild(slipsNode));
						  }
						
						slipNode = document.CreateElement(slipName);
						XmlNode attachedSlip = ((XmlNode)((XmlNode)slipsNode).AppendChild(slipNode));
					  }
					
					// R5 and Other_income elements go directly under the slip node. Every other
					// slip groups its elements under a child named by the row's Case, created on
					// first use, so rows sharing a Case share one node.
					if (slipName.Equals("R5") || slipName.Equals("Other_income"))
					  {
						slipNode.AppendChild(element);
						continue;
					  }
					XmlNode caseNode = slipNode.SelectSingleNode(slip.Case);
					if (caseNode == null)
					  {
						caseNode = document.CreateElement(slip.Case);
						slipNode.AppendChild(caseNode);
					  }
					
					XmlNode appended = caseNode.AppendChild(element);
				  }
			  }
			finally
			  {
				if (rows is IDisposable disposable)
				  {
				disposable.Dispose();
				  }
			  }
		}
	} 

}
