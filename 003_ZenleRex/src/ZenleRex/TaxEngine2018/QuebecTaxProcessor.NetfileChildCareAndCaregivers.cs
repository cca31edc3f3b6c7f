/*
 * Fills arrays of the generated MRQXML TP1D declaration classes with child and caregiver entries.
 * Child rows come from engine grid tables "16358" and "23878" through engMgr, and caregiver data
 * comes from fixed _1 and _2 columns of the DB row. Each Add method has a count property that
 * applies the same test, or part of it, so a caller can size the array first and then pass it in
 * to be filled from index 0. Optional value-type elements carry an XxxSpecified flag, following
 * the XmlSerializer convention, and amounts are attached through AddNode. Line31EntryCount counts
 * the filled Line31 slots on the first TP_I row.
 */
using System;
using System.Text;
using System.Xml.Serialization;
		
namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Counts rows of table "16358" whose child name is not blank and whose school expense
		/// passes NzeroDol. AddSchoolExpenseChildren uses the same test, so the result equals the
		/// number of entries that method writes. The loop runs from last row to first, which does
		/// not change the count.
		/// </summary>
		private int SchoolExpenseChildCount {
			get {
				int count = 0;
				for (int i = this.engMgr.RowCount("16358"); i > 0; i--)
				{
					// i runs from RowCount down to 1, so subtracting one gives the zero-based row;
					// with 3 rows, row takes 2, 1, 0.
					int row = i - 1;
					string childName = this.engMgr.GetString("16358", "CHILDNAME", row);
					double amount = this.GetValue("16358", "CHILD_SCHOOL_EXP", row);
					// Trim makes a name of only spaces count as empty, so such a row is not
					// counted.
					if (childName.Trim().Length != 0) {
						if (this.NzeroDol(amount)) {
							count++;
						}
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Writes one entry per qualifying row of "16358" into entries, starting at index 0 and in
		/// row order. The array needs at least SchoolExpenseChildCount slots, or the write past its
		/// end throws IndexOutOfRangeException; slots after the last one written are left as they
		/// were.
		/// </summary>
		private void AddSchoolExpenseChildren (ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] entries)
		{
			int index = 0;
			int rowCount = this.engMgr.RowCount("16358");
			for (int row = 0; row < rowCount; row++)
			{
				string childName = this.engMgr.GetString("16358", "CHILDNAME", row);
				double amount = this.GetValue("16358", "CHILD_SCHOOL_EXP", row);
				if (childName.Trim().Length != 0 && this.NzeroDol(amount))
				{
					ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint entry = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
					// The CHILDFIRSTNAME column goes to TP241T and CHILDNAME goes to TP2411T, both
					// passed through MakeQCValidName.
					entry.TP241T = this.MakeQCValidName(this.engMgr.GetString("16358", "CHILDFIRSTNAME",  row));
					entry.TP2411T = this.MakeQCValidName(childName);
					// A birth date of zero leaves TP224 unset.
					int birthDateValue = this.GetInt("16358", "BIRTHDATE", row);
					if (birthDateValue != 0) {
						// Trace: 20050612 becomes "20050612", which has 8 characters and starts
						// with "2005", so TP224 is "2005-12-31"; 20040101 gives "2004-12-31". Any
						// other value, such as 20100315 or a 7-digit number, is stored as its
						// digits unchanged.
						string birthDate = Convert.ToString(birthDateValue);
						if (birthDate.Length == 8)
							if (birthDate.StartsWith("2004") || birthDate.StartsWith("2005") )
								birthDate = birthDate.Substring(0, 4) + "-12-31";
						entry.TP224 = birthDate;
					}
					// The amount is attached as a node named "_8" through AddNode, and the result
					// replaces entry; the as-cast gives null if AddNode returns an object of
					// another type.
					if (this.NzeroDol(amount))	
						entry = this.AddNode(entry, "_8", amount) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint;
					// index grows only for rows that passed the filter, so skipped rows leave no
					// gaps in entries.
					entries[index++] = entry;
				}
			}
		}
	
		/// <summary>
		/// Counts rows of "23878" that have a non-blank child name and a child-care expense that
		/// passes Nzero, the same test AddChildCareChildren applies. The school-expense count uses
		/// NzeroDol instead.
		/// </summary>
		private int ChildCareChildCount {
			get {
				int count = 0;
				for (int i = this.engMgr.RowCount("23878"); i > 0; i--)
				{
					int row = i - 1;
					string childName = this.engMgr.GetString("23878", "CHILDNAME", row);
					double amount = this.GetValue("23878", "CHILDCAREEXP", row);
					if (childName.Trim().Length != 0 && this.Nzero(amount))
					{
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Writes one child-care entry per qualifying row of "23878" into entries, starting at
		/// index 0 and in row order. entries needs at least ChildCareChildCount slots.
		/// </summary>
		private void AddChildCareChildren (ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] entries)
		{
			string childName = "";
			int index = 0;
			int rowCount = this.engMgr.RowCount("23878");
			for (int row = 0; row < rowCount; row++)
			{
				childName = this.engMgr.GetString("23878", "CHILDNAME", row);
				double amount = this.GetValue("23878", "CHILDCAREEXP", row);
				if (childName.Trim().Length != 0)
				{
					if (this.Nzero(amount))
					{
						ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde entry = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
						entry.C291 = this.MakeQCValidName(childName);
						// Here the birth date is read as text, and only an 8-character value is
						// converted by ToQCDate into C30; any other length leaves C30 unset.
						string birthDate = this.engMgr.GetString("23878", "BIRTHDATE", row);
						if (birthDate.Length == 8)
						{
							entry.C30 = this.ToQCDate(birthDate);
						}
						// Spaces and hyphens are removed before parsing, so "123 456 789" and
						// "123-456-789" both give 123456789. Text that still fails to parse, or
						// that parses to 0, leaves C302 and its flag unset.
						string sinText = this.engMgr.GetString("23878", "SIN", row);
						sinText = sinText.Replace(" ", "").Replace("-", "");
						ulong sin = 0;
						if (UInt64.TryParse(sinText, out sin) && sin > 0) 
						{
							entry.C302 = sin;
							// XmlSerializer writes C302 only when C302Specified is true, so
							// setting the number alone would leave it out of the output.
							entry.C302Specified = true;
						}
						// The expense is attached as a node named "_9" through AddNode, and the
						// cast result replaces entry.
						if (this.Nzero(amount))
							entry = this.AddNode(entry, "_9", amount) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde;
						// index advances only for rows that produced an entry.
						entries[index++] = entry;
					}
				}
			}
		}
		
		/// <summary>
		/// Counts the hosted caregiver slots _1 and _2 whose L10 name column is non-null and
		/// non-empty, giving 0, 1 or 2. Only the names are checked here. AddHostedCaregivers also
		/// leaves out a slot whose Proche_heberge fields are all empty.
		/// </summary>
		private int HostedCaregiverCount {
			get	{
				int count = 0;
				// Reading a null column of a typed DataSet row throws, so the IsXxxNull test has
				// to come before the Length check.
				if (!this.DB.IsL10_1Null()) {
					if (this.DB.L10_1.Length != 0) {
						count++;
					}
				}
				if (!this.DB.IsL10_2Null())	{
					if (this.DB.L10_2.Length != 0) {
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Counts the non-hosted slots by their L100_1 and L100_2 name columns in the same way,
		/// giving 0 to 2.
		/// </summary>
		private int NonHostedCaregiverCount {
			get {
				int count = 0;
				if (!this.DB.IsL100_1Null()) {
					if (this.DB.L100_1.Length != 0) {
						count++;
					}
				}
				if (!this.DB.IsL100_2Null()) {
					if (this.DB.L100_2.Length != 0) {
						count++;
					}
				}
				return count;
			}
		}


		/// <summary>
		/// Builds up to two hosted caregiver entries from the _1 and _2 columns of DB. A slot is
		/// looked at only if its L10 name is present. It is written to entries only when at least
		/// one field of its Proche_heberge part was set, which is what hasData tracks. The name,
		/// H12, H8, H14 and H18 fields do not set hasData. index advances only on a write, so if
		/// slot 1 is skipped, slot 2 lands in entries[0].
		/// </summary>
		private void AddHostedCaregivers(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] entries) 
		{
			int index = 0;
			bool hasData = false;
			if (!this.DB.IsL10_1Null()) {
				if (this.DB.L10_1.Length != 0) {
					ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel first = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
					first.H10 = this.DB.L10_1;
					if (!this.DB.IsL12_1Null()	) {
						if (this.DB.L12_1.Length != 0) {
							first.H12 = this.DB.L12_1;
						}
					}
					if (!this.DB.IsL8_1Null()) {
						if (this.DB.L8_1.Length != 0) {
							// RelationCode turns the stored relation text into the value placed in
							// H8.
							first.H8 = this.RelationCode(this.DB.L8_1);
						}
					}
					// A zero L14_1 leaves H14 unset; any other number is written as its text form.
					if (this.DB.L14_1 != 0) {
						first.H14 = Convert.ToString(this.DB.L14_1);
					}
					if (!this.DB.IsL18_1Null()) {
						// Only an 8-character date is converted with ToQCDate; other lengths leave
						// H18 unset.
						if (this.DB.L18_1.Length == 8) {
							first.H18 = this.ToQCDate(this.DB.L18_1);
						}
					}
					// Proche_heberge is created before any test, so it exists on the entry even
					// when nothing inside it is set.
					first.Proche_heberge = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
					// Each nonzero count is cast to UInt16 and flagged as specified, and it also
					// marks hasData so the entry will be kept.
					if (this.DB.L24N_1 != 0) {
						first.Proche_heberge.H24 =  (UInt16)this.DB.L24N_1;
						first.Proche_heberge.H24Specified = true;
						hasData = true;
					}
					if (this.DB.L26N_1 != 0) {
						first.Proche_heberge.H26 =  (UInt16)this.DB.L26N_1;
						first.Proche_heberge.H26Specified = true;
						hasData = true;
					}
					if (this.DB.L28N_1 != 0) {
						first.Proche_heberge.H28 =  (UInt16)this.DB.L28N_1;
						first.Proche_heberge.H28Specified = true;
						hasData = true;
					}
			
					// IsChecked reads the named check-box column of DB; a checked box sets the
					// field to indicateur.Item1 together with its flag.
					if ( IsChecked(this.DB, "Line341_1" )) {
						first.Proche_heberge.H341 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.Proche_heberge.H341Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line361_1" )) {
						first.Proche_heberge.H361 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.Proche_heberge.H361Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line381_1" )) {
						first.Proche_heberge.H381 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.Proche_heberge.H381Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line40_1" )) {
						first.Proche_heberge.H40 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.Proche_heberge.H40Specified = true;
						hasData = true;
					} 
					// AddNode takes the column name as the node name and returns the updated
					// Proche_heberge, which is stored back; the matching HxxSpecified flag is set
					// after the call.
					if ( this.NzeroDol(this.DB.Line42_1) ) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line42_1", this.DB.Line42_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H42Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line44_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line44_1", this.DB.Line44_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H44Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line46_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line46_1", this.DB.Line46_1 ) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H46Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line47_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line47_1", this.DB.Line47_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H47Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line48_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line48_1", this.DB.Line48_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H48Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line49_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line49_1", this.DB.Line49_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H49Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line50_1)) {
						first.Proche_heberge= this.AddNode(first.Proche_heberge, "Line50_1", this.DB.Line50_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H50Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line51_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line51_1", this.DB.Line51_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H51Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line52_1)) {
						first.Proche_heberge = this.AddNode(first.Proche_heberge, "Line52_1", this.DB.Line52_1) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						first.Proche_heberge.H52Specified = true;
						hasData = true;
					}
					// An entry whose Proche_heberge received nothing is dropped here, together
					// with its name and identity fields.
					if (hasData) {
						entries[index++] = first;
					}
				}
			}
			// The flag is cleared so that data found in the first slot does not cause an empty
			// second slot to be written.
			hasData = false;
			if (!this.DB.IsL10_2Null()) 
			{
				if (this.DB.L10_2.Length != 0) 
				{
					ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel second = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
					second.H10 = this.DB.L10_2;
					// && stops early, so L12_2 is read only after the null test has passed.
					if (!this.DB.IsL12_2Null() && this.DB.L12_2.Length != 0) 
						second.H12 = this.DB.L12_2;
					if (!this.DB.IsL8_2Null())
					{
						if (this.DB.L8_2.Length != 0) {
							second.H8 = this.RelationCode(this.DB.L8_2);
						}
					}
					if (this.DB.L14_2 != 0) {
						second.H14 = Convert.ToString(this.DB.L14_2);
					}
					if (!this.DB.IsL18_2Null())
					{
						if (this.DB.L18_2.Length == 8) {
							second.H18 = this.ToQCDate(this.DB.L18_2);
						}
					}
					second.Proche_heberge = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
					// The second slot follows the same rules as the first, reading the _2 columns.
					if (this.DB.L24N_2 != 0) {
						second.Proche_heberge.H24 =  (UInt16)this.DB.L24N_2;
						second.Proche_heberge.H24Specified = true;
						hasData = true;
					} 
					if (this.DB.L26N_2 != 0) {
						second.Proche_heberge.H26 =  (UInt16)this.DB.L26N_2;
						second.Proche_heberge.H26Specified = true;
						hasData = true;
					} 
					if (this.DB.L28N_2 != 0) {
						second.Proche_heberge.H28 =  (UInt16)this.DB.L28N_2;
						second.Proche_heberge.H28Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line341_2" )) {
						second.Proche_heberge.H341 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.Proche_heberge.H341Specified = true;
						hasData = true;
					}
					if ( IsChecked(this.DB, "Line361_2" )) {
						second.Proche_heberge.H361 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.Proche_heberge.H361Specified = true;
						hasData = true;
					}
					if ( IsChecked(this.DB, "Line381_2" )) {
						second.Proche_heberge.H381 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.Proche_heberge.H381Specified = true;
						hasData = true;
					}
					if ( IsChecked(this.DB, "Line40_2" )) {
						second.Proche_heberge.H40 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.Proche_heberge.H40Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line42_2)) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line42_1", this.DB.Line42_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H42Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line44_2)) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line44_1", this.DB.Line44_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H44Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line46_2) ) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line46_1", this.DB.Line46_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H46Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line47_2) ) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line47_1", this.DB.Line47_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H47Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line48_2)) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line48_1", this.DB.Line48_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H48Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line49_2) ) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line49_1", this.DB.Line49_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H49Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line50_2)) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line50_1", this.DB.Line50_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H50Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line51_2)) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line51_1", this.DB.Line51_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H51Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line52_2) ) {
						second.Proche_heberge = this.AddNode(second.Proche_heberge, "Line52_1", this.DB.Line52_2) as ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
						second.Proche_heberge.H52Specified = true;
						hasData = true;
					} 
					// As with the first slot, the entry is stored in the next free position only
					// when hasData is set.
					if (hasData) {
						entries[index++] = second;
					}
				}
			}
		}

		/// <summary>
		/// Uses the same two-slot scheme as AddHostedCaregivers for non-hosted caregivers, keyed on
		/// the L100 name. Here the fields sit directly on the entry, with no nested part. hasData
		/// is set only by the counts H114 to H118, the check boxes H124 to H130 and the amounts
		/// H132 to H142, so name, H102, H98, H104 and H108 alone do not keep an entry.
		/// </summary>
		private void AddNonHostedCaregivers(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] entries) 
		{
			int index = 0;
			bool hasData = false;
			if ( !this.DB.IsL100_1Null() ) {
				if (this.DB.L100_1.Length != 0) {
					ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge first = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
					first.H100 = this.DB.L100_1;
					if (!this.DB.IsL102_1Null()) {
						if (this.DB.L102_1.Length != 0) {
							first.H102 = this.DB.L102_1;
						}
					}
					if (!this.DB.IsL98_1Null())	{
						if (this.DB.L98_1.Length != 0) {
							first.H98 = this.RelationCode(this.DB.L98_1);
						}
					}
					// A zero L104_1 leaves H104 unset; any other number is stored as its text
					// form.
					if (this.DB.L104_1 != 0) {
						first.H104 = Convert.ToString(this.DB.L104_1);
					}
					if (!this.DB.IsL108_1Null()) {
						if (this.DB.L108_1.Length == 8) {
							first.H108 = this.ToQCDate(this.DB.L108_1);
						}
					}
					// Nonzero counts are cast to UInt16, flagged as specified and mark hasData.
					if (this.DB.L114N_1 != 0) {
						first.H114 = (UInt16)this.DB.L114N_1;
						first.H114Specified = true;
						hasData = true;
					} 
					if (this.DB.L116N_1 != 0) {
						first.H116 = (UInt16)this.DB.L116N_1;
						first.H116Specified = true;
						hasData = true;
					} 
					if (this.DB.L118N_1 != 0) {
						first.H118 = (UInt16)this.DB.L118N_1;
						first.H118Specified = true;
						hasData = true;
					} 
					// A checked box sets the indicator to indicateur.Item1 and marks hasData.
					if ( IsChecked(this.DB, "Line124_1")) {
						first.H124 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.H124Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line126_1")) {
						first.H126 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.H126Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line128_1") ) {
						first.H128 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.H128Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line130_1")) {
						first.H130 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						first.H130Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line132_1)) {
						// These amounts are stored as text rather than through AddNode:
						// String.Format puts an underscore before the value's string form, so 250
						// becomes "_250".
						first.H132 = String.Format("_{0}", this.DB.Line132_1);
						first.H132Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line134_1)) {
						first.H134 = String.Format("_{0}", this.DB.Line134_1);
						first.H134Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line136_1) ) {
						first.H136 = String.Format("_{0}", this.DB.Line136_1 );
						first.H136Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line137_1)) {
						first.H137 = String.Format("_{0}", this.DB.Line137_1);
						first.H137Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line138_1)) {
						first.H138 = String.Format("_{0}", this.DB.Line138_1);
						first.H138Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line139_1) ) {
						first.H139 = String.Format("_{0}", this.DB.Line139_1);
						first.H139Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line140_1) ) {
						first.H140 = String.Format("_{0}", this.DB.Line140_1);
						first.H140Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line141_1)) {
						first.H141 = String.Format("_{0}", this.DB.Line141_1);
						first.H141Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line142_1)) {
						first.H142 = String.Format("_{0}", this.DB.Line142_1);
						first.H142Specified = true;
						hasData = true;
					} 
					// The entry is written only when at least one counted field was set, and index
					// then moves on.
					if (hasData) {
						entries[index++] = first;
					}
				}
			}
			// Cleared so that the first slot's result does not decide whether the second slot is
			// written.
			hasData = false;
			if ( !this.DB.IsL100_2Null() ) { 
				if (this.DB.L100_2.Length != 0) {
					ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge second = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
					second.H100 = this.DB.L100_2;
					// && stops early, so L102_2 is read only when it is not null.
					if (!this.DB.IsL102_2Null() && this.DB.L102_2.Length != 0) {
						second.H102 = this.DB.L102_2;
					}
					if (!this.DB.IsL98_2Null())	{
						if (this.DB.L98_2.Length != 0) {
							second.H98 = this.RelationCode(this.DB.L98_2);
						}
					}
					if (this.DB.L104_2 != 0) {
						second.H104 = Convert.ToString(this.DB.L104_2);
					}
					if (!this.DB.IsL108_2Null())
					{
						if (this.DB.L108_2.Length == 8) {
							second.H108 = this.ToQCDate(this.DB.L108_2);
						}
					}
					// The second slot repeats the first slot's checks on the _2 columns.
					if (this.DB.L114N_2 != 0) {
						second.H114 = (UInt16)this.DB.L114N_2;
						second.H114Specified = true;
						hasData = true;
					} 
					if (this.DB.L116N_2 != 0) {
						second.H116 = (UInt16)this.DB.L116N_2;
						second.H116Specified = true;
						hasData = true;
					} 
					if (this.DB.L118N_2 != 0) {
						second.H118 = (UInt16)this.DB.L118N_2;
						second.H118Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line124_2") ) {
						second.H124 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.H124Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line126_2" )) {
						second.H126 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.H126Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line128_2" )) {
						second.H128 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.H128Specified = true;
						hasData = true;
					} 
					if ( IsChecked(this.DB, "Line130_2")) {
						second.H130 = ZenleRex.TaxEngine2018.MRQXML.indicateur.Item1;
						second.H130Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line132_2)) {
						second.H132 = String.Format("_{0}", this.DB.Line132_2);
						second.H132Specified = true;
						hasData = true;
					}
					if ( this.NzeroDol(this.DB.Line134_2 )){
						second.H134 = String.Format("_{0}", this.DB.Line134_2);
						second.H134Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line136_2) ) {
						second.H136 = String.Format("_{0}", this.DB.Line136_2);
						second.H136Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line137_2)) {
						second.H137 = String.Format("_{0}", this.DB.Line137_2 );
						second.H137Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line138_2) ) {
						second.H138 = String.Format("_{0}", this.DB.Line138_2);
						second.H138Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line139_2)) {
						second.H139 = String.Format("_{0}", this.DB.Line139_2);
						second.H139Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line140_2)) {
						second.H140 = String.Format("_{0}", this.DB.Line140_2);
						second.H140Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line141_2)) {
						second.H141 = String.Format("_{0}", this.DB.Line141_2);
						second.H141Specified = true;
						hasData = true;
					} 
					if ( this.NzeroDol(this.DB.Line142_2) ) {
						second.H142 = String.Format("_{0}", this.DB.Line142_2);
						second.H142Specified = true;
						hasData = true;
					} 
					// The second entry goes to entries[0] when the first slot was skipped, and to
					// entries[1] otherwise.
					if (hasData) {
						entries[index++] = second;
					}   
				}
			}
		}
		
		/// <summary>
		/// Counts how many of the eight text columns Line31_1 to Line31_8 on the first row of JB's
		/// TP_I table are non-null and non-empty, giving 0 to 8. This reads from JB, not DB.
		/// Rows[0] throws if the table has no rows.
		/// </summary>
		private int Line31EntryCount {
			get	{
				// The cast needs the row to be a TP_IRow, or it throws InvalidCastException.
				TaxQCDataRep.TP_IRow pageRow = (TaxQCDataRep.TP_IRow)JB.TP_I.Rows[0];
				int count = 0;
				// The null test comes first because reading a null typed column throws, and Length
				// > 0 then leaves out empty strings.
				if (!pageRow.IsLine31_1Null()) {
					if (pageRow.Line31_1.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_2Null()) {
					if (pageRow.Line31_2.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_3Null()) {
					if (pageRow.Line31_3.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_4Null()) {
					if (pageRow.Line31_4.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_5Null()) {
					if (pageRow.Line31_5.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_6Null()) {
					if (pageRow.Line31_6.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_7Null()) {
					if (pageRow.Line31_7.Length > 0) {
						count++;
					}
				}
				if (!pageRow.IsLine31_8Null()) {
					if (pageRow.Line31_8.Length > 0) {
						count++;
					}
				}
				return count;
			}
		}
	}
}
