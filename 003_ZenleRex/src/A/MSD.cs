/*
 * Wraps the base TaxDataRep tables together with an optional secondary DataSet, so HR finds a
 * table by name in the base first and then in YZ. The DR flag also writes one of two codes into
 * the first UserInfo row.
 */
using System;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.IO;
using ZenleRex.TaxEngine2018;
namespace A {
	public class MSD : TaxDataRep {
		private DataSet extraData;
		private bool userFlag;
		private MemoryStream memoryStream;
		private bool secondaryFlag;
		public MSD() {
			this.userFlag = false;
			this.secondaryFlag = false;
		}
		public DataSet YZ {
			get { return this.extraData; }
			// Only a null assignment disposes the current set. Assigning a new non-null set
			// replaces the reference without disposing the old one.
			set {
				if (value == null && this.extraData != null) {
					this.extraData.Dispose();
				}
				this.extraData = value;
			}
		}
		public MemoryStream CR {
			get { return this.memoryStream; }
			set { this.memoryStream = value; }
		}
		public static double IR(Exception p) {
			return 0.0;
		}
		public static int ER(Exception p) {
			return 0;
		}
		public static short NR(Exception p) {
			return 0;
		}
		public static byte MR(Exception p) {
			return 0;
		}
		public static string KR(Exception p) {
			return "";
		}
		public bool DR {
			get { return this.userFlag; }
			set {
				this.userFlag = value;
				// UserInfo must hold at least one row. The code is written only when MK() is true
				// or the stored value differs. AcceptChanges then marks the table as unchanged.
				string cs = this.userFlag ? GMD.N(499) : GMD.N(576);
				if (UserInfo[0].MK() || !UserInfo[0].BI.Equals(cs)) {
					UserInfo[0].BI = cs;
					UserInfo.AcceptChanges();
				}
			}
		}
		public bool ZR {
			get { return this.secondaryFlag; }
			set { this.secondaryFlag = value; }
		}
		public DataTableCollection FR() {
			return base.Tables;
		}
		public DataTableCollection AR() {
			if (this.extraData != null) {
				return this.extraData.Tables;
			}
			return null;
		}
		/// <summary>
		/// A base table with the same name shadows one in YZ. DataTableCollection's string indexer
		/// yields null for a missing name, so a miss in both places returns null.
		/// </summary>
		public DataTable HR(string tn) {
			if (base.Tables.Contains(tn)) {
				return base.Tables[tn];
			}
			if (this.extraData != null) {
				return this.extraData.Tables[tn];
			}
			return null;
		}
		/// <summary>
		/// True only when HR finds the table and that table has the one column checked here.
		/// </summary>
		public bool WR(string p) {
			DataTable dataTable = this.HR(p);
			return dataTable != null && dataTable.Columns.Contains(GMD.N(5650));
		}
	}
}
