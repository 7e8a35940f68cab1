using System.Windows.Forms;

namespace DOFWindows.DOFMasterDetailFroms
{
    /// <summary>
    /// The window that shows one search's domain details; DOFUser keeps the open ones.
    /// </summary>
    public class frmDOFDomainsDetail : Form
    {
    }
}
