/*
 * Edits a folder path through a modal folder dialog opened at the current path; a cancelled dialog
 * leaves the value unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Picks a folder in the folder dialog.
    /// </summary>
    public class DirectoryNameEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // SelectedPath is read inside the using block, before the dialog is disposed.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = value as string })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : value;
        }
    }
}
