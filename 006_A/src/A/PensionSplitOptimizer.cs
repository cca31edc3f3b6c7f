namespace A
{
using static ZenleRex.TaxEngine2018.TaxDataRep;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The pension income split of a couple (T1032): the share of the eligible pension (OI) split (BI)
/// that gives the two returns together the best result (refund Line484, balance owing Line485),
/// less the old age security recovery on net income (UserNetIncome) at the thresholds of LIS.
/// </summary>
internal class PensionSplitOptimizer
{
	public T1032Row PrimaryInfo;

	public T1032Row SpouseInfo;

	public UserTaxResultRow PrimaryResult;

	public UserTaxResultRow SpouseResult;

	public double PrimaryNet;

	public double SpouseNet;

	public string OriginalCode;

	public double OriginalAmount;

	public double InitialAmount;

	private TaxEngineManager primaryReturn;

	private TaxEngineManager spouseReturn;

	private TaxEngineManager firstReturn;

	private TaxEngineManager secondReturn;

	public UserNetIncomeRow FirstIncome;

	public UserNetIncomeRow SecondIncome;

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
		TaxEngineManager current = TaxApplication.CurrentEngineManager;
		TaxEngineManager partner = TaxApplication.EngineForId(current.SpouseReturnId);
		this.primaryReturn = current;
		this.spouseReturn = partner;
		this.PrimaryInfo = current.DataCache.Tables[BQ.R(0x3946F)].Rows[0] as T1032Row;
		this.SpouseInfo = partner.DataCache.Tables[BQ.R(0x3946F)].Rows[0] as T1032Row;
		this.StepCount = 20;
		// When this flag is set on the current return, the partner becomes the first return and
		// the current return the second.
		if (current.IsChecked(BQ.R(0x3946F), BQ.R(0x3920)))
		{
			this.firstReturn = partner;
			this.secondReturn = current;
		}
		else
		{
			this.firstReturn = current;
			this.secondReturn = partner;
		}
		this.FirstIncome = this.firstReturn.DataCache.Tables[BQ.R(0x51A3)].Rows[0] as UserNetIncomeRow;
		this.SecondIncome = this.secondReturn.DataCache.Tables[BQ.R(0x51A3)].Rows[0] as UserNetIncomeRow;
		// Splitting is switched off when the second return's age is below 65, the same threshold
		// that sets the senior flags in Optimize. It is also switched off when the two amounts
		// together stay below LIS.WE.
		if (this.secondReturn.Processor.UserAge() < 0x41)
		{
			this.CanSplit = false;
		}
		else if ((this.SecondIncome.Line236 + this.PrimaryInfo.PI) < LIS.WE)
		{
			this.CanSplit = false;
		}
		this.SecondAdjustment = this.SecondIncome.Line213 + this.SecondIncome.Line232 - this.secondReturn.GetValue(BQ.R(0x250A), BQ.R(0x22D90)) - this.secondReturn.GetValue(BQ.R(0x250A), BQ.R(0x2313C));
		this.firstAdjustment = this.FirstIncome.Line213 + this.FirstIncome.Line232 - this.firstReturn.GetValue(BQ.R(0x250A), BQ.R(0x22D90)) - this.firstReturn.GetValue(BQ.R(0x250A), BQ.R(0x2313C));
		this.PrimaryResult = this.primaryReturn.DataCache.Tables[BQ.R(0x5207)].Rows[0] as UserTaxResultRow;
		this.SpouseResult = this.spouseReturn.DataCache.Tables[BQ.R(0x5207)].Rows[0] as UserTaxResultRow;
		this.PrimaryName = this.primaryReturn.GetString(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.primaryReturn.GetString(BQ.R(0x3927), BQ.R(0x394E));
		this.SpouseName = this.spouseReturn.GetString(BQ.R(0x3927), BQ.R(0x3938)) + BQ.R(0x394B) + this.spouseReturn.GetString(BQ.R(0x3927), BQ.R(0x394E));
		this.OriginalCode = "";
		if (!this.PrimaryInfo.IsMFNull())
		{
			this.OriginalCode = this.PrimaryInfo.MF;
		}
		// The value found on entry serves both as the restore point and as the amount ApplyInitial
		// writes.
		this.OriginalAmount = this.InitialAmount = this.PrimaryInfo.BI;
		this.IsElected = this.primaryReturn.IsChecked(BQ.R(0x3946F), BQ.R(0x39485));
		this.PrimaryNet = this.PrimaryResult.Line484;
		this.PrimaryNet -= this.PrimaryResult.Line485;
		this.SpouseNet = this.SpouseResult.Line484;
		this.SpouseNet -= this.SpouseResult.Line485;
	}

	/// <summary>
	/// Takes Line484 when it exceeds Line485, otherwise the negated Line485, so the two are never netted. Example:
	/// Line484 300 and Line485 100 give 300; Line484 0 and Line485 250 give −250. PrimaryNet in Load is netted instead,
	/// giving 200 for the first case.
	/// </summary>
	public double PrimaryBalance
	{
		get
		{
			double balance = 0.0;
			if (this.PrimaryResult.Line484 > this.PrimaryResult.Line485)
			{
				balance += this.PrimaryResult.Line484;
				return balance;
			}
			balance -= this.PrimaryResult.Line485;
			return balance;
		}
	}

	public double SpouseBalance
	{
		get
		{
			double balance = 0.0;
			if (this.SpouseResult.Line484 > this.SpouseResult.Line485)
			{
				return (balance + this.SpouseResult.Line484);
			}
			return (balance - this.SpouseResult.Line485);
		}
	}

	/// <summary>
	/// Reading this property has side effects: RefreshTable recalculates sections on both returns before the
	/// balance is read.
	/// </summary>
	public double RecalculatedBalance
	{
		get
		{
			this.primaryReturn.RefreshTable(BQ.R(0x3946F));
			this.spouseReturn.RefreshTable(BQ.R(0x3946F));
			this.primaryReturn.RefreshTable(BQ.R(0x250A));
			this.spouseReturn.RefreshTable(BQ.R(0x250A));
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
	/// subtracts 15% of each income's excess over LIS.WE. That excess is capped at ClawbackLimit and
	/// taken as the full cap once income exceeds LIS.BE. Example: a limit of 4000 and an excess of
	/// 10000 deduct 600. ClawbackLimit is set only by Optimize.
	/// </summary>
	public double CombinedBalance
	{
		get
		{
			double balance = 0.0;
			if (this.PrimaryResult.Line484 > this.PrimaryResult.Line485)
			{
				balance += this.PrimaryResult.Line484;
			}
			else
			{
				balance -= this.PrimaryResult.Line485;
			}
			if (this.SpouseResult.Line484 > this.SpouseResult.Line485)
			{
				balance += this.SpouseResult.Line484;
			}
			else
			{
				balance -= this.SpouseResult.Line485;
			}
			double income = this.SecondIncome.Line234 + this.SecondAdjustment;
			if (this.SecondIsSenior && (income > LIS.WE))
			{
				double excess = income - LIS.WE;
				if (income > LIS.BE)
				{
					excess = this.ClawbackLimit;
				}
				if (excess > this.ClawbackLimit)
				{
					excess = this.ClawbackLimit;
				}
				balance -= excess * 0.15;
			}
			income = this.FirstIncome.Line234 - this.firstAdjustment;
			if (this.SecondIsSenior && (income > LIS.WE))
			{
				double excess = income - LIS.WE;
				if (income > LIS.BE)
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
	/// Coarse-to-fine search for the fraction of OI to put in BI, kept between 0 and 0.5. Each pass
	/// restarts just above the best fraction found so far and scans downward in steps ten times
	/// finer than the pass before. Two final passes then tune BI by tenths and by hundredths. When
	/// Load has set StepCount to 20, there are at most 101 progress ticks: 1 + 20 + 5×10 + 10 + 20.
	/// </summary>
	public void Optimize(bool ignoreAge)
	{
		double fraction = 0.5;
		try
		{
			this.FirstIsSenior = (this.firstReturn.Processor.UserAge() >= 0x41) ? !ignoreAge : false;
			this.SecondIsSenior = (this.secondReturn.Processor.UserAge() >= 0x41) && !ignoreAge;
			if (this.FirstIsSenior && this.SecondIsSenior)
			{
				this.ClawbackLimit = LIS.JE;
			}
			else if (this.FirstIsSenior || this.SecondIsSenior)
			{
				this.ClawbackLimit = LIS.UE;
			}
			// Turns the benefit cap into the income excess that produces it, so CombinedBalance
			// can cap the excess and multiply by 0.15 again. Example: a cap of 600 gives a limit
			// of 4000.
			this.ClawbackLimit /= 0.15;
			// SuspendProcessing here and ResumeProcessing in the finally always come as a pair, even when the search throws.
			this.primaryReturn.SuspendProcessing(true);
			this.spouseReturn.SuspendProcessing(true);
			int step = 0;
			double startBalance = this.CurrentBalance;
			double startAmount = this.PrimaryInfo.BI;
			// When IsMFNull() is true no code is kept, so a revert writes an empty code.
			string startCode = this.PrimaryInfo.IsMFNull() ? "" : this.PrimaryInfo.MF;
			// The search always runs under the same fixed code that ApplyInitial and CommitInitial
			// also set.
			this.PrimaryInfo.MF = BQ.R(0x3A36);
			this.PrimaryInfo.BI = this.PrimaryInfo.OI * fraction;
			double best = this.RecalculatedBalance;
			this.BestFraction = fraction;
			this.progress.HT(step++);
			// With StepCount 20 the increment is 0.025, so the first pass tries 0.5, 0.475 … down
			// to 0.025. A fraction of 0 is never tried in this pass.
			double increment = fraction / ((double) this.StepCount);
			for (int i = 0; i < this.StepCount; i++)
			{
				double candidate = fraction - (increment * i);
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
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
			// passing half of OI.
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
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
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
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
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
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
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
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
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
				this.PrimaryInfo.BI = this.PrimaryInfo.OI * candidate;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					this.BestFraction = candidate;
				}
				this.progress.HT(step++);
			}
			double bestAmount = this.PrimaryInfo.BI;
			// Truncates BI to whole units, then tries up to ten steps of +0.1. Example: 1234.56
			// becomes 1234, then 1234.1 … 1235.0 are tried. If none of them wins, bestAmount keeps
			// the unrounded value.
			this.PrimaryInfo.BI = (int) this.PrimaryInfo.BI;
			for (int i = 0; i < count; i++)
			{
				this.PrimaryInfo.BI += 0.1;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					bestAmount = this.PrimaryInfo.BI;
				}
				this.progress.HT(step++);
			}
			this.PrimaryInfo.BI = bestAmount;
			bestAmount = this.PrimaryInfo.BI;
			// Starts 0.1 below the best amount and steps +0.01 twenty times, covering best − 0.09
			// to best + 0.1.
			this.PrimaryInfo.BI = this.PrimaryInfo.BI - 0.1;
			for (int i = 0; i < (count * 2); i++)
			{
				this.PrimaryInfo.BI += 0.01;
				if (best < this.RecalculatedBalance)
				{
					best = this.CombinedBalance;
					bestAmount = this.PrimaryInfo.BI;
				}
				this.progress.HT(step++);
			}
			this.PrimaryInfo.BI = bestAmount;
			// Recomputed from the final amount so that BestFraction matches BI rather than the
			// last fraction step.
			this.BestFraction = bestAmount / this.PrimaryInfo.OI;
			best = this.CurrentBalance;
			// Unless the search raises the combined balance by at least 0.05, the original amount
			// and code are restored, and BestFraction then describes that original amount.
			if (startBalance > (best - 0.05))
			{
				this.PrimaryInfo.BI = startAmount;
				this.PrimaryInfo.MF = startCode;
				this.BestFraction = startAmount / this.PrimaryInfo.OI;
			}
		}
		finally
		{
			this.primaryReturn.ResumeProcessing();
			this.spouseReturn.ResumeProcessing();
		}
	}

	/// <summary>
	/// Writes the same code and amount to both returns. RestoreOriginal undoes this unless
	/// CommitInitial has since made these the originals.
	/// </summary>
	public void ApplyInitial()
	{
		this.PrimaryInfo.MF = BQ.R(0x3A36);
		this.PrimaryInfo.BI = this.InitialAmount;
		this.SpouseInfo.MF = BQ.R(0x3A36);
		this.SpouseInfo.BI = this.InitialAmount;
	}

	public void RestoreOriginal()
	{
		this.PrimaryInfo.MF = this.OriginalCode;
		this.PrimaryInfo.BI = this.OriginalAmount;
		this.SpouseInfo.MF = this.OriginalCode;
		this.SpouseInfo.BI = this.OriginalAmount;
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
		this.OriginalAmount = amount = this.SpouseInfo.BI = this.InitialAmount;
		this.PrimaryInfo.BI = amount;
	}
}
}
