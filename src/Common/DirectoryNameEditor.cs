using System.Windows.Forms.Design;

namespace Common
{
    /// <summary>
    /// Picks a folder in the folder dialog.
    /// </summary>
    public class DirectoryNameEditor : FolderNameEditor
    {
    }
}
