/*
 * Starts the Windows Forms app after a version check: Operations.CheckVersionNumber is given the
 * parent form's version, and the main window opens only when the reply is exactly "Success". Any
 * other reply is shown to the user. If the reply offers a new version, the text from its first
 * "http" onward is opened as a link after the user presses OK. Other exceptions from RunApp reach
 * the message box in Main.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DOFWindows.Code;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Diagnostics;
using DOFWindows;

namespace DOFWindows
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.GC.Collect();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Any exception from the version check or the main window is shown before the
            // process ends.
            try
            {
                RunApp();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void RunApp()
        {
            string returnValue = Operations.CheckVersionNumber(DOFMasterDetailFroms.frmParent.VersionNumber);

            // The comparison is ordinal and case-sensitive, so any other wording counts as a
            // failure.
            if ("Success" == returnValue)
            {
                Application.Run(new DOFMasterDetailFroms.frmParent());
            }
            else
            {
                if (returnValue.Contains("can download new version")) 
                {
                    string dURL = string.Empty;
                    // Any failure while finding or opening the download link is ignored, and the
                    // app then ends without opening the main window.
                    try
                    {
                        if (System.Windows.Forms.MessageBox.Show(returnValue + "\r\n Press ok to automatically initiate download.", "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            // Matches "htt", then any number of "p", then the rest of that line,
                            // so the first match starts at the first "htt" and runs to the line
                            // end.
                            Regex r = new Regex("http*.*");
                            MatchCollection mc = r.Matches(returnValue);

                            if (mc != null && mc.Count > 0)
                            {
                                dURL = mc[0].Groups[0].ToString();

                                Uri downloadUri;
                                // Trim drops a trailing "\r" or spaces. Only absolute http or
                                // https addresses are passed to Process.Start, which opens them
                                // with the default handler.
                                if (Uri.TryCreate(dURL.Trim(), UriKind.Absolute, out downloadUri)
                                    && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                                {
                                    Process.Start(downloadUri.AbsoluteUri);
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
                else
                    System.Windows.Forms.MessageBox.Show(returnValue, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
