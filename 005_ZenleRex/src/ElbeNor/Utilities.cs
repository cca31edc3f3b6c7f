using System;
using System.Globalization;
using System.Linq;
using AppKit;
using Foundation;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
    /// <summary>
    /// Messages, dates and colours for the Mac screens.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Shows the message as an alert (a sheet on the owner window when there is one) and
        /// returns the button chosen; an alert closed without its first button gives the answer of
        /// its last button (Cancel, No or OK).
        /// </summary>
        public static DialogResult ShowMessage(NSWindow owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            bool french = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            NSAlert alert = new NSAlert();
            alert.MessageText = caption;
            alert.InformativeText = message;
            alert.AlertStyle = icon == MessageBoxIcon.Error ? NSAlertStyle.Critical : icon == MessageBoxIcon.Information ? NSAlertStyle.Informational : NSAlertStyle.Warning;
            DialogResult first = DialogResult.OK, second = DialogResult.OK;
            if (buttons == MessageBoxButtons.YesNo)
            {
                alert.AddButton(french ? "Oui" : "Yes");
                alert.AddButton(french ? "Non" : "No");
                first = DialogResult.Yes;
                second = DialogResult.No;
            }
            else
            {
                alert.AddButton("OK");
                if (buttons == MessageBoxButtons.OKCancel)
                {
                    alert.AddButton(french ? "Annuler" : "Cancel");
                    second = DialogResult.Cancel;
                }
            }
            nint response = owner != null ? alert.RunSheetModal(owner) : alert.RunModal();
            return response == 1000 ? first : second;
        }

        /// <summary>
        /// Midnight (local time) of the day.
        /// </summary>
        public static NSDate DateTimeToNSDate(int year, int month, int day)
        {
            return (NSDate)new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Local);
        }

        /// <summary>
        /// The date in local time.
        /// </summary>
        public static DateTime NsDateToDateTime(NSDate date)
        {
            return ((DateTime)date).ToLocalTime();
        }

        /// <summary>
        /// The colour as "red,green,blue", each 0 to 255, as a return's colour scheme keeps it.
        /// </summary>
        public static string GetRGBString(NSColor color)
        {
            return string.Join(",", new[] { color.RedComponent, color.GreenComponent, color.BlueComponent }.Select(c => ((int)Math.Round(c * 255)).ToString(CultureInfo.InvariantCulture)));
        }

        public static NSColor GetNSColor(string rgb)
        {
            double[] c = rgb.Split(',').Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture) / 255.0).ToArray();
            return NSColor.FromRgb(c[0], c[1], c[2]);
        }
    }
}
