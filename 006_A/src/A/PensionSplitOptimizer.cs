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
}
