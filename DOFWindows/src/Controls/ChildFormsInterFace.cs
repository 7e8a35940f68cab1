using DOFWindows.DOFMasterDetailFroms;

namespace DOFWindows.Controls
{
    /// <summary>
    /// A child window of frmParent, which it keeps in ParentContainerForm.
    /// </summary>
    public interface ChildFormsInterFace
    {
        frmParent ParentContainerForm { get; set; }
    }
}
