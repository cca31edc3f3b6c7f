using System.IO;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
    /// <summary>
    /// Base class for form page classes.
    /// </summary>
    public abstract class ZenleRexForms : TabPageCallbackInterface
    {
        /// <summary>
        /// A folder prefix followed by the directory separator.
        /// </summary>
        public static string fedFrmPath;

        /// <summary>
        /// The host that displays the pages of this return.
        /// </summary>
        protected TabPageColInterface pageCol;

        /// <summary>
        /// The width of a page.
        /// </summary>
        protected int PageWidth;

        /// <summary>
        /// The height of a page.
        /// </summary>
        protected int PageHeight;

        /// <summary>
        /// The directory containing the form files.
        /// </summary>
        public string OutputFolder;

        /// <summary>
        /// Set while the application is busy; data changes are then ignored.
        /// </summary>
        private bool isBusy;

        /// <summary>
        /// The directory separator character.
        /// </summary>
        private static char separator;

        /// <summary>
        /// Called after a page has been opened in the host.
        /// </summary>
        public abstract void FormAdded(string pageName);

        /// <summary>
        /// Called after a page has been removed from the host.
        /// </summary>
        public abstract void FormRemoved(string pageName);

        /// <summary>
        /// Returns the page definitions of this page set.
        /// </summary>
        public abstract ZenleRexForm[] AllForms { get; }

        /// <summary>
        /// Creates the page set and subscribes to the application events.
        /// </summary>
        /// <param name="dataSource">
        /// The data of the return.
        /// </param>
        /// <param name="host">
        /// The host that displays the pages.
        /// </param>
        /// <param name="pageWidth">
        /// The width of a page.
        /// </param>
        /// <param name="pageHeight">
        /// The height of a page.
        /// </param>
        public ZenleRexForms(TaxEngineManager dataSource, TabPageColInterface host, int pageWidth, int pageHeight)
        {
            pageCol = host;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
            isBusy = false;
            // The separator is set by the static constructor, which runs before any instance
            // constructor, so it is already filled in here.
            OutputFolder = ApplicationStorage.InstallDir + StringLookup.N(312) + separator.ToString() + StringLookup.N(327) + separator.ToString();
            // These subscriptions are made only by this constructor; instances made without a host
            // never react to data changes or busy events.
            global::ZenleRex.TaxEngine.TaxApplication.Changed += new global::ZenleRex.TaxEngine.TaxApplication.ChangedHandler(OnDataChanged);
            global::ZenleRex.TaxEngine.TaxApplication.BusyStart += new global::ZenleRex.TaxEngine.TaxApplication.BusyStartHandler(OnBusyStart);
            global::ZenleRex.TaxEngine.TaxApplication.BusyEnd += new global::ZenleRex.TaxEngine.TaxApplication.BusyEndHandler(OnBusyEnd);
        }

        /// <summary>
        /// Creates the page set without a host.
        /// </summary>
        public ZenleRexForms()
        {
            isBusy = false;
            OutputFolder = ApplicationStorage.InstallDir + StringLookup.N(312) + separator.ToString() + StringLookup.N(327) + separator.ToString();
        }

        /// <summary>
        /// Sets the folder prefix and the separator character.
        /// </summary>
        static ZenleRexForms()
        {
            // The separator must be set here as well, because both instance constructors build the
            // output folder from it.
            fedFrmPath = StringLookup.N(4477) + Path.DirectorySeparatorChar.ToString();
            separator = Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Returns the current data of the return.
        /// </summary>
        protected TaxEngineManager taxEngine { get { return global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager; } }

        /// <summary>
        /// Marks every page of this set as not shown.
        /// </summary>
        public void InvalidatePages()
        {
            ZenleRexForm[] pages = AllForms;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    pages[h].added = false;
                }
            }
        }

        /// <summary>
        /// The file name suffix for this page set.
        /// </summary>
        public virtual string PageSuffix { get { return ""; } }

        /// <summary>
        /// Shows a single-file page in the host.
        /// </summary>
        /// <param name="index">
        /// The index of the page in AllForms.
        /// </param>
        private void ShowSinglePage(int index)
        {
            ZenleRexForm page = AllForms[index];
            // A page already shown is left alone, so calling this twice does not add a second
            // render job.
            if (page.added) return;
            TaxFormPage control = new TaxFormPage(taxEngine, page.dataRow, PageWidth, PageHeight, 0f, OutputFolder + page.formFiles[0], true);
            TabPageInterface job = pageCol.CreatePage(page.Title, control);
            job.Name = page.name;
            pageCol.Add(job);
            job.Selected = true;
            FormAdded(job.Name);
            // The control is stored and the page marked as shown only after the host has opened
            // it, so a failure while opening leaves the page marked as not shown.
            page.formPages[0] = control;
            page.added = true;
            job.Tag = page;
            control.Tag = page;
            job.InitCallBack(this);
        }

        /// <summary>
        /// Shows a page made of several files in the host.
        /// </summary>
        /// <param name="index">
        /// The index of the page in AllForms.
        /// </param>
        private void ShowMultiPage(int index)
        {
            ZenleRexForm page = AllForms[index];
            if (page.added) return;
            // Each file of the page gets its own control, stacked one below another by a running
            // offset in page-height units.
            int count = page.formFiles.GetLength(0);
            float offset = 0f;
            TabPageInterface job;
            for (int k = 0; k < count; k++)
            {
                page.formPages[k] = new TaxFormPage(taxEngine, page.dataRow, PageWidth, PageHeight, offset, OutputFolder + page.formFiles[k], true);
                if (page.formPages[k].Landscape)
                {
                    // A control flagged RI takes the width to height ratio of the page instead of
                    // one full height, e.g. 850 by 1100 gives about 0.77.
                    offset += (float)PageWidth / (float)PageHeight;
                }
                else
                {
                    offset++;
                }
            }
            job = pageCol.CreatePage(page.Title, page.formPages);
            job.Name = page.name;
            pageCol.Add(job);
            // The controls are drawn only after the host holds the job, so they are drawn inside
            // their final container.
            for (int l = 0; l < count; l++)
            {
                page.formPages[l].Redraw();
            }
            job.Selected = true;
            FormAdded(job.Name);
            page.added = true;
            job.Tag = page;
            job.InitCallBack(this);
        }

        /// <summary>
        /// Shows every page of this set that is not hidden and not yet shown.
        /// </summary>
        public virtual void AddForms()
        {
            ZenleRexForm[] pages = AllForms;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    // Forms flagged optional are skipped; SinglePage chooses between the single-file and the
                    // multi-file way of showing.
                    if (!pages[h].optional)
                    {
                        if (!pages[h].added)
                        {
                            if (pages[h].SinglePage)
                            {
                                ShowSinglePage(h);
                            }
                            else
                            {
                                ShowMultiPage(h);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the page with the given name if it is not shown yet.
        /// </summary>
        /// <param name="pageName">
        /// The name of the page to show.
        /// </param>
        public void AddForm(string pageName)
        {
            ZenleRexForm[] pages = AllForms;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pageName.Equals(pages[h].name))
                    {
                        if (!pages[h].added)
                        {
                            if (pages[h].SinglePage) ShowSinglePage(h);
                            else ShowMultiPage(h);
                            // Only the first matching page that is not yet shown is shown; if the
                            // matching page is already shown the loop goes on to later pages.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the page from the host and marks it as not shown.
        /// </summary>
        /// <param name="pageName"></param>
        public void RemoveForm(string pageName)
        {
            // Forms are marked as not shown and the removal is reported only if the host removed a
            // page of that name.
            if (pageCol.Remove(pageName))
            {
                ZenleRexForm[] pages = AllForms;
                for (int h = 0; h < pages.Length; h++)
                {
                    if (pages[h] != null)
                    {
                        if (pages[h].name.Equals(pageName)) pages[h].added = false;
                    }
                }
                FormRemoved(pageName);
            }
        }

        /// <summary>
        /// Returns the page with the given name or null.
        /// </summary>
        /// <param name="pageName">
        /// The name of the page to look for.
        /// </param>
        /// <returns>
        /// The page with the given name or null if none is found.
        /// </returns>
        public ZenleRexForm FindForm(string pageName)
        {
            ZenleRexForm[] pages = AllForms;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pages[h].name.Equals(pageName))
                    {
                        return pages[h];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Activates the page in the host, showing it first if it belongs to this set.
        /// </summary>
        /// <param name="pageName">
        /// The name of the page to activate.
        /// </param>
        /// <param name="shown">
        /// True if the page had to be shown first, false if not.
        /// </param>
        /// <returns>
        /// True if the page was found.
        /// </returns>
        public virtual bool ActivateForm(string pageName, out bool shown)
        {
            shown = false;
            // A page already in the host is just activated; shown stays false because nothing new
            // was opened.
            TabPageInterface existing = pageCol.Get(pageName);
            if (existing != null)
            {
                existing.Selected = true;
                return true;
            }
            ZenleRexForm[] pages = AllForms;
            for (int i = 0; i < pages.Length; i++)
            {
                if (pages[i] != null)
                {
                    if (pages[i].name.Equals(pageName))
                    {
                        AddForm(pageName);
                        shown = true;
                        // The job is looked up again because AddForm may have done nothing if
                        // the page was already marked as shown.
                        TabPageInterface job = pageCol.Get(pageName);
                        if (job != null)
                        {
                            job.Selected = true;
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Passes the language to the host if it holds any pages.
        /// </summary>
        /// <param name="isFrench">
        /// True for French.
        /// </param>
        public virtual void UpdateLanguage(bool isFrench)
        {
            // Nothing is passed on when there is no host or the host holds no pages.
            if (pageCol == null || (pageCol != null && pageCol.Count == 0)) return;
            pageCol.UpdateLanguage(isFrench);
        }

        /// <summary>
        /// The names of the pages of this set.
        /// </summary>
        public virtual StringCollection PrintForms
        {
            get { return new StringCollection(); }
        }

        /// <summary>
        /// Returns the names of the pages of this set for the given options.
        /// </summary>
        /// <param name="options">
        /// The options passed to this method.
        /// </param>
        /// <returns>
        /// The names of the pages.
        /// </returns>
        public virtual StringCollection GetPrintForms(TaxProcessor options)
        {
            return PrintForms;
        }

        /// <summary>
        /// Returns the names of the pages whose presence depends on the entered data.
        /// </summary>
        /// <param name="options">
        /// The options passed to this method.
        /// </param>
        /// <returns>
        /// The names of the pages.
        /// </returns>
        public virtual StringCollection GetNonCondensedPrintForms(TaxProcessor options)
        {
            // Page sets that are used for summaries must override this; the base version always
            // throws.
            throw new ApplicationException(StringLookup.N(42339));
        }

        /// <summary>
        /// Returns the names of the detail pages of this set.
        /// </summary>
        /// <param name="options">
        /// The options passed to this method.
        /// </param>
        /// <returns>
        /// The names of the detail pages.
        /// </returns>
        public virtual StringCollection GetDetailItems(TaxProcessor options)
        {
            return new StringCollection();
        }

        /// <summary>
        /// Writes the pages of this set to the builder.
        /// </summary>
        /// <param name="options">
        /// The options passed to this method.
        /// </param>
        /// <param name="builder">
        /// The builder receiving the pages.
        /// </param>
        public virtual void BuildCondensedPrintForms(TaxProcessor options, ZenleRexDynamicFormMgr builder)
        {
            throw new ApplicationException(StringLookup.N(42339));
        }

        /// <summary>
        /// Redraws the shown pages that use the current zoom when the data changes.
        /// </summary>
        /// <param name="sender">
        /// The data that changed.
        /// </param>
        private void OnDataChanged(object sender)
        {
            // Changes are ignored while busy, so pages are not redrawn over and over during long
            // operations.
            if (isBusy || global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.Loading) return;
            TaxEngineManager source = sender as TaxEngineManager;
            if (source != null)
            {
                // A change from a data source other than the current return is ignored; a sender
                // that is not a data source still triggers a redraw.
                if (source != global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager) return;
            }
            ZenleRexForm[] pages = AllForms;
            for (int i = 0; i < pages.Length; i++)
            {
                if (pages[i] != null)
                {
                    // Only pages whose AI matches the shared current value W are redrawn, so pages
                    // using another zoom group keep their drawing.
                    if (ZenleRexForm.currentFormID == pages[i].ID)
                    {
                        if (pages[i].added && pages[i].formPages != null)
                        {
                            for (int j = 0; j < pages[i].formPages.Length; j++)
                            {
                                pages[i].formPages[j].Redraw();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the busy flag.
        /// </summary>
        private void OnBusyEnd(object sender)
        {
            isBusy = false;
        }

        /// <summary>
        /// Sets the busy flag.
        /// </summary>
        private void OnBusyStart(object sender, string message)
        {
            isBusy = true;
        }

        /// <summary>
        /// If the sender is a <see cref="TabPageInterface"/> holding a page of this set, redraws its
        /// controls and applies the current zoom.
        /// </summary>
        public void OnEnter(object sender)
        {
            TabPageInterface job = sender as TabPageInterface;
            if (job == null) return;
            ZenleRexForm page = job.Tag as ZenleRexForm;
            if (page == null) return;
            // The shared W is set to this page's group first, so later data changes redraw this
            // page's controls.
            ZenleRexForm.currentFormID = page.ID;
            for (int i = 0; i < page.formPages.Length; i++)
            {
                page.formPages[i].Redraw();
            }
            UpdateZoom(page, job);
        }

        /// <summary>
        /// Called when the zoom changes; see <see cref="OnEnter"/>.
        /// </summary>
        public void OnGotFocus(object sender)
        {
            OnEnter(sender);
        }

        /// <summary>
        /// Disposes the controls of every shown page.
        /// </summary>
        public void DisposeControls()
        {
            ZenleRexForm[] pages = AllForms;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pages[h].added)
                    {
                        if (pages[h].formPages != null)
                        {
                            for (int i = 0; i < pages[h].formPages.Length; i++)
                            {
                                if (pages[h].formPages[i] != null)
                                {
                                    pages[h].formPages[i].Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resizes and places the controls of the page if the zoom has changed.
        /// </summary>
        /// <param name="page">
        /// The page to update.
        /// </param>
        /// <param name="job">
        /// The render job holding the page.
        /// </param>
        private void UpdateZoom(ZenleRexForm page, TabPageInterface job)
        {
            float scale = FormElement.ScaleFactor / 100f;
            // Layout is skipped when the page already has this scale, so repeated calls at the
            // same zoom do nothing.
            if (page.scale == scale) return;
            page.scale = scale;
            // Layout changes are made between A and W on the job, so the job is not redrawn for
            // each control moved.
            job.PreReset();
            int height = (int)(PageHeight * scale);
            int width = (int)(PageWidth * scale);
            float offset = 0f;
            for (int k = 0; k < page.formPages.Length; k++)
            {
                // Each control starts one page height plus 20 pixels down per unit of offset; at
                // scale 1.5 with height 1100 the second full page starts at 1670.
                page.formPages[k].Location = new System.Drawing.Point(0, (int)((float)(height + 20) * offset));
                page.formPages[k].Size = new System.Drawing.Size(width + 20, height + 20);
                if (page.formPages[k].Landscape)
                {
                    offset += (float)PageWidth / (float)PageHeight;
                }
                else
                {
                    offset++;
                }
            }
            job.Reset();
        }

        /// <summary>
        /// Applies the current zoom to the page held by the sender.
        /// </summary>
        public void OnRepaint(object sender)
        {
            TabPageInterface job = sender as TabPageInterface;
            if (job == null)
            {
                return;
            }
            ZenleRexForm page = job.Tag as ZenleRexForm;
            if (page == null)
            {
                return;
            }
            ZenleRexForm.currentFormID = page.ID;

            UpdateZoom(page, job);
        }

        /// <summary>
        /// Converts a boxed double or int to a double.
        /// </summary>
        /// <param name="value">
        /// The object to convert.
        /// </param>
        /// <returns>
        /// The value as a double or 0 if it is neither a double nor an int.
        /// </returns>
        protected double ToDouble(object value)
        {
            try
            {
                // A boxed int cannot be unboxed as double, so the first cast fails for ints and
                // the second cast is tried.
                return (double)value;
            }
            catch (Exception)
            {
            }
            try
            {
                return (int)value;
            }
            catch (Exception)
            {
                return 0d;
            }
        }

        /// <summary>
        /// Reads a number from the data of the return.
        /// </summary>
        /// <param name="section">
        /// The section being read.
        /// </param>
        /// <param name="field">
        /// The name of the field being read.
        /// </param>
        /// <returns>
        /// The value, or 0 if it cannot be parsed or is near zero.
        /// </returns>
        protected double GetValue(string section, string field)
        {
            double value = 0d;
            // A value that is null here throws from ToString rather than returning 0.
            if (!double.TryParse(taxEngine.GetData(section, field).ToString(), out value))
            {
                return 0d;
            }
            // Values within 0.0099 of zero become exactly 0, so callers can compare with != 0.
            if (IsNearZero(value)) return 0d;
            return value;
        }

        /// <summary>
        /// Reads a number from a repeated entry in the data of the return.
        /// </summary>
        /// <param name="section">
        /// The section being read.
        /// </param>
        /// <param name="field">
        /// The name of the field being read.
        /// </param>
        /// <param name="index">
        /// The index of the entry.
        /// </param>
        /// <returns>
        /// The value, or 0 if it cannot be parsed or is near zero.
        /// </returns>
        protected double GetValue(string section, string field, int index)
        {
            double value = 0d;
            if (!double.TryParse(taxEngine.GetData(section, field, index).ToString(), out value))
            {
                return 0d;
            }
            if (IsNearZero(value)) return 0d;
            return value;
        }

        /// <summary>
        /// Returns whether the value is near zero.
        /// </summary>
        /// <param name="value">
        /// The value to check.
        /// </param>
        protected bool IsNearZero(double value)
        {
            return value > -0.0099 && value < 0.0099;
        }

        /// <summary>
        /// Returns whether the value is not near zero.
        /// </summary>
        /// <param name="value">
        /// The value to check.
        /// </param>
        protected bool Nzero(double value)
        {
            // Exact inverse of IsNearZero; NaN counts as not near zero because both comparisons
            // are false.
            return !(value > -0.0099) || !(value < 0.0099);
        }

        /// <summary>
        /// Reads a text value from the data of the return.
        /// </summary>
        /// <param name="section">
        /// The section being read.
        /// </param>
        /// <param name="field">
        /// The name of the field being read.
        /// </param>
        /// <returns>
        /// The text, or an empty string if it cannot be read.
        /// </returns>
        protected string GetString(string section, string field)
        {
            try
            {
                return taxEngine.GetData(section, field).ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Reads a text value from a data row.
        /// </summary>
        /// <param name="row">
        /// The row to read.
        /// </param>
        /// <param name="column">
        /// The name of the column to read.
        /// </param>
        /// <returns>
        /// The text, or an empty string if it cannot be read.
        /// </returns>
        protected string GetString(System.Data.DataRow row, string column)
        {
            try
            {
                return row[column].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
