/*
 * Bindings of single controls to items, shared by the profile editor (Ui*) and the favorites
 * editor (fle_Gui*): each keeps its item in the control's Tag, shows the item with SetToControl and
 * writes the control's text back with GetFormControl. The favorites editor's bindings also write
 * back as soon as the user changes the control, since its pages are not collected on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class UiTextBox
    {
        protected TextBox control;
        protected ItemClass item;

        public UiTextBox(TextBox control, ItemClass item)
        {
            this.control = control;
            this.item = item;
            control.Tag = item;
        }

        public void SetToControl()
        {
            control.Tag = item;
            control.Text = item.ToString();
        }

        /// <summary>Takes a changed text when the item accepts it; the item reports a refusal.</summary>
        public void GetFormControl()
        {
            if (control.Text != item.ToString() && item.IsValidated(control.Text)) item.FromGui(control.Text);
        }

        public void Refresh()
        {
            SetToControl();
        }
    }

    public class UiCombobox
    {
        protected ComboBox control;
        protected ListItem item;

        public UiCombobox(ComboBox control, ListItem item)
        {
            this.control = control;
            this.item = item;
            control.Tag = item;
        }

        /// <summary>
        /// Shows the value before the choices are added, so no SelectedIndexChanged is raised while
        /// a form is still being built.
        /// </summary>
        public virtual void SetToControl()
        {
            control.Tag = item;
            control.Items.Clear();
            control.Text = item.ToString();
            control.Items.AddRange(item.GetGuiChoices().ToArray());
        }

        public void GetFormControl()
        {
            if (item.IsValidated(control.Text)) item.FromGui(control.Text);
        }
    }

    public class UiCheckBox
    {
        protected CheckBox control;
        protected OnOffItem item;

        public UiCheckBox(CheckBox control, OnOffItem item)
        {
            this.control = control;
            this.item = item;
            control.Tag = item;
        }

        public void SetToControl()
        {
            control.Tag = item;
            control.Checked = item.Value;
        }

        public void GetFormControl()
        {
            item.Value = control.Checked;
        }
    }

    public class fle_GuiTextBox : UiTextBox
    {
        public fle_GuiTextBox(TextBox control, TextboxItem item) : base(control, item)
        {
            control.Validated += delegate { GetFormControl(); SetToControl(); };
        }
    }

    public class fle_GuiCombobox : UiCombobox
    {
        public fle_GuiCombobox(ComboBox control, ListItem item) : base(control, item)
        {
            control.DropDownStyle = ComboBoxStyle.DropDownList;
            control.SelectedIndexChanged += delegate { GetFormControl(); };
        }

        public override void SetToControl()
        {
            base.SetToControl();
            control.SelectedIndex = control.Items.IndexOf(item.ToString());
        }
    }

    /// <summary>A button that opens the editor of a combined item.</summary>
    public class fle_GuiButton
    {
        private Button control;
        private ButtonCellItem item;

        public fle_GuiButton(Button control, ButtonCellItem item)
        {
            this.control = control;
            this.item = item;
            control.Click += delegate { if (item.Edit(control.FindForm())) SetToControl(); };
        }

        public void SetToControl()
        {
            control.Tag = item;
            control.Text = item.ToString();
        }
    }

    /// <summary>A page of the favorites editor (and of the profile editor's quick keys).</summary>
    public class fle_GuiTabPage : TabPage
    {
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public virtual void SetToControl() { }
        public virtual void GetFormControl() { }
    }

    /// <summary>The small dialog that edits the parts of a combined item, one choice each.</summary>
    internal class PartsDialog : Form
    {
        private ListItem[] parts;
        private ComboBox[] boxes;

        public PartsDialog(ButtonCellItem item)
        {
            parts = item.Parts;
            boxes = new ComboBox[parts.Length];
            Text = item.Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            int y = 12;
            for (int i = 0; i < parts.Length; i++)
            {
                Controls.Add(new Label { Text = parts[i].Title, Location = new Point(12, y + 4), AutoSize = true });
                boxes[i] = new ComboBox { Location = new Point(130, y), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
                boxes[i].Items.AddRange(parts[i].GetGuiChoices().ToArray());
                boxes[i].SelectedItem = parts[i].ToString();
                Controls.Add(boxes[i]);
                y += 32;
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(134, y + 8) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, y + 8) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(302, y + 44);
        }

        /// <summary>Shows the dialog; on OK each part takes its choice.</summary>
        public bool Edit(IWin32Window owner)
        {
            if (ShowDialog(owner) != DialogResult.OK) return false;
            for (int i = 0; i < parts.Length; i++) parts[i].FromGui(boxes[i].Text);
            return true;
        }
    }
}
