/*
 * Holds one dependant's tax-return data and moves it between a ChildInfoCollection and the tax
 * engine's Dependants and GarderieEcoleCampEte tables. Init reads each Dependants row into a new
 * ChildInfo, then attaches each child-care expense row to the first child whose first name
 * matches. CommitChanges runs inside one engine transaction. When the static Modified flag is set,
 * it first blanks most of the old values. It then writes each named child to consecutive rows,
 * writes their expenses to a shared expense table, and fills the HandicapedInfo and SpouseInfo
 * entries. On linked returns, most writes are mirrored to the spouse engine, and a claim made here
 * is turned off or inverted on the spouse's return.
 */
using System.Data;
using System.Collections;
using ZenleRex.TaxEngine;

namespace ZenleRex
{	
	/// <summary>
	/// One dependant as edited in the form; the static members load and save the whole set of
	/// dependants through the current tax engine.
	/// </summary>
	public class ChildInfo
	{
		#region Confidential 403015
		/// <summary>
		/// French relation labels, index-aligned with Relation_en; each entry begins with a
		/// two-digit code except the last.
		/// </summary>
		public static string[] Relation_fr = { "01-Enfant du contribuable", "02-Frère", "03-Soeur", "04-Demi-frère", "05-Demi-soeur", "06-Autre bénéficiaire de pension alimentaire pour enfant", "07-Petit-fils", "08-Pet-Fille", "09-Neveu", "10-Nièce", "11-Fils d'un frère avantageux", "12-Fille d'un frère avantageux", "13-Fille d'une soeur avantageuse", "14-Fils d'une soeur avantageuse", "15-Etudiant/apprenti dépensant plus de 5 heures par jour pour suivre des cours à plein temps", "16-Impotent", "Autre-Personne déterminée dont le contribuable est le soutien" };
		public static string[] Relation_en = { "01-Child of the taxpayer", "02-Brother", "03-Sister", "04-Half-brother", "05-Half-sister", "06-Other individual with respect to whom the taxpayer is required to pay a child support order", "07-Grandson", "08-Grand-daughter", "09-Nephew", "10-Niece", "11-Son of a benefactor brother", "12-Daughter of a benefactor brother", "13-Daughter of a benefactor sister", "14-Son of a benefactor sister", "15-Student or apprentice in full-time attendance at a university, college, trade, school or other educational institution", "16-Disabled", "Other - The taxpayer is the person who provides support for the dependant" };
		#endregion

		/// <summary>
		/// Backing field for firstName.
		/// </summary>
		private string W;
		/// <summary>
		/// Backing field for lastName.
		/// </summary>
		private string C;
		public string dob;
		public double adoption;
		public double adoptionP;
		/// <summary>
		/// Child-care expense entries for this child; Init and MakeCopy clear it before refilling,
		/// and CommitChanges writes its non-zero entries to GarderieEcoleCampEte.
		/// </summary>
		public ChildCareExpCollection _expenses;
		public string sin;
		public string infirm;
		public double netIncome;
		public double qcNetIncome;
		public bool incomeNil;
		public double medicalExp_F;
		public double medicalExp_P;
		public bool med_claim;
		public bool eligible_dep_claim;
		public bool infirm_claim;
		public bool caregiver_claim;
		public double tuitionTrsf;
		public bool tuitionTrsf_claim;
		public double tuitionTrsf_P;
		public bool tuitionTrsf_P_claim;
		public double tuitionTrsf_P2;
		public double fitness;
		public double arts;
		public double medicalExpA;
		public bool medAov;
		public double medicalExpV;
		public double medicalExpM;
		public double medicalExpO;
		public string relation;
		public string address;
		public bool withTP;
		public string infirmDesc;
		/// <summary>
		/// Transfer amounts that Init loads and CommitChanges writes only when canClaimIt is set;
		/// otherwise the instance keeps its defaults.
		/// </summary>
		public DependTrsfer transfer;

		/// <summary>
		/// Starts with empty text fields and zero amounts, "1234" as the infirm value, withTP set
		/// and both tuition-transfer claims on. Fields not assigned here keep their type defaults,
		/// so adoptionP is 0 and the other claim flags are false.
		/// </summary>
		public ChildInfo( string firstName, string lastName ) 
		{
			this.firstName = firstName;
			this.lastName = lastName;
			dob = "";
			_expenses = new ChildCareExpCollection();

			netIncome = qcNetIncome = 0;
			medicalExp_F = medicalExp_P = 0;
			medicalExpA = medicalExpV = medicalExpM = medicalExpO = 0;
			medAov = false;

			adoption = 0;

			sin = "";
			// The same value Init substitutes when field 052 comes back empty, so new and loaded
			// children agree.
			infirm = "1234";
			relation = "";
			address = "";
			withTP = true;
			infirmDesc = "";
			// Both tuition claims start true, matching Init, which treats anything other than "0"
			// (including an empty field) as claimed.
			tuitionTrsf_claim = true;
			tuitionTrsf_P_claim = true;

			transfer = new DependTrsfer();
		}

		public string firstName
		{
			get{ return W; }
			set{ W = value; }
		}

		public string lastName
		{
			get{ return C; }
			set{ C = value; }
		}

		public ChildCareExpCollection Expenses
		{
			get{ return _expenses; }
		}

		/// <summary>
		/// Copies each field of cp into this instance. The transfer is copied through
		/// DependTrsfer.MakeCopy and each expense is rebuilt as a new ChildCareExp, so later edits
		/// to the copy's expense list do not reach cp's list.
		/// </summary>
		public void MakeCopy(ChildInfo cp)
		{
			firstName = cp.firstName;
			lastName = cp.lastName;
			dob = cp.dob;
			address = cp.address;
			withTP = cp.withTP;
			netIncome = cp.netIncome;
			qcNetIncome = cp.qcNetIncome;
			adoption = cp.adoption;
			adoptionP = cp.adoptionP;
			incomeNil = cp.incomeNil;
			fitness = cp.fitness;
			arts = cp.arts;
			med_claim = cp.med_claim;
			eligible_dep_claim = cp.eligible_dep_claim;
			infirm_claim = cp.infirm_claim;
			caregiver_claim = cp.caregiver_claim;
			medicalExp_F = cp.medicalExp_F;
			medicalExp_P = cp.medicalExp_P;
			medicalExpA = cp.medicalExpA;
			medAov = cp.medAov;
			medicalExpV = cp.medicalExpV;
			medicalExpM = cp.medicalExpM;
			medicalExpO = cp.medicalExpO;
			tuitionTrsf = cp.tuitionTrsf;
			tuitionTrsf_claim = cp.tuitionTrsf_claim;
			tuitionTrsf_P = cp.tuitionTrsf_P;
			tuitionTrsf_P_claim = cp.tuitionTrsf_P_claim;
			tuitionTrsf_P2 = cp.tuitionTrsf_P2;
			transfer = cp.transfer.MakeCopy();

			sin = cp.sin;
			infirm = cp.infirm;
			relation = cp.relation;
			infirmDesc = cp.infirmDesc;
			// Cleared first so the copy ends with exactly cp's expenses rather than appending to
			// its own.
			_expenses.Clear();
			for ( int i = 0; i < cp.Expenses.Count; i++ )
				_expenses.Add( new ChildCareExp( cp.Expenses[i].Org, cp.Expenses[i].Board, cp.Expenses[i].Exp, cp.Expenses[i].ExpQC, cp.Expenses[i].ExpFed ) );
		}

		/// <summary>
		/// Read on every access, so all static methods here act on whichever engine manager is
		/// current at that moment.
		/// </summary>
		static TaxEngineManager engineMgr { get {return TaxApplication.CurrentEngineManager; } }

		/// <summary>
		/// Shared by all instances: Init resets it, and CommitChanges uses it to decide whether to
		/// blank old engine rows and whether to send the change notification.
		/// </summary>
		static bool modified = false;
		public static bool Modified
		{
			get{ return modified; }
			set{ modified = value; }
		}

		/// <summary>
		/// Fills ChildInfos from the engine and resets Modified. It appends one blank entry per
		/// Dependants row but fills indexes 0 to N-1, so the collection is expected to be empty on
		/// entry; otherwise existing entries are overwritten and new blanks are left at the end.
		/// </summary>
		public static void Init(ChildInfoCollection ChildInfos)
		{
			System.GC.Collect();
			Modified = false;

			int NumberOfDependant = engineMgr.RowCount("Dependants");
			// Goes through the two-way SetData helper, so the count is stored in the engine's
			// "Debug" table under this text as the field name, and also in the spouse engine on
			// linked returns.
			SetData( "Debug", "Number Of Dependants = {0}", NumberOfDependant );

			for (int i = 0; i < NumberOfDependant; i++)
			   ChildInfos.Add(new ChildInfo( "" , "" ));

			for (int i = 0; i < NumberOfDependant; i++)
			{
				ChildInfos[i].firstName = engineMgr.GetData( "Dependants", "001", i).ToString();
				ChildInfos[i].lastName = engineMgr.GetData( "Dependants", "002", i).ToString();
				ChildInfos[i].netIncome = engineMgr.GetValue( "Dependants", "030", i);
				ChildInfos[i].qcNetIncome = engineMgr.GetValue( "Dependants", "047", i);
				// Only the exact string "1" sets a flag here; empty or any other value gives
				// false.
				ChildInfos[i].incomeNil = (engineMgr.GetString("Dependants", "031", i).Equals( "1" )) ? true : false;
				ChildInfos[i].adoption = engineMgr.GetValue( "Dependants", "058", i);
				ChildInfos[i].adoptionP = engineMgr.GetValue( "Dependants", "059", i);

				ChildInfos[i].tuitionTrsf = engineMgr.GetValue( "Dependants", "060", i);
				// Inverse test: only "0" turns the claim off, so an empty field keeps the claim
				// on.
				ChildInfos[i].tuitionTrsf_claim = !engineMgr.GetString("Dependants", "061", i).Equals( "0" );
				ChildInfos[i].tuitionTrsf_P = engineMgr.GetValue( "Dependants", "048", i);
				ChildInfos[i].tuitionTrsf_P_claim = !engineMgr.GetString("Dependants", "062", i).Equals( "0" );
				ChildInfos[i].tuitionTrsf_P2 = engineMgr.GetValue( "Dependants", "049", i);
				ChildInfos[i].fitness = engineMgr.GetValue( "Dependants", "063", i);
				ChildInfos[i].arts = engineMgr.GetValue( "Dependants", "064", i); 

				ChildInfos[i].medicalExp_F = engineMgr.GetValue( "Dependants", "065", i);  
				ChildInfos[i].medicalExp_P = engineMgr.GetValue( "Dependants", "066", i);  
				ChildInfos[i].medicalExpA = engineMgr.GetValue( "Dependants", "067", i);
				ChildInfos[i].medAov = engineMgr.GetString("Dependants", "068", i).Equals( "1" );
				ChildInfos[i].medicalExpV = engineMgr.GetValue( "Dependants", "069", i);
				ChildInfos[i].medicalExpM = engineMgr.GetValue( "Dependants", "070", i);
				ChildInfos[i].medicalExpO = engineMgr.GetValue( "Dependants", "071", i);

				ChildInfos[i].med_claim = (engineMgr.GetString("Dependants", "072", i).Equals( "1" )) ? true : false;

				ChildInfos[i].caregiver_claim = (engineMgr.GetString("Dependants", "029", i).Equals( "1" )) ? true : false;
				ChildInfos[i].eligible_dep_claim = (engineMgr.GetString("Dependants", "046", i).Equals( "1" )) ? true : false;
				ChildInfos[i].infirm_claim = (engineMgr.GetString("Dependants", "073", i).Equals( "1" )) ? true : false;

				// Transfer fields are read only when field 074 is "1"; otherwise the child keeps
				// the default DependTrsfer from the constructor.
				if ( engineMgr.GetString("Dependants", "074", i).Equals( "1" ) )
				{
					ChildInfos[i].transfer.canClaimIt = true;
					ChildInfos[i].transfer.fedLine2 = engineMgr.GetValue( "Dependants", "034", i);
					ChildInfos[i].transfer.fedLine2Over = engineMgr.GetString("Dependants", "075", i).Equals( "1" );
					ChildInfos[i].transfer.fedLine4 = engineMgr.GetValue( "Dependants", "036", i);
					ChildInfos[i].transfer.fedLine4Over = engineMgr.GetString("Dependants", "076", i).Equals( "1" );
					ChildInfos[i].transfer.fedLine6 = engineMgr.GetValue( "Dependants", "038", i);
					ChildInfos[i].transfer.Line6836 = engineMgr.GetValue( "Dependants", "312", i);
					ChildInfos[i].transfer.provLine2 = engineMgr.GetValue( "Dependants", "042", i);
					ChildInfos[i].transfer.provLine2Over = engineMgr.GetString("Dependants", "077", i).Equals( "1" );
					ChildInfos[i].transfer.provLine4 = engineMgr.GetValue( "Dependants", "044", i);
					ChildInfos[i].transfer.provLine4Over = engineMgr.GetString("Dependants", "078", i).Equals( "1" );
					ChildInfos[i].transfer.provLine6 = engineMgr.GetValue( "Dependants", "045", i);
				}
					
				ChildInfos[i].infirm = engineMgr.GetData( "Dependants", "052", i).ToString();
				// An empty field falls back to the constructor's default so every loaded child
				// carries a non-empty infirm value.
				if (ChildInfos[i].infirm.Length == 0)
					ChildInfos[i].infirm = "1234";
				ChildInfos[i].sin = engineMgr.GetData( "Dependants", "050", i).ToString();

				string xwd = engineMgr.GetData( "Dependants", "051", i).ToString();
				ChildInfos[i].withTP = ( xwd.Length == 0 || xwd.Equals("1") ) ? true : false;
				ChildInfos[i].address = engineMgr.GetData( "Dependants", "080", i).ToString();
				if ( ChildInfos[i].address.Length == 0 )
					ChildInfos[i].withTP = true;
				else
					ChildInfos[i].withTP = false;
				ChildInfos[i].infirmDesc = engineMgr.GetData( "Dependants", "081", i).ToString();

				ChildInfos[i].dob = engineMgr.GetData( "Dependants", "015", i).ToString();
				ChildInfos[i].relation = engineMgr.GetData( "Dependants", "054", i).ToString();

				// Expenses are rebuilt from the expense table in the loop below, not stored with
				// the dependant row.
				ChildInfos[i].Expenses.Clear();
			}

			// Each expense row is linked to a child only by first name, matched against field 001.
			int expense = engineMgr.RowCount("GarderieEcoleCampEte");
			SetData( "Debug", "Number Of Expense = {0}", expense );

			for ( int j = 0; j < expense ; j++)
			{
				string firstname = engineMgr.GetData("GarderieEcoleCampEte", "001", j).ToString();
				for ( int i = 0; i < ChildInfos.Count; i++)
				{
					// A row with no first name matches no child, so the scan for that row stops at
					// once.
					if (firstname.Length == 0)
						break;
					// The first child with that first name takes the row. For two children named
					// "Leo", every "Leo" expense goes to the earlier one.
					if (firstname.Equals(ChildInfos[i].firstName))
					{
						#region Caculation Expense
						double exp = engineMgr.GetValue( "GarderieEcoleCampEte", "007", j);
						double expQC = engineMgr.GetValue( "GarderieEcoleCampEte", "009", j);
						double expFed = engineMgr.GetValue( "GarderieEcoleCampEte", "010", j);
						// A zero amount drops the row entirely; CommitChanges writes only non-zero
						// amounts, so loading and saving stay consistent.
						if (exp == 0)
							break;
					
						string org = engineMgr.GetData( "GarderieEcoleCampEte", "011", j).ToString();
						int board = engineMgr.GetNumber( "GarderieEcoleCampEte", "012", j);

						ChildInfos[i].Expenses.Add( new ChildCareExp( org, board, exp, expQC, expFed ) );
						#endregion
						break;
					}
				}
			}
		}

		/// <summary>
		/// Writes ChildInfos back to the engine inside one transaction, then notifies listeners
		/// (only when Modified) and rebuilds the application's dependant list. A child is written
		/// only if both first and last name are non-empty.
		/// </summary>
		public static void CommitChanges(ChildInfoCollection ChildInfos)
		{
			System.GC.Collect();
			engineMgr.StartTransaction();
			#region Clear old data 
			// we will only clean data if the person has modified the ChildInformation form
			if (Modified)
			{
				int NumberOfDependant = engineMgr.RowCount( "Dependants" );
				for ( int i = 0; i < NumberOfDependant; i++ )
				{
					SetData( "Dependants", "001", i, "" );	
					SetData( "Dependants", "015", i, "" );
					SetData( "Dependants", "002", i, "" );
					SetData( "Dependants", "033", i, "" );
					SetData( "Dependants", "052", i, "" );
					SetData( "Dependants", "030", i, "" );
					SetData( "Dependants", "058", i, "" );
					SetData( "Dependants", "059", i, "" );
					SetData( "Dependants", "048", i, "" );
					// Written on this return only, because the spouse's copy of fields 062, 061
					// and 074 receives the opposite value in the mapping below rather than a
					// mirror.
					engineMgr.SetData( "Dependants", "062", i, "" );
					SetData( "Dependants", "060", i, "" );
					engineMgr.SetData( "Dependants", "061", i, "" );
					SetData( "Dependants", "063", i, "" );
					SetData( "Dependants", "064", i, "" );
					SetData( "Dependants", "065", i, "" );
					SetData( "Dependants", "066", i, "" );
					SetData( "Dependants", "067", i, "" );
					SetData( "Dependants", "069", i, "" );
					SetData( "Dependants", "070", i, "" );
					SetData( "Dependants", "071", i, "" );
					SetData( "Dependants", "050", i, "" );
					SetData( "Dependants", "080", i, "" );
					SetData( "Dependants", "081", i, "" );
					SetData( "Dependants", "054", i, "" );
					engineMgr.SetData( "Dependants", "074", i, "" );
				}

				int NumberOfGardrieEcoleCampEte = engineMgr.RowCount( "GarderieEcoleCampEte" );
				for ( int i = 0; i < NumberOfGardrieEcoleCampEte; i++ )
				{
					SetData( "GarderieEcoleCampEte", "001", i, "" );
					SetData( "GarderieEcoleCampEte", "002", i, "" );
					// Amounts are reset to 0.00 while text fields are reset to an empty string.
					SetData( "GarderieEcoleCampEte", "007", i, 0.00 );
					SetData( "GarderieEcoleCampEte", "009", i, 0.00 );
					SetData( "GarderieEcoleCampEte", "010", i, 0.00 );
					SetData( "GarderieEcoleCampEte", "018", i, 0.00 );
					SetData( "GarderieEcoleCampEte", "011", i, "" );
					SetData( "GarderieEcoleCampEte", "012", i, "" );
					SetData( "GarderieEcoleCampEte", "015", i, "" );
				}
			} // if (modidfied)
			#endregion

			#region Mapping
			// retrieve the data from our ChildInfos and updates it to the engine
			int index = 0, exp=0;
			// Ensures the too-many-expenses warning is reported at most once per commit.
			bool OverExpense = false;
			// Counts children written to HandicapedInfo; after the loop it marks where the unused
			// caregiver rows start.
			int adopt = 0;
			// Tracks whether any child claimed the eligible-dependant amount, so SpouseInfo is
			// blanked when none did.
			bool haveDependantClaimOnSP = false; 
			for ( int i = 0; i < ChildInfos.Count; i++ )
			{
				// check if the child have been entered with some info
				if (ChildInfos[i].firstName.Length != 0  && ChildInfos[i].lastName.Length != 0)
				{
					// Field 033 holds the full display name. For example, "Ana" and "Roy" give
					// "Ana Roy".
					SetData( "Dependants", "033", index, ChildInfos[i].firstName + " " + ChildInfos[i].lastName );	
					SetData( "Dependants", "001", index, ChildInfos[i].firstName );
					SetData( "Dependants", "002", index, ChildInfos[i].lastName );
					SetData( "Dependants", "015", index, ChildInfos[i].dob );
					SetData( "Dependants", "030", index, ChildInfos[i].netIncome );
					SetData( "Dependants", "047", index, ChildInfos[i].qcNetIncome );
					SetData( "Dependants", "031", index, (ChildInfos[i].incomeNil)?"1":"0" );
					SetData( "Dependants", "058", index, ChildInfos[i].adoption );
					SetData( "Dependants", "059", index, ChildInfos[i].adoptionP );

					SetData( "Dependants", "048", index, ChildInfos[i].tuitionTrsf_P );
					engineMgr.SetData( "Dependants", "062", index, ( ( ChildInfos[i].tuitionTrsf_P_claim ) ? "1" : "0") );
					if ( engineMgr.IsLinkedReturns )
						engineMgr.SpouseEngineMgr.SetData( "Dependants", "062", index, ( ( ChildInfos[i].tuitionTrsf_P_claim ) ? "0" : "1" ) );
					SetData( "Dependants", "049", index, ChildInfos[i].tuitionTrsf_P2 );
					SetData( "Dependants", "060", index, ChildInfos[i].tuitionTrsf );
					engineMgr.SetData( "Dependants", "061", index, ( ( ChildInfos[i].tuitionTrsf_claim ) ? "1" : "0") );
					if ( engineMgr.IsLinkedReturns )
						engineMgr.SpouseEngineMgr.SetData( "Dependants", "061", index, ( (ChildInfos[i].tuitionTrsf_claim ) ? "0" : "1") );
					SetData( "Dependants", "063", index, ChildInfos[i].fitness );
					SetData( "Dependants", "064", index, ChildInfos[i].arts );

					SetData( "Dependants", "065", index, ChildInfos[i].medicalExp_F );
					SetData( "Dependants", "066", index, ChildInfos[i].medicalExp_P );
					SetData( "Dependants", "067", index, ChildInfos[i].medicalExpA );
					SetData( "Dependants", "068", index, (ChildInfos[i].medAov)?"1":"0" );
					SetData( "Dependants", "069", index, ChildInfos[i].medicalExpV );
					SetData( "Dependants", "070", index, ChildInfos[i].medicalExpM );
					SetData( "Dependants", "071", index, ChildInfos[i].medicalExpO );
					engineMgr.SetData( "Dependants", "072", index, ((ChildInfos[i].med_claim) ? "1" : "0") );
					if ( engineMgr.IsLinkedReturns )
					{
						// Only a claim here forces the spouse's flag to "0"; when not claimed
						// here, the spouse's own choice is left as it is. The same pattern is used
						// for fields 029, 046 and 073 below.
						if (ChildInfos[i].med_claim)
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "072", index, "0" );
					}

					engineMgr.SetData( "Dependants", "029", index, (ChildInfos[i].caregiver_claim) ? "1" : "0");
					if ( engineMgr.IsLinkedReturns )
					{
						if ( ChildInfos[i].caregiver_claim )
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "029", index, "0" );
					}

					if ( ChildInfos[i].caregiver_claim )
					{
						// Caregiver children fill HandicapedInfo rows in order, one row per
						// claiming child, independent of the Dependants row index.
						engineMgr.SetData( "HandicapedInfo", "002", adopt, ChildInfos[i].firstName );
						engineMgr.SetData( "HandicapedInfo", "003", adopt, ChildInfos[i].lastName );
						adopt++;
					}

					engineMgr.SetData( "Dependants", "046", index, (ChildInfos[i].eligible_dep_claim) ? "1" : "0");
					if ( engineMgr.IsLinkedReturns )
					{
						if ( ChildInfos[i].eligible_dep_claim )
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "046", index, "0" );
					}

					if ( ChildInfos[i].eligible_dep_claim )
					{
						// SpouseInfo has a single name slot, so when several children claim the
						// eligible-dependant amount, the last one written stays.
						engineMgr.SetData( "SpouseInfo", "003", ChildInfos[i].firstName );
						engineMgr.SetData( "SpouseInfo", "004", ChildInfos[i].lastName );
						haveDependantClaimOnSP = true;
					}
						

					engineMgr.SetData( "Dependants", "073", index, (ChildInfos[i].infirm_claim) ? "1" : "0");
					if ( engineMgr.IsLinkedReturns )
					{
						if ( ChildInfos[i].infirm_claim )
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "073", index, "0" );
					}

					SetData( "Dependants", "052", index, ChildInfos[i].infirm );
					SetData( "Dependants", "050", index, ChildInfos[i].sin );
					SetData( "Dependants", "080", index, ChildInfos[i].address );
					SetData( "Dependants", "051", index, (ChildInfos[i].withTP) ? "1" : "0" );
					SetData( "Dependants", "081", index, ChildInfos[i].infirmDesc );
					SetData( "Dependants", "054", index, ChildInfos[i].relation );

					// Transfert
					if ( ChildInfos[i].transfer.canClaimIt )
					{
						// On linked returns, field 074 is set to the opposite value on the
						// spouse's return, so only one return carries the transfer.
						engineMgr.SetData( "Dependants", "074", index, "1" );
						if ( engineMgr.IsLinkedReturns )
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "074", index, "0" );
						
						engineMgr.SetData( "Dependants", "034", index, ChildInfos[i].transfer.fedLine2 );
						engineMgr.SetData( "Dependants", "075", index, ( (ChildInfos[i].transfer.fedLine2Over) ? "1":"0") );
						engineMgr.SetData( "Dependants", "036", index, ChildInfos[i].transfer.fedLine4 );
						engineMgr.SetData( "Dependants", "076", index, ( (ChildInfos[i].transfer.fedLine4Over) ? "1":"0") );
						engineMgr.SetData( "Dependants", "038", index, ChildInfos[i].transfer.fedLine6 );
						engineMgr.SetData( "Dependants", "312", index, ChildInfos[i].transfer.Line6836 );
						engineMgr.SetData( "Dependants", "042", index, ChildInfos[i].transfer.provLine2 );
						engineMgr.SetData( "Dependants", "077", index, ( (ChildInfos[i].transfer.provLine2Over) ? "1":"0") );
						engineMgr.SetData( "Dependants", "044", index, ChildInfos[i].transfer.provLine4 );
						engineMgr.SetData( "Dependants", "078", index, ( (ChildInfos[i].transfer.provLine4Over) ? "1":"0") );
						engineMgr.SetData( "Dependants", "045", index, ChildInfos[i].transfer.provLine6 );
					}
					else
					{
						engineMgr.SetData( "Dependants", "074", index, "0" );
						if ( engineMgr.IsLinkedReturns )
							engineMgr.SpouseEngineMgr.SetData( "Dependants", "074", index, "1" );
						
						// Without a transfer, the amounts are zeroed and the override flags set to
						// "0", so no stale transfer remains on this row.
						engineMgr.SetData( "Dependants", "034", index, 0.00 );
						engineMgr.SetData( "Dependants", "075", index, "0" );
						engineMgr.SetData( "Dependants", "036", index, 0.00 );
						engineMgr.SetData( "Dependants", "076", index, "0" );
						engineMgr.SetData( "Dependants", "038", index, 0.00 );
						engineMgr.SetData( "Dependants", "042", index, 0.00 );
						engineMgr.SetData( "Dependants", "077", index, "0" );
						engineMgr.SetData( "Dependants", "044", index, 0.00 );
						engineMgr.SetData( "Dependants", "078", index, "0" );
						engineMgr.SetData( "Dependants", "045", index, 0.00 );
					}
		
					// Advanced before the expenses are written because expenses use their own
					// counter, exp, not this row index.
					index++;

					// Child care expense
					for ( int j = 0; j < ChildInfos[i].Expenses.Count; j++ )
					{
						// The expense table takes 30 rows (0 to 29) shared by all children. For
						// example, if the first child has 25 non-zero expenses and the second has
						// 10, only the second child's first 5 are written. Zero-amount entries are
						// skipped without using a row.
						if ( ChildInfos[i].Expenses[j].Exp != 0 && exp <= 29 )
						{
							SetData( "GarderieEcoleCampEte", "001", exp, ChildInfos[i].firstName );
							// Fields 001 and 002 both receive the first name; Init matches
							// expenses back to children using field 001.
							SetData( "GarderieEcoleCampEte", "002", exp, ChildInfos[i].firstName );
							SetData( "GarderieEcoleCampEte", "007", exp, ChildInfos[i].Expenses[j].Exp );
							SetData( "GarderieEcoleCampEte", "009", exp, ChildInfos[i].Expenses[j].ExpQC );
							SetData( "GarderieEcoleCampEte", "010", exp, ChildInfos[i].Expenses[j].ExpFed );
							SetData( "GarderieEcoleCampEte", "011", exp, ChildInfos[i].Expenses[j].Org );
							SetData( "GarderieEcoleCampEte", "012", exp, ChildInfos[i].Expenses[j].Board );
							SetData( "GarderieEcoleCampEte", "015", exp, ChildInfos[i].dob );
							exp++;
						}
						else if ( ChildInfos[i].Expenses[j].Exp != 0 && !OverExpense )
						{
							// Reported once when the first non-zero expense is dropped; later
							// dropped expenses are skipped silently.
							engineMgr.ReportError (TaxEngineSeverity.Warning, MSGID .SORRY );
							OverExpense = true;
						}
					}
				}
			}
	
			// Clear the unused caregiver rows
			for ( int i = adopt; i < 5; i++ )
			{
				engineMgr.SetData( "HandicapedInfo", "002", i, "" );
				engineMgr.SetData( "HandicapedInfo", "003", i, "" );
			}

			// clean the SpouseInfo dependant
			if ( !haveDependantClaimOnSP )
			{
				engineMgr.SetData( "SpouseInfo", "003", "" );
				engineMgr.SetData( "SpouseInfo", "004", "" );
			}
			#endregion
			// Committed before the notification and list rebuild, so those see the new engine
			// data.
			engineMgr.CommitTransaction();
			if ( Modified )
				DependantsChangeNotifier.Notify();
			TaxApplication.InitListOfdependants();
			System.GC.Collect();
		}

		/// <summary>
		/// Writes the value to this return and, on linked returns, the same value to the spouse's
		/// return. Fields whose spouse value must differ call engineMgr.SetData directly instead.
		/// </summary>
		static void SetData( string table, string field, int index, object value)
		{
			engineMgr.SetData( table, field, index, value);
			if ( engineMgr.IsLinkedReturns )
				engineMgr.SpouseEngineMgr.SetData ( table, field, index, value);
		}

		/// <summary>
		/// Same mirroring as the indexed overload, for fields that have no row index.
		/// </summary>
		static void SetData( string table, string field, object value)
		{
			engineMgr.SetData( table, field, value);
			if ( engineMgr.IsLinkedReturns )
				engineMgr.SpouseEngineMgr.SetData ( table, field, value);
		}
	}

	/// <summary>
	/// Typed wrapper over CollectionBase that stores ChildInfo objects in insertion order.
	/// </summary>
	public class ChildInfoCollection : System.Collections.CollectionBase
	{
		
		public ChildInfoCollection()
		{
		}

		public virtual void Add(ChildInfo info) 
		{
			// The position returned by List.Add is not passed back to callers.
			int index = List.Add(info);
		}
		
		public virtual ChildInfo this[int Index] 
		{  
			// Casts the stored object back to ChildInfo; there is no setter, so entries are
			// changed only through their own fields.
			get { return ( ChildInfo ) List[Index]; }
		}




	}




}
