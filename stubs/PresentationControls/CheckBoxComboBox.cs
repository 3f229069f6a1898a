// Stand-in for the third-party control PresentationControls.CheckBoxComboBox, which no package
// registry serves: a drop-down list whose items each carry a check box. Choosing an item ticks
// or unticks it. Only the members the program calls are here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxComboBox : ComboBox
    {
        List<CheckBox> checkBoxItems = new List<CheckBox>();

        public CheckBoxComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// One check box for each entry of Items, in the same order, carrying its text; made when
        /// first asked for, as the program only adds items.
        /// </summary>
        public List<CheckBox> CheckBoxItems
        {
            get
            {
                while (checkBoxItems.Count < Items.Count)
                {
                    CheckBox item = new CheckBox();
                    item.Text = Items[checkBoxItems.Count].ToString();
                    checkBoxItems.Add(item);
                }
                return checkBoxItems;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Rectangle box = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Height - 2, e.Bounds.Height - 2);
                ControlPaint.DrawCheckBox(e.Graphics, box, CheckBoxItems[e.Index].Checked ? ButtonState.Checked : ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, new Point(box.Right + 2, e.Bounds.Y), e.ForeColor);
            }
            base.OnDrawItem(e);
        }

        protected override void OnSelectionChangeCommitted(System.EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                CheckBoxItems[SelectedIndex].Checked = !CheckBoxItems[SelectedIndex].Checked;
            }
            base.OnSelectionChangeCommitted(e);
        }
    }
}
