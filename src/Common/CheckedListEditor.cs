/*
 * Edits a text value as a drop-down of tickable items. EditValue splits the stored text on ';' and
 * ticks each item from the subclass's Items() whose text is among the pieces. It shows the list
 * until the drop-down closes, then joins the ticked items, each with a trailing ';'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Common
{
    /// <summary>
    /// Ticks items in a drop-down list. The value is the ticked texts, each followed by ';', as
    /// in "A;B;".
    /// </summary>
    public abstract class CheckedListEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // Without the editor service no drop-down can be shown, so the value comes back
            // unchanged.
            if (service == null)
                return value;

            // Null or non-text values tick nothing. "A;B;" splits into A, B and the empty piece
            // after the last ';'.
            string[] ticked = ((value as string) ?? "").Split(';');
            CheckedListBox list = new CheckedListBox { CheckOnClick = true };
            foreach (string item in Items())
                list.Items.Add(item, ticked.Contains(item));
            service.DropDownControl(list);
            return string.Concat(list.CheckedItems.Cast<string>().Select(item => item + ";"));
        }

        protected abstract IEnumerable<string> Items();
    }
}
