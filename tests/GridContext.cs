/*
 * Implements both the descriptor context and the editor service, so one object can be passed to
 * converters and to UITypeEditor.EditValue. GetService returns the object itself for the editor
 * service, DropDownControl ticks items, and the other members return null or do nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace JalreTia.Tests
{
    /// <summary>
    /// Stands in for the grid where it hands converters and editors a context: a drop-down that
    /// ticks the given items as a user would.
    /// </summary>
    public class GridContext : ITypeDescriptorContext, IWindowsFormsEditorService
    {
        /// <summary>
        /// Items are matched with Array.IndexOf, that is by Equals, so only list items equal to
        /// these strings are ticked. With no arguments the array is empty and nothing is ticked.
        /// </summary>
        private string[] _tick;

        public GridContext(params string[] tick)
        {
            _tick = tick;
        }

        public IContainer Container
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Instance and PropertyDescriptor are null, so a converter that needs either one cannot be
        /// tested through this context.
        /// </summary>
        public object Instance
        {
            get
            {
                return null;
            }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return null;
            }
        }

        public void OnComponentChanged()
        {
        }

        public bool OnComponentChanging()
        {
            return true;
        }

        public object GetService(Type serviceType)
        {
            // The editor service is the only service given; any other type gets null.
            return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        }

        public void CloseDropDown()
        {
        }

        public DialogResult ShowDialog(Form dialog)
        {
            // No dialog is shown, so a modal editor behaves as if the user cancelled.
            return DialogResult.Cancel;
        }

        public void DropDownControl(Control control)
        {
            // Checks are set at once and the call returns, standing for a drop-down the user has
            // already closed. A control that is not a CheckedListBox throws InvalidCastException.
            CheckedListBox list = (CheckedListBox)control;
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, Array.IndexOf(_tick, list.Items[i]) >= 0);
        }
    }
}
