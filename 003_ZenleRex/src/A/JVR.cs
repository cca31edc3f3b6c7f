/*
 * Routes a change, identified by a code, a field name and a row index, to the routines that update
 * dependent values. It first stores that context in KW, FW and NW and sets B.GL, then resolves the
 * code into a dispatch key, either through EFN or through the WVR handler returned by B.LW. The
 * key selects a branch, and most branches run their follow-up calls only while RW is false. The
 * finally block runs IJF and OC if VG and CG were raised during the call, then resets the context
 * and restores B.GL.
 */
namespace A
{
	using static ZenleRex.TaxEngine2018.TaxDataRep;
	using System;
	using System.Data;

	public abstract partial class JVR : TFW
	{
		private void ADF(String code, String field, int rowIndex)
		{
			// The caller's value of B.GL is saved here so that both the early return and the
			// finally block can put it back.
			bool previousState = B.GL;
			try
			{
				// CG and VG are cleared first, so the finally block reacts only to flags raised by
				// the methods run during this call.
				CG = false;
				VG = false;
				B.GL = true;
				String key = code;
				KW = code;
				FW = field;
				NW = rowIndex;
				// JJF runs before the key is resolved, so it runs for this field whatever branch
				// is chosen later.
				if (field.Equals(SRW.R(5740)))
				{
					JJF();
				}

				WVR handler;
				if (key.Equals(SRW.R(135)))
				{
					// For this one code the key comes from the field and row instead of from a
					// handler, and EKF then runs.
					key = EFN(field, rowIndex);
					EKF();
				}
				else
				{
					// If B.LW returns no handler, the key stays equal to the incoming code.
					handler = B.LW(key, rowIndex);
					if (handler != null)
					{
						key = handler.SO(code, field);
					}

				}

				// An empty key means there is nothing to dispatch, so the method returns at once.
				if (key.Length == 0)
				{
					B.GL = previousState;
					return;
				}

				if (key == SRW.R(913))
				{
					// Any exception from DKF is caught and discarded here, so it never reaches the
					// caller.
					try
					{
						DKF(field);
					}
					catch (Exception)
					{
					}
				}
				else if (key == SRW.R(6093))
				{
					if (!RW)
					{
						ASF();
						UHF(false);
					}
				}
				else if (key == SRW.R(4906) || key == SRW.R(16464))
				{
					if (!RW)
					{
						UHF(false);
					}
				}
				else if (key == SRW.R(16479))
				{
					if (!RW)
					{
						JFF();
						UHF(false);
					}
				}
				else if (key == SRW.R(5847))
				{
					if (!RW)
					{
						WHF();
					}
				}
				else if (key == SRW.R(3447) || key == SRW.R(16512) || key == SRW.R(5702))
				{
					if (!RW)
					{
						LHF();
					}
				}
				else if (key == SRW.R(5481) || key == SRW.R(6150) || key == SRW.R(16535) || key == SRW.R(16550) || key == SRW.R(16569))
				{
					if (!RW)
					{
						THF();
					}
				}
				else if (key == SRW.R(3257))
				{
					if (!RW)
					{
						THF();
						if (FW.Equals(SRW.R(13174)) || FW.Equals(SRW.R(13200)))
						{
							SV();
						}
					}
				}
				else if (key == SRW.R(5272))
				{
					if (!RW)
					{
						WSF();
						THF();
					}
				}
				else if (key == SRW.R(16604) || key == SRW.R(16631))
				{
					if (!RW)
					{
						USF();
						EEF();
						SV();
					}
				}
				else if (key == SRW.R(4148) || key == SRW.R(14739))
				{
					PSF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(16658))
				{
					KEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4177) || key == SRW.R(16673) || key == SRW.R(16684))
				{
					NUF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(16693) || key == SRW.R(16702))
				{
					if (!RW)
					{
						UHF(false);
					}
				}
				else if (key == SRW.R(6350))
				{
					RKF();
				}
				else if (key == SRW.R(5118) || key == SRW.R(16725))
				{
					GUF();
					if (!RW)
					{
						THF();
					}
				}
				else if (key == SRW.R(3301) || key == SRW.R(15271))
				{
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(5019))
				{
					YEF();
					if (!RW)
					{
						THF();
					}
				}
				else if (key == SRW.R(16744))
				{
					ZEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(16755))
				{
					VUF();
					if (!RW)
					{
						UHF(false);
					}
				}
				else if (key == SRW.R(16766))
				{
					XEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4847))
				{
					EEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(3822))
				{
					BUF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(7205) || key == SRW.R(16777))
				{
					DEF();
					if (!RW)
					{
						UHF(false);
					}
				}
				else if (key == SRW.R(16788))
				{
					WDF();
				}
				else if (key == SRW.R(4951) || key == SRW.R(7835))
				{
					if (!RW)
					{
						IJF();
					}
				}
				else if (key == SRW.R(4551))
				{
					// While RW is true, this key is only added to TW and none of the branch's
					// calls run.
					if (RW)
					{
						TW.Add(SRW.R(4551));
					}
					else
					{
						if (B.NR)
						{
							B.WR.WL(SRW.R(4551));
						}

						AUF();
						OUF();
						if (B.NR)
						{
							B.WR.JL(SRW.R(4551));
						}

						// QG is true only for the length of this SV call and is cleared as soon as
						// it returns.
						QG = true;
						SV();
						QG = false;
					}
				}
				else if (key == SRW.R(16799))
				{
					EDF();
				}
				else if (key == SRW.R(5076) || key == SRW.R(16808) || key == SRW.R(16833) || key == SRW.R(14135) || key == SRW.R(5054) || key == SRW.R(16858) || key == SRW.R(16869) || key == SRW.R(6057) || key == SRW.R(4340) || key == SRW.R(4684) || key == SRW.R(4635) || key == SRW.R(16890) || key == SRW.R(7283))
				{
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(1185))
				{
					YDF();
					if (field.Equals(SRW.R(15480)))
					{
						HDF();
					}

					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(5299))
				{
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4297))
				{
					SKF();
					// The table check runs only when both the field and OO match. B.FW is called
					// only if TTF returns true for the value that VTF reads from UserT5007.
					if (field.Equals(SRW.R(4316)) && OO.Equals(SRW.R(678)))
					{
						if (TTF(VTF((DataTable)B.XT.UserT5007, SRW.R(4316))))
						{
							B.FW(null, SRW.R(17107));
						}
					}

					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(14518))
				{
					UKF();
					PEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(5755))
				{
					JJF();
					PEF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4739) || key == SRW.R(14312) || key == SRW.R(7886))
				{
					TKF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4782))
				{
					GKF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(5668))
				{
					WKF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4253) || key == SRW.R(16913))
				{
					SDF(field);
					LKF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(4396))
				{
					if (RW)
					{
						TW.Add(SRW.R(4396));
					}
					else
					{
						// For this field, the record at row 0 under another code is refreshed
						// through its SO method before the other calls run.
						if (field.Equals(SRW.R(3330)))
						{
							WVR record = B.LW(SRW.R(146), 0);
							if (record != null)
							{
								record.SO();
							}
						}

						HKF();
						PEF();
						// SV runs twice in this branch, once with false before EEF and once with
						// no argument after it.
						SV(false);
						EEF();
						SV();
					}
				}
				else if (key == SRW.R(3907))
				{
					if (RW)
					{
						TW.Add(SRW.R(3907));
					}
					else
					{
						JKF();
						SV(false);
						EEF();
						SV();
					}
				}
				else if (key == SRW.R(7085))
				{
					HUF();
					if (!RW)
					{
						THF();
					}
				}
				else if (key == SRW.R(5465))
				{
					if (!RW)
					{
						LHF();
					}
				}
				else if (key == SRW.R(455))
				{
					UDF();
				}
				else if (key == SRW.R(8264) || key == SRW.R(8286) || key == SRW.R(8312))
				{
					if (!RW)
					{
						UHF(false);
					}
				}
				else if (key == SRW.R(16926))
				{
					// The row at index Q is cast to GML. U, L and Z are rebuilt as the sums R+T,
					// E+D and W+S.
					GML line = B.XT.RC383.Rows[Q] as GML;
					line.U = line.R + line.T;
					line.L = line.E + line.D;
					line.Z = line.W + line.S;
					// Example: E=100 and D=50 give L=150. W=120 and S=60 give Z=180, which is more
					// than L. W is not above L, so only S is recomputed, as LLF(150, 120), and Z
					// is then summed again from W and S.
					if (line.Z > line.L)
					{
						if (line.W > line.L)
						{
							line.W = LLF(line.L, line.W);
						}

						line.S = LLF(line.L, line.W);
						line.Z = line.W + line.S;
					}
				}
				else if (key == SRW.R(16937) || key == SRW.R(16948))
				{
					DDF();
				}
				else if (key == SRW.R(1971) || key == SRW.R(16963) || key == SRW.R(16982) || key == SRW.R(17001) || key == SRW.R(17020) || key == SRW.R(17039) || key == SRW.R(17058) || key == SRW.R(17077))
				{
					ZDF();
				}
				else if (key == SRW.R(17096))
				{
					IUF();
					if (!RW)
					{
						SV();
					}
				}
				else if (key == SRW.R(5979))
				{
					QDF();
				}
				else
				{
					// Keys not listed above go to MC, and THF runs only when MC returns true and
					// RW is false.
					if (MC(key, field, rowIndex) && !RW)
					{
						THF();
					}
				}
			}
			finally
			{
				// IJF and OC run here only if a method called during dispatch set VG or CG. They
				// run even when the body throws.
				if (VG)
				{
					IJF();
				}

				if (CG)
				{
					OC();
				}

				VG = false;
				CG = false;
				// The context is reset to an empty code and field and row -1, so no later code
				// sees values left over from this call.
				KW = "";
				FW = "";
				NW = -1;
				B.GL = previousState;
			}
		}
	}
}
