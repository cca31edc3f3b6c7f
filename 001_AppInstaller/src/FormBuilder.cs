/*
 * Lays tax form content out onto one or more fixed-size page containers by cloning elements from
 * loaded form templates and stacking them down the page. The constructor loads a template and
 * picks out keyed groups and text elements, which later serve as row and heading templates.
 * AddForm, Generate, AddTslipInfo and AddTslipInfoForDisplay then append content at the running
 * position m_CurrentY and open a new page once that position reaches 1500. Pages hands back the
 * list of pages, adding a footer form to the last page on the first read. The template fields must
 * be set by the constructor before any heading or row method runs, and AddTslipInfo needs a page
 * created by an earlier call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Data;
using ZenleRex.TaxEngine;
using System.Windows.Forms;

namespace ZenleRex.Forms
{
	public partial class ZenleRexDynamicFormMgr
	{
		/// <summary>
		/// Page that receives new elements. It is null until AddForm, Generate or
		/// AddTslipInfoForDisplay creates one, and AddToAnotherPageIfPageIsFull replaces it with a
		/// fresh page.
		/// </summary>
		private IFormContainer m_CurrentGraphicDrawing;
		/// <summary>
		/// Every page container in creation order; Pages returns this list itself.
		/// </summary>
		private System.Collections.ArrayList m_CurrentGraphicsDrawingList;

		/// <summary>
		/// Supplies values and tables through GetValue and FindTable, and is passed to every form
		/// Load.
		/// </summary>
		private TaxEngineManager m_DataConnectionSettings;

		/// <summary>
		/// Y position where the next element's top edge is placed. -1 means nothing has been placed
		/// yet, and the first placed group then sets it from its own top edge.
		/// </summary>
		private int m_CurrentY;

		/// <summary>
		/// Set by Pages once the footer has been added, so later reads do not add it again.
		/// </summary>
		private bool isCompositionCreated;

		private IFormContainer m_ReportQuickViewTemplate;

		private IFormGroup m_LogoData;

		/// <summary>
		/// Groups captured from the template by their Form key in InitializeFormsManager; a field
		/// stays null when no group carries its key.
		/// </summary>
		private IFormGroup m_TableP6LineDescriptions;
		private IFormGroup m_TableP7LineDescriptions;
		private IFormGroup m_TableP9Data;
		private IFormGroup m_TableP10Data;
		private IFormGroup m_TableP16Data;
		private IFormGroup m_TableP21Data;

		/// <summary>
		/// English text elements matched by their text; AddTableHeading, AddSubHeading and
		/// AddCaption clone them and replace the text.
		/// </summary>
		private IFormText m_TableP6LineDescriptionsRow;
		private IFormText m_TableP7LineDescriptionsRow;

		/// <summary>
		/// Non-English texts matched by the same two strings, placed beside the English copies so
		/// both languages show.
		/// </summary>
		private IFormText m_TableP3LineDescription;
		private IFormText m_TableP4LineDescription;

		/// <summary>
		/// Row templates cloned once per line: P1, P2, P18, P27, P28 and P29 by the T-slip methods,
		/// P30 by AddTableData.
		/// </summary>
		private IFormGroup m_TableP1PropertyHeadings;
		private IFormGroup m_TableP2PropertyHeadings;
		private IFormGroup m_TableP18Data;
		private IFormGroup m_TableP19Data;
		private IFormGroup m_TableP27Data;
		private IFormGroup m_TableP28Data;
		private IFormGroup m_TableP29Data;
		private IFormGroup m_TableP30Data;

		/// <summary>
		/// Elements that AddTslipInfoForDisplay puts at the top of its page: in quick view,
		/// leftover texts with Y below 124, and in either mode any non-text, non-group element
		/// inside the 1300 by 130 box at the origin.
		/// </summary>
		private IFormContainer m_ReportQuickViewBottomBlock;

		/// <summary>
		/// isReportQuickView chooses which template file is loaded and whether leftover texts go
		/// into the bottom block.
		/// </summary>
		public ZenleRexDynamicFormMgr(TaxEngineManager connectionSettings , bool isReportQuickView)
		{
			InitializeFormsManager(connectionSettings , isReportQuickView);
		}

		public ZenleRexDynamicFormMgr(TaxEngineManager connectionSettings)
		{
			InitializeFormsManager(connectionSettings , false);
		}

		protected static string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
		/// <summary>
		/// Static cache shared by all instances, filled on the first SchemaInfo read.
		/// </summary>
		private static System.Data.DataSet TableSchemas = null;
		/// <summary>
		/// Reads the embedded XML resource into a DataSet on first access and returns the cached
		/// set afterwards.
		/// </summary>
		private static System.Data.DataSet SchemaInfo {
		  get 
		  {
			 if(TableSchemas != null)
				return TableSchemas;

			 System.IO.Stream theStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(AssemblyName + StringTable.N(281));
			 TableSchemas = new System.Data.DataSet();
			 TableSchemas.ReadXml(theStream);
			 return TableSchemas;
		  }
		}
    
		/// <summary>
		/// Returns a copy so callers can change it without touching the cached schema. It returns
		/// null if the table name is not in the schema, and callers such as CreateEmptyTable and
		/// AddFormFromDS do not check for that.
		/// </summary>
		private static System.Data.DataTable GetTableSchema(string table) 
		{
			 try 
			 {
				System.Data.DataTable returnDataTable = null;
		       
				// The DataTableCollection indexer returns null for an unknown name; Copy
				// duplicates both the structure and the rows.
				System.Data.DataTable workTable = SchemaInfo.Tables[table];
				if(null != workTable)
				   returnDataTable = workTable.Copy();
				if(null == returnDataTable) 
				   return null;
				return returnDataTable;
			 }
			 catch (System.Exception) {throw;}
		}

		private void InitializeFormsManager(TaxEngineManager connectionSettings , bool isReportQuickView)
		{
			m_DataConnectionSettings = connectionSettings;

			m_CurrentGraphicDrawing = null;
			// -1 marks that no element has been positioned yet; AddForm and AddTableData test for
			// it.
			m_CurrentY = -1;
			m_CurrentGraphicsDrawingList = new System.Collections.ArrayList();

			isCompositionCreated = false;

			m_ReportQuickViewTemplate = new FormContainer();

			char separator = System.IO.Path.DirectorySeparatorChar;
			// Same folder path that Pages builds for the footer form.
			string formLocationPath = ApplicationStorage.InstallDir + StringTable.N(312) + separator
											+ StringTable.N(327) + separator
											+ ZenleRexForms.fedFrmPath;
			// In quick view the bottom block keeps the default container size; otherwise it takes
			// the template's orientation, page size and canvas size.
			if(isReportQuickView)
			{
				m_ReportQuickViewTemplate.Load(formLocationPath + StringTable.N(338) , 
					m_DataConnectionSettings , 0);
				m_ReportQuickViewBottomBlock = new FormContainer();
			}
			else
			{
				m_ReportQuickViewTemplate.Load(formLocationPath + StringTable.N(357) , 
					m_DataConnectionSettings , 0);
				m_ReportQuickViewBottomBlock = new FormContainer(m_ReportQuickViewTemplate.Portrait,
					m_ReportQuickViewTemplate.PageWidth,
					m_ReportQuickViewTemplate.PageHeight);
				
				m_ReportQuickViewBottomBlock.Width = m_ReportQuickViewTemplate.Width;
				m_ReportQuickViewBottomBlock.Height = m_ReportQuickViewTemplate.Height;
			}
			// Every template element is examined once; captured elements are referenced, not
			// removed from the template.
			foreach(FormElement drawing in m_ReportQuickViewTemplate)
			{
				if (drawing is IFormGroup)
				{
					IFormGroup border = drawing as IFormGroup;
					// The cast assumes every IFormGroup in the template is a FormGroup. If two
					// groups share a key, the later one wins.
					string borderKey = ((FormGroup)border).Form;
					if (borderKey == StringTable.N(376))
					{
						m_LogoData = border;
					}
					else if (borderKey == StringTable.N(387))
					{
						m_TableP6LineDescriptions = border;
					}
					else if (borderKey == StringTable.N(396))
					{
						m_TableP7LineDescriptions = border;
					}
					else if (borderKey == StringTable.N(413))
					{
						m_TableP9Data = border;
					}
					else if (borderKey == StringTable.N(428))
					{
						m_TableP10Data = border;
					}
					else if (borderKey == StringTable.N(437))
					{
						m_TableP16Data = border;
					}
					else if (borderKey == StringTable.N(454))
					{
						m_TableP21Data = border;
					}
					else if (borderKey == StringTable.N(469))
					{
						m_TableP1PropertyHeadings = border;
					}
					else if (borderKey == StringTable.N(480))
					{
						m_TableP2PropertyHeadings = border;
					}
					else if (borderKey == StringTable.N(495))
					{
						m_TableP18Data = border;
					}
					else if (borderKey == StringTable.N(510))
					{
						m_TableP19Data = border;
					}
					else if (borderKey == StringTable.N(527))
					{
						m_TableP27Data = border;
					}
					else if (borderKey == StringTable.N(546))
					{
						m_TableP28Data = border;
					}
					else if (borderKey == StringTable.N(565))
					{
						m_TableP29Data = border;
					}
					else if (borderKey == StringTable.N(582))
					{
						m_TableP30Data = border;
					}
				}
				else if (drawing is IFormText)
				{
					IFormText sd = drawing as IFormText;
					// English and non-English texts are matched against the same two strings, so
					// each row string yields one template per language. Texts that match neither
					// string join the bottom block only in quick view and only above Y 124.
					if (((FormElement)sd).FormLanguage == TaxFormLanguage.English)
					{
						if (sd.Text.Equals(StringTable.N(591)))
						{
							m_TableP6LineDescriptionsRow = sd;
						}
						else if (sd.Text.Equals(StringTable.N(604)))
						{
							m_TableP7LineDescriptionsRow = sd;
						}
						else if (isReportQuickView && sd.Y < 124f)
						{
							m_ReportQuickViewBottomBlock.Add(sd);
						}
					}
					else if (sd.Text.Equals(StringTable.N(591)))
					{
						m_TableP3LineDescription = sd;
					}
					else if (sd.Text.Equals(StringTable.N(604)))
					{
						m_TableP4LineDescription = sd;
					}
					else if (isReportQuickView && sd.Y < 124f)
					{
						m_ReportQuickViewBottomBlock.Add(sd);
					}
				}
				else
				{
					// Elements that are neither groups nor texts join the bottom block in both
					// modes when they lie inside the 1300 by 130 box.
					if(drawing.Within(new Coordinate(0, 0),
						new Coordinate(1300, 130)))
					{
						m_ReportQuickViewBottomBlock.Add(drawing);
					}
				}
			}
		}


		/// <summary>
		/// Exact string comparison against four fixed categories; a null category gives false.
		/// </summary>
		private bool IsHeadingCategory(string category)
		{
			string[] headings = {StringTable.N(617), StringTable.N(632), StringTable.N(647), StringTable.N(662)};
			foreach(string str in headings)
			{
				if (str.Equals(category))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Loads a form file, sorts its groups top to bottom into a scratch container, then copies
		/// the ones worth showing onto the current page, shifted down to m_CurrentY. Non-group
		/// elements of the loaded form are never placed.
		/// </summary>
		public void AddForm(string strPath)
		{
			IFormContainer drawingComposition = new FormContainer();
			drawingComposition.Load(strPath , m_DataConnectionSettings , 0);

			IFormContainer newDrawing = new FormContainer(drawingComposition.Portrait ,
				drawingComposition.PageWidth , drawingComposition.PageHeight);
			newDrawing.Width = drawingComposition.Width;
			newDrawing.Height = drawingComposition.Height;

			Coordinate minP;
			Coordinate maxP;

			// The gap before a form is 27. When m_CurrentY + 27 is 1425 or more, the page-full
			// test looks 75 ahead instead. Example: m_CurrentY 1430 tests 1505, which opens a new
			// page at 50; without the switch it would test 1457 and stay on the page.
			int maximumAvailableSpaceHeight = 27;
			if (m_CurrentY + maximumAvailableSpaceHeight >= 1425)
				maximumAvailableSpaceHeight = 75;

			// The first form placed gets no leading gap. After a page break m_CurrentY is already
			// 50, so the 27 is not added.
			if (m_CurrentY != -1)
			{
				if (!AddToAnotherPageIfPageIsFull(m_CurrentY + maximumAvailableSpaceHeight))
				{
					m_CurrentY += 27;
				}
			}

			bool finished = false;
			// Sentinel above any expected Y, so the first group seen always becomes the current
			// minimum.
			const int NOT_FOUND = 10000;
			int findMinimum;
			IFormGroup borderKeyData = null;

			// Each pass finds the remaining group with the smallest top edge, clones it into
			// newDrawing after its child elements, and removes the original. The loop ends when no
			// group is left. With equal tops, the group met first wins because the comparison is
			// strict.
			while (true)
			{
				finished = false;
				findMinimum = NOT_FOUND;
				minP = default(Coordinate);
				maxP = default(Coordinate);
				borderKeyData = null;
				foreach (FormElement dd in drawingComposition)
				{
					if (dd is IFormGroup)
					{
						IFormGroup bkd = dd as IFormGroup;
						finished = true;
						((FormElement)bkd).Bbox(ref minP, ref maxP);
						if (findMinimum > minP.Y)
						{
							findMinimum = minP.Y;
							borderKeyData = bkd;
						}
					}
				}

				if (!finished)
					break;

				IFormGroup tableHeading = ((FormElement)borderKeyData).Clone() as IFormGroup;
				foreach (FormElement dt in ((FormGroup)tableHeading).Elements)
					newDrawing.Add(dt);
				newDrawing.Add(tableHeading);
				drawingComposition.Remove(borderKeyData);
			}

			// The first page is sized like the loaded form.
			if(m_CurrentGraphicDrawing == null)
			{
				m_CurrentGraphicDrawing = new FormContainer(drawingComposition.Portrait ,
					drawingComposition.PageWidth , drawingComposition.PageHeight);
				m_CurrentGraphicDrawing.Width = drawingComposition.Width;
				m_CurrentGraphicDrawing.Height = drawingComposition.Height;

				m_CurrentGraphicsDrawingList.Add(m_CurrentGraphicDrawing);
			}

			minP = default(Coordinate);
			maxP = default(Coordinate);

			// Walks the groups in top-to-bottom order; their child elements are also in
			// newDrawing, but they are not groups and are skipped here.
			foreach (FormElement dd in newDrawing)
			{
				if (dd is IFormGroup)
				{
					IFormGroup bkd = dd as IFormGroup;
					// A group with no Form or no Field is a fixed block. It is copied without
					// shifting, and only when it holds no input field; m_CurrentY then becomes its
					// top edge plus 70.
					if (String.IsNullOrEmpty(((FormGroup)bkd).Form) || String.IsNullOrEmpty(((FormGroup)bkd).Field))
					{
						bool includeSchedule = true;
						foreach (FormElement d in ((FormGroup)bkd).Elements)
						{
							if (d is IFormField)
							{
								includeSchedule = false;
								break;
							}
						}

						if (includeSchedule)
						{
							foreach (FormElement d in ((FormGroup)bkd).Elements)
							{
								m_CurrentGraphicDrawing.Add(d);
							}

							m_CurrentGraphicDrawing.Add(bkd);
							((FormElement)bkd).Bbox(ref minP, ref maxP);
							m_CurrentY = minP.Y + 70;
						}
					}
					else if (!IsZero(m_DataConnectionSettings.GetValue(((FormGroup)bkd).Form, ((FormGroup)bkd).Field)) ||  IsHeadingCategory(((FormGroup)bkd).Field))
					{
						((FormElement)bkd).Bbox(ref minP, ref maxP);
						if (m_CurrentY == -1)
							m_CurrentY = minP.Y;

						IFormGroup bkdClone = ((FormElement)bkd).Clone() as IFormGroup;
						bool hasChildCellKeyData = false;
						foreach (FormElement d in ((FormGroup)bkdClone).Elements)
						{
							// Moves each child so the group's top edge lands on m_CurrentY.
							// Example: top 400 and m_CurrentY 250 give MinusY(150).
							if (minP.Y > m_CurrentY)
								d.MinusY(minP.Y - m_CurrentY);
							else
								d.PlusY(m_CurrentY - minP.Y);

							m_CurrentGraphicDrawing.Add(d);
							if (d is IFormField)
							{
								(d as IFormField).ReadOnly = true;
								hasChildCellKeyData = true;
							}

						}

						// A group without fields advances by its own height plus 20 (height 40
						// adds 60); a group with fields advances a fixed 27.
						if (!hasChildCellKeyData)
						{
							m_CurrentY += Math.Abs(maxP.Y - minP.Y) + 20;
						}
						else
						{
							m_CurrentY += 27;
						}
						m_CurrentGraphicDrawing.Add(bkdClone);
						AddToAnotherPageIfPageIsFull(m_CurrentY);
					}
				}
			}
		}

		/// <summary>
		/// Opens a new page with the same orientation, page size and canvas size when the given Y
		/// is 1500 or more, then resets m_CurrentY to 50. Callers pass a projected Y so they can
		/// check ahead of placing anything. m_CurrentGraphicDrawing must already exist.
		/// </summary>
		private bool AddToAnotherPageIfPageIsFull(int currentY)
		{
			if (currentY >= 1500)
			{
				int canvasWidth = m_CurrentGraphicDrawing.Width;
				int canvasHeight = m_CurrentGraphicDrawing.Height;
				m_CurrentGraphicDrawing = new FormContainer(m_CurrentGraphicDrawing.Portrait,
					m_CurrentGraphicDrawing.PageWidth, m_CurrentGraphicDrawing.PageHeight);
				m_CurrentGraphicDrawing.Width = canvasWidth;
				m_CurrentGraphicDrawing.Height = canvasHeight;
				m_CurrentGraphicsDrawingList.Add(m_CurrentGraphicDrawing);
				m_CurrentY = 50;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Always clones one fixed schema, whatever tableName is; tableName only renames the
		/// result. DataTable.Clone copies the structure without rows.
		/// </summary>
		public System.Data.DataTable CreateEmptyTable(string tableName)
		{
			System.Data.DataTable returnTable = GetTableSchema(StringTable.N(677)).Clone();
			returnTable.TableName = tableName;
			returnTable.Rows.Clear();

			return returnTable;
		}

		/// <summary>
		/// Fills the three description columns, sets all three marker columns to one default value,
		/// then switches only the column that matches line. Any other line value leaves all three
		/// at the default.
		/// </summary>
		public void AddTableRow(System.Data.DataTable table , string p4_description, 
			string p6_description, string p7_description, string line)
		{
			System.Data.DataRow row = table.NewRow();
			row[StringTable.N(696)] = p4_description;
			row[StringTable.N(707)] = p6_description;
			row[StringTable.N(714)] = p7_description;
			// A chained assignment evaluates right to left, so all three columns get the same
			// value.
			row[StringTable.N(721)] = row[StringTable.N(736)] = row[StringTable.N(747)] = StringTable.N(758);

			if (line == StringTable.N(769))
			{
				row[StringTable.N(721)] = StringTable.N(782);
			}
			else if (line == StringTable.N(776))
			{
				row[StringTable.N(736)] = StringTable.N(782);
			}
			else if (line == StringTable.N(779))
			{
				row[StringTable.N(747)] = StringTable.N(782);
			}

			table.Rows.Add(row);
		}

		/// <summary>
		/// Passes a copy of the named schema table, with the line number and category, to AddTable.
		/// </summary>
		public void AddFormFromDS(string tableName , string lineNumber , string category)
		{
			AddTable(GetTableSchema(tableName) , lineNumber , category);
		}

		/// <summary>
		/// Only one section value changes anything: for that section, a category in the fixed list
		/// of 14 gets a suffix appended; every other input comes back unchanged.
		/// </summary>
		private string UpdateCategory(string section , string category)
		{
			if (!section.Equals(StringTable.N(791)))
				return category;

			foreach(string str in new string[] {StringTable.N(818), StringTable.N(833), StringTable.N(848), StringTable.N(863), StringTable.N(878), StringTable.N(893), StringTable.N(908), StringTable.N(923), StringTable.N(938), StringTable.N(953), StringTable.N(968), StringTable.N(983), StringTable.N(998), StringTable.N(1013)}) 
			{
				if (str.Equals(category))
					return category + StringTable.N(1028);
			}

			return category;
		}

		/// <summary>
		/// Counts rows whose value column is non-null and outside ±0.001, returning 0 when the
		/// table is missing; Generate uses it only as a has-data test. The cast requires the column
		/// to hold a boxed double.
		/// </summary>
		private int GetPropertyId(string category)
		{
			int propertyId = 0;
			System.Data.DataTable table = m_DataConnectionSettings.FindTable(category);
			if (null == table)
				return propertyId;
			foreach(System.Data.DataRow row in table.Rows)
			{
				if (!row.IsNull(StringTable.N(1153)))
				{
					if (!IsZero((double)row[StringTable.N(1153)]))
					{
						propertyId = propertyId + 1;
					}

				}
			}
			return propertyId;
		}

		/// <summary>
		/// Adds one P30 row per non-null, non-zero row of the category's table. Each field is bound
		/// to the category, the value column and the row id, and the label placeholder gets the
		/// row's description. Rows are 25 apart, with a page check after each. Generate calls this
		/// only after GetPropertyId found data, so FindTable is non-null here.
		/// </summary>
		private void AddTableData(string category)
		{
			Coordinate minP = default(Coordinate);
			Coordinate maxP = default(Coordinate);

			bool addAdress = category.Equals(StringTable.N(1166));
			foreach(System.Data.DataRow row in m_DataConnectionSettings.FindTable(category).Rows)
			{
				if (!row.IsNull(StringTable.N(1153)))
				{
					if (!IsZero((double)row[StringTable.N(1153)]))
					{
						IFormGroup theDrawing = ((FormElement)m_TableP30Data).Clone() as IFormGroup;
						foreach(FormElement dd in ((FormGroup)theDrawing).Elements)
						{
							if (dd is IFormField)
							{
								IFormValueField field = (IFormValueField)dd;
								field.Form = category;
								field.Field = StringTable.N(1153);
								// The cast requires the id column to hold a boxed int.
								field.Row = (int)row[StringTable.N(1183)];
							}
							else if (dd is IFormText)
							{
								IFormText sd = dd as IFormText;
								// Placeholder texts are recognised by a prefix; a null description
								// becomes empty.
								if (sd.Text.StartsWith(StringTable.N(1190)))
								{
									sd.Text = !row.IsNull(StringTable.N(1199)) ? row[StringTable.N(1199)].ToString() : "";
									// For the one category compared above, a non-null second
									// column is wrapped in two fixed strings and appended to the
									// label.
									if (addAdress)
									{
										if (!row.IsNull(StringTable.N(1208)))
										{
											sd.Text = string.Concat(sd.Text, StringTable.N(1213), row[StringTable.N(1208)].ToString(), StringTable.N(1218));
										}
									}
								}
							}
						}

						((FormElement)theDrawing).Bbox(ref minP, ref maxP);
						if (m_CurrentY == -1)
							m_CurrentY = minP.Y;

						foreach(FormElement d in ((FormGroup)theDrawing).Elements)
						{
							if (minP.Y > m_CurrentY)
								d.MinusY(minP.Y - m_CurrentY);
							else
								d.PlusY(m_CurrentY - minP.Y);

							m_CurrentGraphicDrawing.Add(d);
						}

						m_CurrentGraphicDrawing.Add(theDrawing);
						m_CurrentY += 25;
						AddToAnotherPageIfPageIsFull(m_CurrentY);
					}
				}
			}
		}

		/// <summary>
		/// Checks whether 75 more units fit. If they do, it adds a 25 gap; if not, the new page
		/// already starts at 50. It then places the English heading with title and the non-English
		/// one with secondTitle, top-aligned at m_CurrentY, and advances 25. Example: m_CurrentY -1
		/// tests 74, becomes 24, headings sit at 24, then 49.
		/// </summary>
		private void AddTableHeading(string title , string secondTitle)
		{
			Coordinate minP = default(Coordinate);
			Coordinate maxP = default(Coordinate);

			if (!AddToAnotherPageIfPageIsFull(m_CurrentY + 25 + 50))
			{
				m_CurrentY += 25;
			}

			IFormText theData = ((FormElement)m_TableP6LineDescriptionsRow).Clone() as IFormText;
			theData.Text = title;
			((FormElement)theData).Bbox(ref minP, ref maxP);
			if (minP.Y > m_CurrentY)
				((FormElement)theData).MinusY(minP.Y - m_CurrentY);
			else
				((FormElement)theData).PlusY(m_CurrentY - minP.Y);
			m_CurrentGraphicDrawing.Add(theData);

			IFormText secondData = ((FormElement)m_TableP3LineDescription).Clone() as IFormText;
			secondData.Text = secondTitle;
			((FormElement)secondData).Bbox(ref minP, ref maxP);
			if (minP.Y > m_CurrentY)
				((FormElement)secondData).MinusY(minP.Y - m_CurrentY);
			else
				((FormElement)secondData).PlusY(m_CurrentY - minP.Y);
			m_CurrentGraphicDrawing.Add(secondData);

			m_CurrentY += 25;
		}

		/// <summary>
		/// A null or empty heading adds nothing, not even the gap. Otherwise this works like
		/// AddTableHeading, checking 50 ahead, and both language copies show the same heading text.
		/// </summary>
		private void AddSubHeading(string heading)
		{
			if (!string.IsNullOrEmpty(heading))
			{
				Coordinate minP = default(Coordinate);
				Coordinate maxP = default(Coordinate);

				if (!AddToAnotherPageIfPageIsFull(m_CurrentY + 50))
				{
					m_CurrentY += 25;
				}

				IFormText theData = ((FormElement)m_TableP7LineDescriptionsRow).Clone() as IFormText;
				theData.Text = heading;
				((FormElement)theData).Bbox(ref minP, ref maxP);
				if (minP.Y > m_CurrentY)
					((FormElement)theData).MinusY(minP.Y - m_CurrentY);
				else
					((FormElement)theData).PlusY(m_CurrentY - minP.Y);
				m_CurrentGraphicDrawing.Add(theData);

				IFormText secondData = ((FormElement)m_TableP4LineDescription).Clone() as IFormText;
				secondData.Text = heading;
				((FormElement)secondData).Bbox(ref minP, ref maxP);
				if (minP.Y > m_CurrentY)
					((FormElement)secondData).MinusY(minP.Y - m_CurrentY);
				else
					((FormElement)secondData).PlusY(m_CurrentY - minP.Y);
				m_CurrentGraphicDrawing.Add(secondData);

				m_CurrentY += 25;
			}
		}

		/// <summary>
		/// A null or empty caption adds nothing, and m_CurrentY never changes here; the caller adds
		/// the spacing afterwards.
		/// </summary>
		private void AddCaption(string caption)
		{
			if (!string.IsNullOrEmpty(caption))
			{
				// Unlike the other headings, this places copies of the templates at their template
				// position without moving them.
				IFormText theData = ((FormElement)m_TableP7LineDescriptionsRow).Clone() as IFormText;
				theData.Text = caption;
				m_CurrentGraphicDrawing.Add(theData);

				IFormText secondData = ((FormElement)m_TableP4LineDescription).Clone() as IFormText;
				secondData.Text = caption;
				m_CurrentGraphicDrawing.Add(secondData);
			}
		}

		/// <summary>
		/// Builds the ordered section list for Generate: seven sections normally, and only four
		/// when summaryOnly is set. Two of the sections append the tax year and the following year
		/// to their text.
		/// </summary>
		private ItemList GetSections(bool summaryOnly)
		{
			ItemList sections = new ItemList();
			if (!summaryOnly)
			{
				sections.Add(new LineItem(StringTable.N(1221), StringTable.N(1240), StringTable.N(1317), ""));
				sections.Add(new LineItem(StringTable.N(1402), StringTable.N(1421), StringTable.N(1506), ""));
			}
			sections.Add(new LineItem(StringTable.N(1166), StringTable.N(1597), StringTable.N(1630), StringTable.N(1659)));
			if (!summaryOnly)
			{
				sections.Add(new LineItem(StringTable.N(1666), StringTable.N(1685), StringTable.N(1732), ""));
			}
			sections.Add(new LineItem(StringTable.N(1807), StringTable.N(1828) + TaxEngineManager.TAX_YEARST, StringTable.N(1945) + TaxEngineManager.TAX_YEARST, ""));
			sections.Add(new LineItem(StringTable.N(2046), StringTable.N(2067) + System.Convert.ToString(TaxEngineManager.TAX_YEAR + 1), StringTable.N(2188) + System.Convert.ToString(TaxEngineManager.TAX_YEAR + 1), ""));
			sections.Add(new LineItem(StringTable.N(2297), StringTable.N(2312), StringTable.N(2476), ""));
			return sections;
		}

		/// <summary>
		/// Makes sure a 1275 by 1650 portrait page exists, then goes through the sections in order.
		/// A section is placed only when its table has a non-zero row. The main heading comes once,
		/// before the first such section, and each placed section gets its subheading and data
		/// rows. The heading text follows the application language.
		/// </summary>
		public void Generate(bool summaryOnly = false)
		{
			bool hasData = false;
			string title = (global::ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				? StringTable.N(2729) : StringTable.N(2684);

			if (m_CurrentGraphicDrawing == null)
			{
				m_CurrentGraphicDrawing = new FormContainer(true, 1275, 1650);
				m_CurrentGraphicDrawing.Width = 1275;
				m_CurrentGraphicDrawing.Height = 1650;
				m_CurrentGraphicsDrawingList.Add(m_CurrentGraphicDrawing);
			}

			foreach (LineItem section in GetSections(summaryOnly))
			{
				if (GetPropertyId(section.Table) != 0)
				{
					if (!hasData)
					{
						AddTableHeading(title, title);
					}
					hasData = true;
					AddSubHeading(section.Heading);
					AddTableData(section.Table);
				}
			}
		}

		/// <summary>
		/// Adds T-slip lines under an optional heading, one cloned template row per line at 25
		/// spacing, checking for a full page after each. It creates no page, so an earlier call
		/// must have made one. An empty title skips the heading, and the title must not be null.
		/// </summary>
		public void AddTslipInfo(string title , string secondTitle , string heading , TslipInfoCollection lines)
		{
			Coordinate minP = default(Coordinate);
			Coordinate maxP = default(Coordinate);

			if (title.Length != 0)
			{
				AddTableHeading(title, secondTitle);
			}
			AddSubHeading(heading);

			foreach (TslipInfo line in lines)
			{
				IFormGroup theRow = null;
				string lineType = line.Type;
				// Two line types share the P1 template. A line type not listed here is skipped and
				// nothing is added for it.
				if (lineType == StringTable.N(2780))
				{
					theRow = ((FormElement)m_TableP1PropertyHeadings).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2783))
				{
					theRow = ((FormElement)m_TableP1PropertyHeadings).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2786))
				{
					theRow = ((FormElement)m_TableP18Data).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2789))
				{
					theRow = ((FormElement)m_TableP2PropertyHeadings).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2792))
				{
					theRow = ((FormElement)m_TableP28Data).Clone() as IFormGroup;
				}

				if (theRow != null)
				{
					foreach (FormElement dd in ((FormGroup)theRow).Elements)
					{
						// Value fields are bound to the line's table, column and row. The label
						// placeholder takes the English or French text according to each text
						// element's own language, and the number placeholder takes the line
						// number.
						if (dd is IFormValueField)
						{
							IFormValueField field = dd as IFormValueField;
							field.Form = line.Table;
							field.Field = line.Column;
							field.Row = line.Row;
						}
						else if (dd is IFormText)
						{
							IFormText sd = dd as IFormText;
							if (sd.Text.StartsWith(StringTable.N(1190)))
							{
								sd.Text = ((FormElement)sd).FormLanguage == TaxFormLanguage.English ? line.English : line.French;
							}
							else if (sd.Text.StartsWith(StringTable.N(2795)))
							{
								sd.Text = line.Number;
							}
						}
					}

					((FormElement)theRow).Bbox(ref minP, ref maxP);
					foreach (FormElement d in ((FormGroup)theRow).Elements)
					{
						if (minP.Y > m_CurrentY)
							d.MinusY(minP.Y - m_CurrentY);
						else
							d.PlusY(m_CurrentY - minP.Y);

						m_CurrentGraphicDrawing.Add(d);
					}

					m_CurrentGraphicDrawing.Add(theRow);
					m_CurrentY += 25;
					AddToAnotherPageIfPageIsFull(m_CurrentY);
				}
			}
		}

		/// <summary>
		/// Lays out one quick view screen. It restarts at Y 0 on the current page, or on a new 1275
		/// by 1650 page if none exists, and copies the bottom-block elements first. Then come the
		/// heading, the caption and a 55 gap, and the rows follow at 30 spacing. No page-full check
		/// is made here.
		/// </summary>
		public void AddTslipInfoForDisplay(string title , string secondTitle , string caption , TslipInfoCollection lines)
		{
			Coordinate minP = default(Coordinate);
			Coordinate maxP = default(Coordinate);

			m_CurrentY = 0;
			if (m_CurrentGraphicDrawing == null)
			{
				m_CurrentGraphicDrawing = new FormContainer(true, 1275, 1650);
				m_CurrentGraphicDrawing.Width = 1275;
				m_CurrentGraphicDrawing.Height = 1650;
				m_CurrentGraphicsDrawingList.Add(m_CurrentGraphicDrawing);
			}

			foreach (FormElement dd in m_ReportQuickViewBottomBlock)
			{
				m_CurrentGraphicDrawing.Add(dd);
			}

			if (title.Length != 0)
			{
				AddTableHeading(title, secondTitle);
			}
			AddCaption(caption);
			m_CurrentY += 55;

			foreach (TslipInfo line in lines)
			{
				IFormGroup theRow = null;
				string lineType = line.Type;
				if (lineType == StringTable.N(2780))
				{
					theRow = ((FormElement)m_TableP1PropertyHeadings).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2792))
				{
					theRow = ((FormElement)m_TableP28Data).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2783) || lineType == StringTable.N(2804) || lineType == StringTable.N(2789))
				{
					theRow = ((FormElement)m_TableP2PropertyHeadings).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2807))
				{
					theRow = ((FormElement)m_TableP29Data).Clone() as IFormGroup;
				}
				else if (lineType == StringTable.N(2812) || lineType == StringTable.N(2817) || lineType == StringTable.N(2822)
					|| lineType == StringTable.N(2786) || lineType == StringTable.N(2827))
				{
					theRow = ((FormElement)m_TableP27Data).Clone() as IFormGroup;
				}

				// An unknown line type ends the whole schedule, so lines after it are dropped as
				// well. AddTslipInfo skips only that one line.
				if (theRow == null)
					return;

				foreach (FormElement dd in ((FormGroup)theRow).Elements)
				{
					if (dd is IFormValueField)
					{
						IFormValueField field = dd as IFormValueField;
						field.Form = line.Table;
						field.Field = line.Column;
						field.Row = line.Row;
						// Only concrete FormValueField instances get a format: a fixed base plus a
						// suffix chosen by line type. One type uses its own name as the suffix,
						// and types not listed get just the base.
						if (dd is FormValueField)
						{
							string suffix = "";
							lineType = line.Type;
							if (lineType == StringTable.N(2812))
							{
								suffix = StringTable.N(2832);
							}
							else if (lineType == StringTable.N(2817))
							{
								suffix = StringTable.N(2841);
							}
							else if (lineType == StringTable.N(2822))
							{
								suffix = StringTable.N(2822);
							}
							else if (lineType == StringTable.N(2786))
							{
								suffix = StringTable.N(2850);
							}
							else if (lineType == StringTable.N(2827))
							{
								suffix = StringTable.N(2855);
							}
							field.Format = string.Concat(StringTable.N(2866), suffix);
						}
					}
					else if (dd is IFormText)
					{
						IFormText sd = dd as IFormText;
						if (sd.Text.StartsWith(StringTable.N(1190)))
						{
							sd.Text = ((FormElement)sd).FormLanguage == TaxFormLanguage.English ? line.English : line.French;
						}
						else if (sd.Text.StartsWith(StringTable.N(2795)))
						{
							// Here the number placeholder gets the line number after a fixed
							// prefix, unlike in AddTslipInfo.
							sd.Text = string.Concat(StringTable.N(2875), line.Number);
						}
					}
				}

				((FormElement)theRow).Bbox(ref minP, ref maxP);
				foreach (FormElement d in ((FormGroup)theRow).Elements)
				{
					if (minP.Y > m_CurrentY)
						d.MinusY(minP.Y - m_CurrentY);
					else
						d.PlusY(m_CurrentY - minP.Y);

					m_CurrentGraphicDrawing.Add(d);
				}

				m_CurrentGraphicDrawing.Add(theRow);
				m_CurrentY += 30;
			}
		}

		/// <summary>
		/// Open interval of ±0.001: 0.0005 counts as zero, while 0.001 and -0.001 do not.
		/// </summary>
		protected bool IsZero(double value)
		{
			return value > -0.001 && value < 0.001;
		}

		/// <summary>
		/// On the first read that finds at least one page, this loads the footer form and adds its
		/// elements to the page that is last at that moment. Pages created after that read get no
		/// footer. The list returned is the live internal list.
		/// </summary>
		public System.Collections.ArrayList Pages
		{
			get
			{
				if (m_CurrentGraphicsDrawingList.Count >= 1)
				{
					if (!isCompositionCreated)
					{
						IFormContainer lastPage = m_CurrentGraphicsDrawingList[m_CurrentGraphicsDrawingList.Count - 1] as IFormContainer;
						IFormContainer footer = new FormContainer();
						char separator = System.IO.Path.DirectorySeparatorChar;
						string formLocationPath = ApplicationStorage.InstallDir + StringTable.N(312) + separator
											+ StringTable.N(327) + separator
											+ ZenleRexForms.fedFrmPath;
						footer.Load(formLocationPath + StringTable.N(2878), m_DataConnectionSettings, 0);
						foreach (FormElement dd in footer)
						{
							lastPage.Add(dd);
						}
						isCompositionCreated = true;
					}
				}
				return m_CurrentGraphicsDrawingList;
			}
		}
	}
}
