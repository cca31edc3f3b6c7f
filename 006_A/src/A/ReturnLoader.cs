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
			// After the current return is calculated, its amount is written to the partner, and GV
			// runs again when it exceeds the saved partner amount.
			if (this.CurrentReturn.NR)
			{
				double currentAmount = this.CurrentReturn.HG(BQ.R(0x51A3), BQ.R(0x1029E));
				this.CurrentReturn.PL(this.CurrentReturn.GR, BQ.R(0x3927), BQ.R(0x102BA), currentAmount);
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
}
