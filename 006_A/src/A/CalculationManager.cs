namespace A
{
using ZenleRex.TaxEngine.TaxDataRep;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal class PensionSplitOptimizer
{
	public YPN PrimaryInfo;

	public YPN SpouseInfo;

	public DMN PrimaryResult;

	public DMN SpouseResult;

	public double PrimaryNet;

	public double SpouseNet;

	public string OriginalCode;

	public double OriginalAmount;

	public double InitialAmount;

	private OOR primaryReturn;

	private OOR spouseReturn;

	private OOR firstReturn;

	private OOR secondReturn;

	public EQN FirstIncome;

	public EQN SecondIncome;

	public double SecondAdjustment;

	private double firstAdjustment;

	public bool FirstIsSenior;

	public bool SecondIsSenior;

	public double ClawbackLimit;

	public string PrimaryName;

	public string SpouseName;

	public bool CanSplit;

	public bool IsElected;

	public int StepCount;

	public double BestFraction;

	private ZW progress;

	public PensionSplitOptimizer(ZW progress)
	{
		this.CanSplit = true;
		this.StepCount = 0x32;
		this.progress = progress;
	}

	/// <summary>
	/// Must run before Optimize. It decides which return is first and which is second, reads row 0
	/// of several tables on both returns, and sets StepCount to 20 for the first search pass.
	/// </summary>
	public void Load()
	{
		OOR current = SOR.PN;
		OOR partner = SOR.CN(current.GR);
		this.primaryReturn = current;
		this.spouseReturn = partner;
		this.PrimaryInfo = current.QT[BQ.R(0x3946F)].Rows[0] as YPN;
		this.SpouseInfo = partner.QT[BQ.R(0x3946F)].Rows[0] as YPN;
		this.StepCount = 20;
		// When this flag is set on the current return, the partner becomes the first return and
		// the current return the second.
		if (current.FR(BQ.R(0x3946F), BQ.R(0x3920)))
		{
			this.firstReturn = partner;
			this.secondReturn = current;
		}
		else
		{
			this.firstReturn = current;
			this.secondReturn = partner;
		}
		this.FirstIncome = this.firstReturn.QT[BQ.R(0x51A3)].Rows[0] as EQN;
		this.SecondIncome = this.secondReturn.QT[BQ.R(0x51A3)].Rows[0] as EQN;
		// Splitting is switched off when the second return's XR() is below 65, the same threshold
		// that sets the senior flags in Optimize. It is also switched off when the two amounts
		// together stay below IQ.IN.
		if (this.secondReturn.XR() < 0x41)
		{
			this.CanSplit = false;
		}
		else if ((this.SecondIncome.WN + this.PrimaryInfo.BF) < IQ.IN)
		{
			this.CanSplit = false;
		}
		this.SecondAdjustment = this.SecondIncome.M + this.SecondIncome.VF - this.secondReturn.HG(BQ.R(0x250A), BQ.R(0x22D90)) - this.secondReturn.HG(BQ.R(0x250A), BQ.R(0x2313C));
		this.firstAdjustment = this.FirstIncome.M + this.FirstIncome.VF - this.firstReturn.HG(BQ.R(0x250A), BQ.R(0x22D90)) - this.firstReturn.HG(BQ.R(0x250A), BQ.R(0x2313C));
		this.PrimaryResult = this.primaryReturn.QT[BQ.R(0x5207)].Rows[0] as DMN;
		this.SpouseResult = this.spouseReturn.QT[BQ.R(0x5207)].Rows[0] as DMN;
		this.PrimaryName = this.primaryReturn.XG(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.primaryReturn.XG(BQ.R(0x3927), BQ.R(0x394E));
		this.SpouseName = this.spouseReturn.XG(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.spouseReturn.XG(BQ.R(0x3927), BQ.R(0x394E));
		this.OriginalCode = "";
		if (!this.PrimaryInfo.OL())
		{
			this.OriginalCode = this.PrimaryInfo.MF;
		}
		// The value found on entry serves both as the restore point and as the amount ApplyInitial
		// writes.
		this.OriginalAmount = this.InitialAmount = this.PrimaryInfo.QF;
		this.IsElected = this.primaryReturn.FR(BQ.R(0x3946F), BQ.R(0x39485));
		this.PrimaryNet = this.PrimaryResult.IF;
		this.PrimaryNet -= this.PrimaryResult.MF;
		this.SpouseNet = this.SpouseResult.IF;
		this.SpouseNet -= this.SpouseResult.MF;
	}

	/// <summary>
	/// Takes IF when it exceeds MF, otherwise the negated MF, so the two are never netted. Example:
	/// IF 300 and MF 100 give 300; IF 0 and MF 250 give −250. PrimaryNet in Load is netted instead,
	/// giving 200 for the first case.
	/// </summary>
	public double PrimaryBalance
	{
		get
		{
			double balance = 0.0;
			if (this.PrimaryResult.IF > this.PrimaryResult.MF)
			{
				balance += this.PrimaryResult.IF;
				return balance;
			}
			balance -= this.PrimaryResult.MF;
			return balance;
		}
	}

	public double SpouseBalance
	{
		get
		{
			double balance = 0.0;
			if (this.SpouseResult.IF > this.SpouseResult.MF)
			{
				return (balance + this.SpouseResult.IF);
			}
			return (balance - this.SpouseResult.MF);
		}
	}

	/// <summary>
	/// Reading this property has side effects: DL recalculates sections on both returns before the
	/// balance is read.
	/// </summary>
	public double RecalculatedBalance
	{
		get
		{
			this.primaryReturn.DL(BQ.R(0x3946F));
			this.spouseReturn.DL(BQ.R(0x3946F));
			this.primaryReturn.DL(BQ.R(0x250A));
			this.spouseReturn.DL(BQ.R(0x250A));
			return this.CombinedBalance;
		}
	}

	public double CurrentBalance
	{
		get
		{
			return this.RecalculatedBalance;
		}
	}

	/// <summary>
	/// Adds both balances the same way PrimaryBalance does. While SecondIsSenior is set, it
	/// subtracts 15% of each income's excess over IQ.IN. That excess is capped at ClawbackLimit and
	/// taken as the full cap once income exceeds IQ.AN. Example: a limit of 4000 and an excess of
	/// 10000 deduct 600. ClawbackLimit is set only by Optimize.
	/// </summary>
	public double CombinedBalance
	{
		get
		{
			double balance = 0.0;
			if (this.PrimaryResult.IF > this.PrimaryResult.MF)
			{
				balance += this.PrimaryResult.IF;
			}
			else
			{
				balance -= this.PrimaryResult.MF;
			}
			if (this.SpouseResult.IF > this.SpouseResult.MF)
			{
				balance += this.SpouseResult.IF;
			}
			else
			{
				balance -= this.SpouseResult.MF;
			}
			double income = this.SecondIncome.TN + this.SecondAdjustment;
			if (this.SecondIsSenior && (income > IQ.IN))
			{
				double excess = income - IQ.IN;
				if (income > IQ.AN)
				{
					excess = this.ClawbackLimit;
				}
				if (excess > this.ClawbackLimit)
				{
					excess = this.ClawbackLimit;
				}
				balance -= excess * 0.15;
			}
			income = this.FirstIncome.TN - this.firstAdjustment;
			if (this.SecondIsSenior && (income > IQ.IN))
			{
				double excess = income - IQ.IN;
				if (income > IQ.AN)
				{
					excess = this.ClawbackLimit;
				}
				if (excess > this.ClawbackLimit)
				{
					excess = this.ClawbackLimit;
				}
				balance -= excess * 0.15;
			}
			return balance;
		}
	}

	/// <summary>
	/// Coarse-to-fine search for the fraction of YF to put in QF, kept between 0 and 0.5. Each pass
	/// restarts just above the best fraction found so far and scans downward in steps ten times
	/// finer than the pass before. Two final passes then tune QF by tenths and by hundredths. When
	/// Load has set StepCount to 20, there are at most 101 progress ticks: 1 + 20 + 5×10 + 10 + 20.
	/// </summary>
	public void Optimize(bool ignoreAge)
	{
		double fraction = 0.5;
		try
		{
			this.FirstIsSenior = (this.firstReturn.XR() >= 0x41) ? !ignoreAge : false;
			this.SecondIsSenior = (this.secondReturn.XR() >= 0x41) && !ignoreAge;
			if (this.FirstIsSenior && this.SecondIsSenior)
			{
				this.ClawbackLimit = IQ.CN;
			}
			else if (this.FirstIsSenior || this.SecondIsSenior)
			{
				this.ClawbackLimit = IQ.VN;
			}
			// Turns the benefit cap into the income excess that produces it, so CombinedBalance
			// can cap the excess and multiply by 0.15 again. Example: a cap of 600 gives a limit
			// of 4000.
			this.ClawbackLimit /= 0.15;
			// JL here and HL in the finally always come as a pair, even when the search throws.
			this.primaryReturn.JL();
			this.spouseReturn.JL();
			int step = 0;
			double startBalance = this.CurrentBalance;
			double startAmount = this.PrimaryInfo.QF;
			// When OL() is true no code is kept, so a revert writes an empty code.
			string startCode = this.PrimaryInfo.OL() ? "" : this.PrimaryInfo.MF;
			// The search always runs under the same fixed code that ApplyInitial and CommitInitial
			// also set.
			this.PrimaryInfo.MF = BQ.R(0x3A36);
			this.PrimaryInfo.QF = this.PrimaryInfo.YF * fraction;
			double best = this.RecalculatedBalance;
			this.BestFraction = fraction;
			this.progress.HT(step++);
			// With StepCount 20 the increment is 0.025, so the first pass tries 0.5, 0.475 … down
			// to 0.025. A fraction of 0 is never tried in this pass.
			double increment = fraction / ((double) this.StepCount);
			for (int i = 0; i < this.StepCount; i++)
			{
				double candidate = fraction - (increment * i);
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				// RecalculatedBalance recalculates both returns. The CombinedBalance read that
				// follows uses those same results without recalculating again, and the later loops
				// repeat this pattern.
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			this.StepCount = 10;
			// Starting 0.05 above the best and stepping 0.01 ten times covers the area around it:
			// a best of 0.3 scans 0.35 down to 0.26. The cap at 0.5 keeps the split from ever
			// passing half of YF.
			fraction = this.BestFraction + 0.05;
			if (fraction > 0.5)
			{
				fraction = 0.5;
			}
			increment = 0.1 / ((double) this.StepCount);
			for (int i = 0; i < this.StepCount; i++)
			{
				double candidate = fraction - (increment * i);
				// Stops once the window runs below zero, so no negative amount is tried.
				if (candidate < 0.0)
				{
					break;
				}
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			int count = this.StepCount;
			fraction = this.BestFraction + 0.005;
			if (fraction > 0.5)
			{
				fraction = 0.5;
			}
			increment = 0.01 / ((double) count);
			for (int i = 0; i < count; i++)
			{
				double candidate = fraction - (increment * i);
				if (candidate < 0.0)
				{
					break;
				}
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			count = this.StepCount;
			fraction = this.BestFraction + 0.0005;
			if (fraction > 0.5)
			{
				fraction = 0.5;
			}
			increment = 0.001 / ((double) count);
			for (int i = 0; i < count; i++)
			{
				double candidate = fraction - (increment * i);
				if (candidate < 0.0)
				{
					break;
				}
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			count = this.StepCount;
			fraction = this.BestFraction + 0.00005;
			if (fraction > 0.5)
			{
				fraction = 0.5;
			}
			increment = 0.0001 / ((double) count);
			for (int i = 0; i < count; i++)
			{
				double candidate = fraction - (increment * i);
				if (candidate < 0.0)
				{
					break;
				}
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			count = this.StepCount;
			fraction = this.BestFraction + 0.000005;
			if (fraction > 0.5)
			{
				fraction = 0.5;
			}
			increment = 1E-05 / ((double) count);
			for (int i = 0; i < count; i++)
			{
				double candidate = fraction - (increment * i);
				if (candidate < 0.0)
				{
					break;
				}
				this.PrimaryInfo.QF = this.PrimaryInfo.YF * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			double bestAmount = this.PrimaryInfo.QF;
			// Truncates QF to whole units, then tries up to ten steps of +0.1. Example: 1234.56
			// becomes 1234, then 1234.1 … 1235.0 are tried. If none of them wins, bestAmount keeps
			// the unrounded value.
			this.PrimaryInfo.QF = (int) this.PrimaryInfo.QF;
			for (int i = 0; i < count; i++)
			{
				this.PrimaryInfo.QF += 0.1;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					bestAmount = this.PrimaryInfo.QF;
				}
				this.progress.HT(step++);
			}
			this.PrimaryInfo.QF = bestAmount;
			bestAmount = this.PrimaryInfo.QF;
			// Starts 0.1 below the best amount and steps +0.01 twenty times, covering best − 0.09
			// to best + 0.1.
			this.PrimaryInfo.QF = this.PrimaryInfo.QF - 0.1;
			for (int i = 0; i < (count * 2); i++)
			{
				this.PrimaryInfo.QF += 0.01;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					bestAmount = this.PrimaryInfo.QF;
				}
				this.progress.HT(step++);
			}
			this.PrimaryInfo.QF = bestAmount;
			// Recomputed from the final amount so that BestFraction matches QF rather than the
			// last fraction step.
			this.BestFraction = bestAmount / this.PrimaryInfo.YF;
			best = this.CurrentBalance;
			// Unless the search raises the combined balance by at least 0.05, the original amount
			// and code are restored, and BestFraction then describes that original amount.
			if (startBalance > (best - 0.05))
			{
				this.PrimaryInfo.QF = startAmount;
				this.PrimaryInfo.MF = startCode;
				this.BestFraction = startAmount / this.PrimaryInfo.YF;
			}
		}
		finally
		{
			this.primaryReturn.HL();
			this.spouseReturn.HL();
		}
	}

	/// <summary>
	/// Writes the same code and amount to both returns. RestoreOriginal undoes this unless
	/// CommitInitial has since made these the originals.
	/// </summary>
	public void ApplyInitial()
	{
		this.PrimaryInfo.MF = BQ.R(0x3A36);
		this.PrimaryInfo.QF = this.InitialAmount;
		this.SpouseInfo.MF = BQ.R(0x3A36);
		this.SpouseInfo.QF = this.InitialAmount;
	}

	public void RestoreOriginal()
	{
		this.PrimaryInfo.MF = this.OriginalCode;
		this.PrimaryInfo.QF = this.OriginalAmount;
		this.SpouseInfo.MF = this.OriginalCode;
		this.SpouseInfo.QF = this.OriginalAmount;
	}

	/// <summary>
	/// After this call, RestoreOriginal reapplies the initial values instead of those Load found.
	/// </summary>
	public void CommitInitial()
	{
		string code;
		this.OriginalCode = code = this.SpouseInfo.MF = BQ.R(0x3A36);
		this.PrimaryInfo.MF = code;
		double amount;
		this.OriginalAmount = amount = this.SpouseInfo.QF = this.InitialAmount;
		this.PrimaryInfo.QF = amount;
	}
}

public class ReturnLoader
{
	public int ReturnId;

	public string FileName;

	public IQ Calculator;

	public StringCollection OpenedFiles;

	private BW host;

	public ReturnLoader(BW host)
	{
		this.host = host;
	}

	private OOR CurrentReturn
	{
		get
		{
			return SOR.PN;
		}
	}

	private void BackupFile(bool verify)
	{
		if ((this.FileName != null) && (this.FileName.Length != 0))
		{
			try
			{
				// With verify, the file is first opened and read using the stored password. If
				// that fails, the copy is skipped and the existing backup is kept; errors are
				// reported only in this mode.
				if (verify)
				{
					ZAR archive;
					if ((this.CurrentReturn.BR != null) && (this.CurrentReturn.BR.Length != 0))
					{
						archive = new ZAR(this.FileName, this.CurrentReturn.BR);
					}
					else
					{
						archive = new ZAR(this.FileName);
					}
					archive.A();
					archive.C();
					archive = null;
					GC.Collect();
				}
				// File.Copy without overwrite throws when the target exists, so an older backup is
				// deleted first.
				string path = this.FileName + BQ.R(0x12A74);
				if (File.Exists(path))
				{
					File.Delete(path);
				}
				File.Copy(this.FileName, path);
			}
			catch (Exception exception)
			{
				if (verify)
				{
					this.host.FW(BQ.R(0x12A83) + exception.Message, BQ.R(0x12A83) + exception.Message, PNR.H);
				}
			}
		}
	}

	private void RefreshCalculator(bool refresh, bool save)
	{
		this.Calculator = this.CreateCalculator(refresh, this.ReturnId, save);
		this.CurrentReturn.MG = this.Calculator.XGF();
	}

	/// <summary>
	/// Picks a calculator from the return's province field. First, a value with one prefix, or one
	/// containing a certain text, is mapped onto a known code. An unmatched value only shows a
	/// message and leaves the result null. XT stays true while the return is rebuilt.
	/// </summary>
	internal IQ CreateCalculator(bool refresh, int returnIndex, bool save)
	{
		string province = this.CurrentReturn.YG(returnIndex, BQ.R(0x3927), BQ.R(0x1250A)).ToString();
		this.CurrentReturn.XT = true;
		IQ calculator = null;
		if (province.StartsWith(BQ.R(0x39492)))
		{
			province = BQ.R(0x12639);
		}
		if (province.Contains(BQ.R(0x394A5)))
		{
			province = BQ.R(0x125E5);
		}
		if (province == BQ.R(0x1251B))
		{
			calculator = new JRR(this.CurrentReturn, returnIndex);
		}
		else if (province == BQ.R(0x1252A))
		{
			calculator = new KRR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x12539)) || (province == BQ.R(0x1255A)))
		{
			calculator = new FRR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x12583)) || (province == BQ.R(0x125B6)))
		{
			calculator = new TRR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x125E5)) || (province == BQ.R(0x394C0)))
		{
			calculator = new HRR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x12639)) || (province == BQ.R(0x394E7)))
		{
			calculator = new LRR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x1266F)) || (province == BQ.R(0x1268A)))
		{
			calculator = new RRR(this.CurrentReturn, returnIndex);
		}
		else if (province == BQ.R(0x39504))
		{
			calculator = new AQ(this.CurrentReturn, returnIndex, refresh);
		}
		else if (province == BQ.R(0x126BA))
		{
			calculator = new NRR(this.CurrentReturn, returnIndex);
		}
		else if (province == BQ.R(0x126CB))
		{
			calculator = new HAR(this.CurrentReturn, returnIndex);
		}
		else if ((province == BQ.R(0x126E4)) || (province == BQ.R(0x1270F)))
		{
			calculator = new WRR(this.CurrentReturn, returnIndex);
		}
		else if (province == BQ.R(0x12742))
		{
			calculator = new SAR(this.CurrentReturn, returnIndex);
		}
		else if (province == BQ.R(0x1274D))
		{
			calculator = new GRR(this.CurrentReturn, returnIndex);
		}
		else if (province.StartsWith(BQ.R(0x3950F)) && province.EndsWith(BQ.R(0x39514)))
		{
			calculator = new AQ(this.CurrentReturn, returnIndex, refresh);
		}
		else
		{
			this.host.FW(BQ.R(0x1275C), BQ.R(0x127F2), PNR.H);
		}
		if (save)
		{
			calculator.SV();
		}
		SOR.WR(this.CurrentReturn);
		this.CurrentReturn.DL(BQ.R(0x250A));
		this.CurrentReturn.XL();
		this.CurrentReturn.DL(BQ.R(0x5621));
		if (this.CurrentReturn.HG(BQ.R(0x2EA4), BQ.R(0x216E0)) > 0.0)
		{
			this.CurrentReturn.DL(BQ.R(0x2EA4), BQ.R(0x216E0), 0, "");
		}
		this.CurrentReturn.DL(BQ.R(0x3927));
		this.CurrentReturn.XT = false;
		return calculator;
	}

	/// <summary>
	/// Returns false with no message when the path is already in OpenedFiles. The path is added
	/// only after a complete, successful load.
	/// </summary>
	public bool OpenFile(string path)
	{
		if (!File.Exists(path))
		{
			this.host.KW(false);
			this.host.FW(BQ.R(0x3951B) + path, BQ.R(0x39544) + path, PNR.H);
			return false;
		}
		if (this.OpenedFiles == null)
		{
			this.OpenedFiles = new StringCollection();
		}
		StringEnumerator enumerator = this.OpenedFiles.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				if (enumerator.Current.Equals(path))
				{
					return false;
				}
			}
		}
		finally
		{
			if (enumerator is IDisposable)
			{
				(enumerator as IDisposable).Dispose();
			}
		}
		A.CG();
		string password = "";
		bool readArchive = true;
		try
		{
			this.host.KW(true);
			if (path != null)
			{
				try
				{
					if (readArchive)
					{
						bool locked = true;
						ZAR archive = new ZAR(path);
						List<YAR> returns;
						try
						{
							archive.A();
							locked = false;
							// The O and M modes are tried after P fails only when host.IG is set
							// and host.AG is not. Since locked is already false by then, any read
							// failure is rethrown to the outer handler.
							if (this.host.IG && !this.host.AG)
							{
								try
								{
									QAR.R(archive, OAR.P);
								}
								catch
								{
									try
									{
										QAR.R(archive, OAR.O);
									}
									catch
									{
										QAR.R(archive, OAR.M);
									}
								}
							}
							else
							{
								QAR.R(archive, OAR.P);
							}
						}
						catch (Exception exception)
						{
							if (path.ToLower().EndsWith(BQ.R(0x39595)) || path.ToLower().EndsWith(BQ.R(0x3959E)))
							{
								this.host.KW(false);
								this.host.FW(BQ.R(0x395A7) + (OOR.N - 1).ToString() + BQ.R(0x395CC) + Convert.ToString(OOR.R) + BQ.R(0x395ED) + (OOR.N - 1).ToString() + BQ.R(0x39628) + Convert.ToString(OOR.R) + BQ.R(0x3963B), BQ.R(0x39678) + (OOR.N - 1).ToString() + BQ.R(0x396C3) + Convert.ToString(OOR.R) + BQ.R(0x396E6) + (OOR.N - 1).ToString() + BQ.R(0x3972B), PNR.H);
								return false;
							}
							if (path.ToLower().EndsWith(BQ.R(0x3977C)))
							{
								this.host.FW(BQ.R(0x39785), BQ.R(0x39851), PNR.H);
								return false;
							}
							string message = exception.Message;
							// Only a failure of the unpassworded open with this one message leads
							// to the password loop. Every other failure goes to the outer handler.
							if (!locked || !message.Equals(BQ.R(0x39945)))
							{
								throw;
							}
							string prompt = "";
							string backupPath = "";
							while (message.Equals(BQ.R(0x39945)))
							{
								message = "";
								// Without OG, the password comes from host.CG, and an empty one
								// means giving up. If opening the main file fails while a backup
								// exists, VG is set and false is returned, so the next call tries
								// the backup with the same password.
								if (!this.host.OG)
								{
									if ((this.host.CG == "") || (this.host.CG == null))
									{
										return false;
									}
									password = this.host.CG;
									if (!this.host.VG)
									{
										try
										{
											archive = new ZAR(path, password);
											archive.A();
											locked = false;
										}
										catch (Exception retryException)
										{
											message = retryException.Message;
											if (File.Exists(path + BQ.R(0x12A74)))
											{
												this.host.VG = true;
												return false;
											}
										}
									}
									else
									{
										string backup = path + BQ.R(0x12A74);
										try
										{
											archive = new ZAR(backup, password);
											archive.A();
											locked = false;
										}
										catch (Exception backupException)
										{
											message = backupException.Message;
											return false;
										}
									}
								}
								else
								{
									try
									{
										int choice;
										// Choice 0 cancels. Choice 2 switches to the offered
										// backup, and from then on path names the backup, so
										// FileName, OpenedFiles and the later backup copy all use
										// it.
										password = this.host.RW(prompt, backupPath, out choice);
										if (choice == 0)
										{
											return false;
										}
										if (choice == 2)
										{
											path = backupPath;
										}
										archive = new ZAR(path, password);
										archive.A();
										locked = false;
									}
									catch (Exception promptException)
									{
										message = promptException.Message;
										if (SOR.U == AAR.BR)
										{
											prompt = BQ.R(0x39956);
										}
										else
										{
											prompt = BQ.R(0x39AA0);
										}
										string backup = path + BQ.R(0x12A74);
										// A backup is offered only when it exists beside the file.
										if (File.Exists(backup))
										{
											if (SOR.U == AAR.BR)
											{
												prompt = prompt + BQ.R(0x39BAA);
											}
											else
											{
												prompt = prompt + BQ.R(0x39C2E);
											}
											backupPath = backup;
										}
									}
								}
							}
						}
						// Reached when the loop ended on a different message. Reopening here lets
						// that error reach the outer handler.
						if (locked)
						{
							archive = new ZAR(path, password);
							archive.A();
							QAR.R(archive, OAR.P);
							locked = false;
						}
						returns = archive.V(null);
						if (returns.Count == 0)
						{
							throw new Exception(SOR.U == AAR.BR ? BQ.R(0x39D54) : BQ.R(0x39CB4));
						}
						if (this.host.MG != null)
						{
							if (this.host.MG.A(returns[0].E))
							{
								this.host.KW(false);
								this.CurrentReturn.WW(PNR.H, YNR.FfC);
								archive.C();
								return false;
							}
						}
						this.ReturnId = SOR.NR(archive, returns[0]);
						SOR.KR(returns[0].E);
						this.CurrentReturn.BR = password;
						// A linked return is loaded from the same archive, and the two returns are
						// pointed at each other. If its id is not in the archive, the link is
						// cleared and NR is reset, so the rest of the load treats the return as
						// single.
						if (this.CurrentReturn.XG(BQ.R(0x3927), BQ.R(0x10323)).Equals(BQ.R(0x4055)))
						{
							int linkedId = Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x1033C)));
							YAR linked = null;
							foreach (YAR entry in returns)
							{
								if (entry.E == linkedId)
								{
									linked = entry;
									break;
								}
							}
							if (linked != null)
							{
								OOR linkedReturn = SOR.CN(SOR.NR(archive, linked));
								linkedReturn.BR = password;
								linkedReturn.JR(this.CurrentReturn.AF);
								this.CurrentReturn.JR(linked.E);
							}
							else
							{
								this.CurrentReturn.PL(BQ.R(0x3927), BQ.R(0x10323), BQ.R(0xF188));
								this.CurrentReturn.NR = false;
								this.host.FW(BQ.R(0x39E10), BQ.R(0x39E98), PNR.H);
							}
						}
					}
					int primaryId = Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0xBB4E)));
					int spouseId = -1;
					if (this.CurrentReturn.NR)
					{
						spouseId = Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x1033C)));
					}
					if (this.host.MG != null)
					{
						if (this.host.MG.A(primaryId) || ((spouseId != -1) && this.host.MG.A(spouseId)))
						{
							this.host.KW(false);
							this.CurrentReturn.WW(PNR.H, YNR.FfC);
							this.host.WW(primaryId, this.Calculator);
							if (!this.host.IG || !this.host.AG)
							{
								this.CurrentReturn.VR();
							}
							this.CurrentReturn.WT();
							if (spouseId != -1)
							{
								SOR.VN(spouseId).WT();
							}
							return false;
						}
					}
				}
				catch (Exception error)
				{
					this.host.KW(false);
					if (path.Substring(path.Length - 4).ToUpper().Equals(BQ.R(0x14093)))
					{
						this.host.FW(BQ.R(0x39F1E), BQ.R(0x3A0B6), PNR.H);
					}
					else if (error.Message.Contains(BQ.R(0x1038A)))
					{
						this.host.FW(BQ.R(0x3A29E) + path + FormatDataError(error), BQ.R(0x3A2BD) + path + FormatDataError(error), PNR.H);
					}
					else if (error.Message.Contains(BQ.R(0x3A2F2)) || error.Message.Contains(BQ.R(0x3A30F)))
					{
						this.host.FW(BQ.R(0x3A29E) + path + FormatAccessError(error), BQ.R(0x3A2BD) + path + FormatAccessError(error), PNR.H);
					}
					else
					{
						this.host.FW(BQ.R(0x3A29E) + path + BQ.R(0x3A334) + error.Message + BQ.R(0x3A357) + Environment.Version, BQ.R(0x3A2BD) + path + BQ.R(0x3A380) + error.Message, PNR.H);
					}
					return false;
				}
				finally
				{
					this.host.KW(false);
				}
				this.FileName = path;
				this.host.TW();
				string fullName = this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x394E));
				this.host.LW(BQ.R(0x7704) + Convert.ToString(OOR.R) + BQ.R(0x102D9) + fullName + BQ.R(0x102D9) + this.FileName);
				this.CurrentReturn.RN(this.FileName);
				int returnId = Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0xBB4E)));
				// The partner is selected and calculated first; the current return is then
				// selected again by its id.
				if (this.CurrentReturn.NR)
				{
					int partnerIndex = this.CurrentReturn.GR;
					string partnerName = this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0x394E));
					int partnerId = Convert.ToInt32(this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0xBB4E)));
					this.ReturnId = this.CurrentReturn.ST(partnerId);
					if (Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x1033C))) != returnId)
					{
						this.CurrentReturn.PL(BQ.R(0x3927), BQ.R(0x1033C), returnId);
					}
					this.RefreshCalculator(false, false);
					if (this.host.MG != null)
					{
						this.host.MG.O(partnerName, partnerId, this.Calculator);
					}
				}
				this.ReturnId = this.CurrentReturn.ST(returnId);
				this.RefreshCalculator(false, false);
				this.host.TW();
				if (this.CurrentReturn.NR)
				{
					returnId = this.CurrentReturn.AF;
					if (this.host.MG != null)
					{
						this.host.MG.C(this.CurrentReturn.GN, fullName, returnId, this.Calculator);
					}
					SOR.KR(Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x1033C))));
					SOR.KR(returnId);
				}
				else if (this.host.MG != null)
				{
					this.host.MG.O(fullName, returnId, this.Calculator);
				}
				this.host.GW(false);
				// Without verify, a failed backup copy is ignored.
				this.BackupFile(false);
			}
			this.OpenedFiles.Add(path);
			this.host.JW();
			return true;
		}
		finally
		{
			this.host.KW(false);
		}
	}

	internal static string FormatDataError(Exception error)
	{
		if (SOR.U != AAR.AR)
		{
			return (BQ.R(0x3A3AD) + error.Message);
		}
		return (BQ.R(0x3A56B) + error.Message);
	}

	internal static string FormatAccessError(Exception error)
	{
		if (SOR.U != AAR.AR)
		{
			return (BQ.R(0x3A6E1) + error.Message);
		}
		return (BQ.R(0x3A8D3) + error.Message);
	}

	public void Recalculate()
	{
		// Returns without doing anything when either display-name field is empty or the id is 0.
		int returnId = Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0xBB4E)));
		if ((this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x3938)).ToString().Length == 0) || (this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x394E)).ToString().Length == 0) || (returnId == 0))
		{
			return;
		}
		try
		{
			A.CG();
			this.host.KW(true);
			this.host.TW();
			double spouseAmount = 0.0;
			// The partner is calculated first because its amount is copied into the current return
			// before the current return's calculator runs. When GR is -1, HR() runs instead and
			// spouseAmount stays 0.
			if (this.CurrentReturn.NR)
			{
				int partnerIndex = this.CurrentReturn.GR;
				if (partnerIndex != -1)
				{
					string partnerName = this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0x394E));
					int partnerId = Convert.ToInt32(this.CurrentReturn.YG(partnerIndex, BQ.R(0x3927), BQ.R(0xBB4E)));
					this.CurrentReturn.ST(partnerId);
					if (Convert.ToInt32(this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x1033C))) == 0)
					{
						this.CurrentReturn.PL(BQ.R(0x3927), BQ.R(0x1033C), returnId);
					}
					this.Calculator = this.CreateCalculator(true, partnerIndex, false);
					this.host.MG.O(partnerName, partnerId, this.Calculator);
					spouseAmount = this.CurrentReturn.HG(BQ.R(0x51A3), BQ.R(0x1029E));
					this.Calculator.GV(true);
				}
				else
				{
					this.CurrentReturn.HR();
				}
			}
			this.CurrentReturn.ST(returnId);
			if (this.CurrentReturn.NR)
			{
				this.CurrentReturn.PL(BQ.R(0x3927), BQ.R(0x102BA), spouseAmount);
			}
			this.RefreshCalculator(true, false);
			string fullName = this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.CurrentReturn.YG(BQ.R(0x3927), BQ.R(0x394E));
			this.host.LW(this.host.IG ? (BQ.R(0x101AB) + Convert.ToString(OOR.R) + BQ.R(0x102D9)) : (BQ.R(0x7704) + Convert.ToString(OOR.R) + BQ.R(0x102D9) + fullName));
			this.CurrentReturn.TN();
			if (this.CurrentReturn.NR)
			{
				this.CurrentReturn.WR.TN();
				this.host.MG.C(this.CurrentReturn.GN, fullName, returnId, this.Calculator);
			}
			else
			{
				this.host.MG.O(fullName, returnId, this.Calculator);
			}
			if (!this.Calculator.OLF)
			{
				this.Calculator.TV(true);
			}
			this.host.GW(true);
			// After the current return is calculated, the saved partner amount is written to the
			// partner, and GV runs again when the current amount exceeds it.
			if (this.CurrentReturn.NR)
			{
				double currentAmount = this.CurrentReturn.HG(BQ.R(0x51A3), BQ.R(0x1029E));
				this.CurrentReturn.PL(this.CurrentReturn.GR, BQ.R(0x3927), BQ.R(0x102BA), spouseAmount);
				if (currentAmount > spouseAmount)
				{
					this.Calculator.GV(true);
				}
			}
			if ((this.CurrentReturn.VG(BQ.R(0x2EB6), BQ.R(0x102E0)) > 0.0) || (this.CurrentReturn.VG(BQ.R(0x2EB6), BQ.R(0x102ED)) > 0.0))
			{
				this.CurrentReturn.DL(BQ.R(0x2EB6));
			}
			this.host.JW();
		}
		finally
		{
			this.host.KW(false);
		}
	}
}

public class DetailsForm : System.Windows.Forms.Form
{
	private IContainer components;

	private FE buttonBar;

	private RichTextBox messageBox;

	public DetailsForm()
	{
		this.InitializeComponent();
	}

	public DetailsForm(string message, string title, Icon icon)
	{
		this.InitializeComponent();
		base.Icon = icon;
		this.messageBox.SelectedText = BQ.R(0x1ADD8) + message;
		base.Text = title;
		this.buttonBar.M = true;
	}

	/// <summary>
	/// Closing only hides the window, so the same instance can be shown again; disposing of it is
	/// left to the caller.
	/// </summary>
	private void OnCloseClicked(object sender, EventArgs e)
	{
		base.Hide();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The 609×261 text box plus the 46-high button bar fill the 609×307 client area.
	/// </summary>
	private void InitializeComponent()
	{
		this.messageBox = new RichTextBox();
		this.buttonBar = new FE();
		base.SuspendLayout();
		this.messageBox.Dock = DockStyle.Fill;
		this.messageBox.Font = new System.Drawing.Font(BQ.R(0x1EE9), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.messageBox.Location = new System.Drawing.Point(0, 0);
		this.messageBox.Name = BQ.R(0xF7E6);
		this.messageBox.ScrollBars = RichTextBoxScrollBars.Vertical;
		this.messageBox.Size = new System.Drawing.Size(0x261, 0x105);
		this.messageBox.TabIndex = 1;
		this.messageBox.Text = "";
		this.buttonBar.BackColor = System.Drawing.Color.DeepSkyBlue;
		this.buttonBar.BorderStyle = BorderStyle.FixedSingle;
		this.buttonBar.Dock = DockStyle.Bottom;
		this.buttonBar.Location = new System.Drawing.Point(0, 0x105);
		this.buttonBar.Name = BQ.R(0x5A8);
		this.buttonBar.Size = new System.Drawing.Size(0x261, 0x2e);
		this.buttonBar.TabIndex = 0;
		this.buttonBar.A += new EventHandler(this.OnCloseClicked);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(0x261, 0x133);
		base.Controls.Add(this.messageBox);
		base.Controls.Add(this.buttonBar);
		base.Name = BQ.R(0x3AA7F);
		this.Text = BQ.R(0x3AA90);
		base.ResumeLayout(false);
	}
}
}
