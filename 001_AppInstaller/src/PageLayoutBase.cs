using System.IO;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace App.Installer
{
    /// <summary>
    /// Base class for form page classes.
    /// </summary>
    public abstract class PageLayoutBase : PageProvider
    {
        /// <summary>
        /// A folder prefix followed by the directory separator.
        /// </summary>
        public static string DataFolder;

        /// <summary>
        /// The host that displays the pages of this return.
        /// </summary>
        protected DocumentHost Host;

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
        protected string OutputFolder;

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
        public abstract void OnPageOpened(string pageName);

        /// <summary>
        /// Called after a page has been removed from the host.
        /// </summary>
        public abstract void OnPageReset(string pageName);

        /// <summary>
        /// Returns the page definitions of this page set.
        /// </summary>
        public abstract PageDefinition[] Pages { get; }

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
        public PageLayoutBase(TaxDataSource dataSource, DocumentHost host, int pageWidth, int pageHeight)
        {
            Host = host;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
            isBusy = false;
            // The separator is set by the static constructor, which runs before any instance
            // constructor, so it is already filled in here.
            OutputFolder = ApplicationStorage.InstallDir + StringLookup.N(312) + separator.ToString() + StringLookup.N(327) + separator.ToString();
            // These subscriptions are made only by this constructor; instances made without a host
            // never react to data changes or busy events.
            AppContext.II += new AppContext.ChangedHandler(OnDataChanged);
            AppContext.MI += new AppContext.BusyStartHandler(OnBusyStart);
            AppContext.KI += new AppContext.BusyEndHandler(OnBusyEnd);
        }

        /// <summary>
        /// Creates the page set without a host.
        /// </summary>
        public PageLayoutBase()
        {
            isBusy = false;
            OutputFolder = ApplicationStorage.InstallDir + StringLookup.N(312) + separator.ToString() + StringLookup.N(327) + separator.ToString();
        }

        /// <summary>
        /// Sets the folder prefix and the separator character.
        /// </summary>
        static PageLayoutBase()
        {
            // The separator must be set here as well, because both instance constructors build the
            // output folder from it.
            DataFolder = StringLookup.N(4477) + Path.DirectorySeparatorChar.ToString();
            separator = Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Returns the current data of the return.
        /// </summary>
        protected TaxDataSource Document { get { return AppContext.AE; } }

        /// <summary>
        /// Marks every page of this set as not shown.
        /// </summary>
        public void InvalidatePages()
        {
            PageDefinition[] pages = Pages;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    pages[h].HI = false;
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
        /// The index of the page in Pages.
        /// </param>
        private void ShowSinglePage(int index)
        {
            PageDefinition page = Pages[index];
            // A page already shown is left alone, so calling this twice does not add a second
            // render job.
            if (page.HI) return;
            PageControl control = new PageControl(Document, page.II, PageWidth, PageHeight, 0f, OutputFolder + page.CI[0], true);
            RenderJob job = Host.E(page.OI, control);
            job.Z = page.e;
            Host.N(job);
            job.T = true;
            OnPageOpened(job.Z);
            // The control is stored and the page marked as shown only after the host has opened
            // it, so a failure while opening leaves the page marked as not shown.
            page.EI[0] = control;
            page.HI = true;
            job.K = page;
            control.Tag = page;
            job.M(this);
        }

        /// <summary>
        /// Shows a page made of several files in the host.
        /// </summary>
        /// <param name="index">
        /// The index of the page in Pages.
        /// </param>
        private void ShowMultiPage(int index)
        {
            PageDefinition page = Pages[index];
            if (page.HI) return;
            // Each file of the page gets its own control, stacked one below another by a running
            // offset in page-height units.
            int count = page.CI.GetLength(0);
            float offset = 0f;
            RenderJob job;
            for (int k = 0; k < count; k++)
            {
                page.EI[k] = new PageControl(Document, page.II, PageWidth, PageHeight, offset, OutputFolder + page.CI[k], true);
                if (page.EI[k].RI)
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
            job = Host.E(page.OI, page.EI);
            job.Z = page.e;
            Host.N(job);
            // The controls are drawn only after the host holds the job, so they are drawn inside
            // their final container.
            for (int l = 0; l < count; l++)
            {
                page.EI[l].IE();
            }
            job.T = true;
            OnPageOpened(job.Z);
            page.HI = true;
            job.K = page;
            job.M(this);
        }

        /// <summary>
        /// Shows every page of this set that is not hidden and not yet shown.
        /// </summary>
        public virtual void RefreshPages()
        {
            PageDefinition[] pages = Pages;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    // Pages flagged U are skipped; L chooses between the single-file and the
                    // multi-file way of showing.
                    if (!pages[h].U)
                    {
                        if (!pages[h].HI)
                        {
                            if (pages[h].L)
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
        public void RefreshPage(string pageName)
        {
            PageDefinition[] pages = Pages;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pageName.Equals(pages[h].e))
                    {
                        if (!pages[h].HI)
                        {
                            if (pages[h].L) ShowSinglePage(h);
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
        public void ResetPage(string pageName)
        {
            // Pages are marked as not shown and the reset is reported only if the host removed a
            // page of that name.
            if (Host.K(pageName))
            {
                PageDefinition[] pages = Pages;
                for (int h = 0; h < pages.Length; h++)
                {
                    if (pages[h] != null)
                    {
                        if (pages[h].e.Equals(pageName)) pages[h].HI = false;
                    }
                }
                OnPageReset(pageName);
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
        public PageDefinition FindPage(string pageName)
        {
            PageDefinition[] pages = Pages;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pages[h].e.Equals(pageName))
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
        public virtual bool TryActivatePage(string pageName, out bool shown)
        {
            shown = false;
            // A page already in the host is just activated; shown stays false because nothing new
            // was opened.
            RenderJob existing = Host.S(pageName);
            if (existing != null)
            {
                existing.T = true;
                return true;
            }
            PageDefinition[] pages = Pages;
            for (int i = 0; i < pages.Length; i++)
            {
                if (pages[i] != null)
                {
                    if (pages[i].e.Equals(pageName))
                    {
                        RefreshPage(pageName);
                        shown = true;
                        // The job is looked up again because RefreshPage may have done nothing if
                        // the page was already marked as shown.
                        RenderJob job = Host.S(pageName);
                        if (job != null)
                        {
                            job.T = true;
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Passes the refresh flag to the host if it holds any pages.
        /// </summary>
        /// <param name="refresh">
        /// The flag passed to the host.
        /// </param>
        public virtual void SetHostRefresh(bool refresh)
        {
            // Nothing is passed on when there is no host or the host holds no pages.
            if (Host == null || (Host != null && Host.D == 0)) return;
            Host.M(refresh);
        }

        /// <summary>
        /// The names of the pages of this set.
        /// </summary>
        public virtual StringCollection ItemNames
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
        public virtual StringCollection GetItemsFor(ReportOptions options)
        {
            return ItemNames;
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
        public virtual StringCollection GetSummaryItems(ReportOptions options)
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
        public virtual StringCollection GetDetailItems(ReportOptions options)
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
        public virtual void ApplyItems(ReportOptions options, FormBuilder builder)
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
            if (isBusy || AppContext.DI) return;
            TaxDataSource source = sender as TaxDataSource;
            if (source != null)
            {
                // A change from a data source other than the current return is ignored; a sender
                // that is not a data source still triggers a redraw.
                if (source != AppContext.AE) return;
            }
            PageDefinition[] pages = Pages;
            for (int i = 0; i < pages.Length; i++)
            {
                if (pages[i] != null)
                {
                    // Only pages whose AI matches the shared current value W are redrawn, so pages
                    // using another zoom group keep their drawing.
                    if (PageDefinition.W == pages[i].AI)
                    {
                        if (pages[i].HI && pages[i].EI != null)
                        {
                            for (int j = 0; j < pages[i].EI.Length; j++)
                            {
                                pages[i].EI[j].IE();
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
        /// If the sender is a <see cref="RenderJob"/> holding a page of this set, redraws its
        /// controls and applies the current zoom.
        /// </summary>
        public void ApplyScale(object sender)
        {
            RenderJob job = sender as RenderJob;
            if (job == null) return;
            PageDefinition page = job.K as PageDefinition;
            if (page == null) return;
            // The shared W is set to this page's group first, so later data changes redraw this
            // page's controls.
            PageDefinition.W = page.AI;
            for (int i = 0; i < page.EI.Length; i++)
            {
                page.EI[i].IE();
            }
            UpdateZoom(page, job);
        }

        /// <summary>
        /// Called when the zoom changes; see <see cref="ApplyScale"/>.
        /// </summary>
        public void OnScaleChanged(object sender)
        {
            ApplyScale(sender);
        }

        /// <summary>
        /// Disposes the controls of every shown page.
        /// </summary>
        public void DisposeControls()
        {
            PageDefinition[] pages = Pages;
            for (int h = 0; h < pages.Length; h++)
            {
                if (pages[h] != null)
                {
                    if (pages[h].HI)
                    {
                        if (pages[h].EI != null)
                        {
                            for (int i = 0; i < pages[h].EI.Length; i++)
                            {
                                if (pages[h].EI[i] != null)
                                {
                                    pages[h].EI[i].Dispose();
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
        private void UpdateZoom(PageDefinition page, RenderJob job)
        {
            float scale = FormElement.TK / 100f;
            // Layout is skipped when the page already has this scale, so repeated calls at the
            // same zoom do nothing.
            if (page.PI == scale) return;
            page.PI = scale;
            // Layout changes are made between A and W on the job, so the job is not redrawn for
            // each control moved.
            job.A();
            int height = (int)(PageHeight * scale);
            int width = (int)(PageWidth * scale);
            float offset = 0f;
            for (int k = 0; k < page.EI.Length; k++)
            {
                // Each control starts one page height plus 20 pixels down per unit of offset; at
                // scale 1.5 with height 1100 the second full page starts at 1670.
                page.EI[k].Location = new System.Drawing.Point(0, (int)((float)(height + 20) * offset));
                page.EI[k].Size = new System.Drawing.Size(width + 20, height + 20);
                if (page.EI[k].RI)
                {
                    offset += (float)PageWidth / (float)PageHeight;
                }
                else
                {
                    offset++;
                }
            }
            job.W();
        }

        /// <summary>
        /// Applies the current zoom to the page held by the sender.
        /// </summary>
        public void OnLayoutRequested(object sender)
        {
            RenderJob job = sender as RenderJob;
            if (job == null)
            {
                return;
            }
            PageDefinition page = job.K as PageDefinition;
            if (page == null)
            {
                return;
            }
            PageDefinition.W = page.AI;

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
        protected double ReadNumber(string section, string field)
        {
            double value = 0d;
            // A value that is null here throws from ToString rather than returning 0.
            if (!double.TryParse(Document.NK(section, field).ToString(), out value))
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
        protected double ReadNumber(string section, string field, int index)
        {
            double value = 0d;
            if (!double.TryParse(Document.NK(section, field, index).ToString(), out value))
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
        protected bool IsNotNearZero(double value)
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
        protected string ReadText(string section, string field)
        {
            try
            {
                return Document.NK(section, field).ToString();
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
        protected string ReadText(System.Data.DataRow row, string column)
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
