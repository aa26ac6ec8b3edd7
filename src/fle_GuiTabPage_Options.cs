/*
 * Builds an options page at run time from a node's editor items, stacking a title label and one
 * control for each active item down the page. Each control is wrapped in a binding object that
 * loads the item's value into it, and the text-box wrappers are kept so Refresh can reload them.
 * posY is the shared layout cursor: each Append method places its control at the current posY and
 * then advances it by the control's height plus spaceY. Editing a NameTagItem renames the node in
 * the tree view.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BrareVio
{
    class fle_GuiTabPage_Options<TParent>: fle_GuiTabPage
          where TParent : SntlDB_Node, new()
    {
        private fleTreeView guiTreeView;
        // ------
        private TParent Parent;
        private ItemClass[] GuiItems;
        private int itemCount;
        private int posX;
        private int posY;
        private int spaceY;
        private List<fle_GuiTextBox>TextBoxs = new List<fle_GuiTextBox>();
        private List<fle_GuiCombobox>CombBoxs = new List<fle_GuiCombobox>();
        //----------
        public fle_GuiTabPage_Options (fleTreeView guiTreeView , TParent Parent)
        {
            this.guiTreeView = guiTreeView;
            this.Parent  = Parent;
            this.itemCount = 0;
            // Lets the page scroll when the stacked controls run past its height.
            this.AutoScroll = true;
            this.posX = 8;
            this.posY = 8;
            this.spaceY  =16;
            GuiItems = Parent.EditorItems;

            // Inactive items are skipped entirely: they get no label and take no space.
            foreach ( ItemClass GuiItem in GuiItems)
            {
                if (GuiItem.IsActive())
                {
                    SetLabel(GuiItem);
                    // ItemType picks the control. List and Checked both become combo boxes, and
                    // any other type leaves only the title label.
                    switch (GuiItem.ItemType )
                    {
                        case ItemType.Fixed: AppendLabelItem(GuiItem);            break;
                        case ItemType.Input: AppendTextItem(GuiItem);             break;
                        case ItemType.List:
                        case ItemType.Checked: AppendComboBoxItem(GuiItem);       break;
                        case ItemType.Button: AppendButtonBoxItem(GuiItem);       break;
                    }
                    itemCount++;
                }
            }
        }
        //----------
        private void SetLabel(ItemClass GuiItem)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(posX, posY);
            label.Text = GuiItem.GetEditorTitle ();
            Controls.Add(label);
            // Leaves a fixed 8-pixel gap under the title; the control is placed at the new posY.
            posY += label.Size.Height + 8;
        }
        //----------
        private void AppendLabelItem(ItemClass item)
        {
            // Width is MaxLength times 10 pixels with a floor of 10 characters, so MaxLength 4
            // gives 100 px and MaxLength 24 gives 240 px.
            int width = Math.Max(item.MaxLength, 10);
            Label label = new Label();
            label.Location = new System.Drawing.Point(posX + 16, posY);
            label.Size = new System.Drawing.Size(width * 10, 28);
            // Setting AutoSize after Size makes the label fit its text, so the height added to
            // posY comes from the text and not from the 28 set above.
            label.AutoSize = true;
            label.BorderStyle = BorderStyle.Fixed3D;
            label.UseCompatibleTextRendering = true;   // else Mono sizes a bordered label too low for its text
            label.Text = item.ToString();
            Controls.Add(label);
            posY += label.Size.Height + spaceY;
        }
        //----------
        private void AppendTextItem(ItemClass GuiItem)
        {
            // Input items must be TextboxItem instances, because item is used below without a null
            // check.
            TextboxItem item = GuiItem as TextboxItem;
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Location    = new System.Drawing.Point(posX + 16, posY);
            // There is no 10-character floor here: the width is exactly MaxLength times 10 pixels.
            textBox.Size        = new System.Drawing.Size(item.MaxLength * 10, 28);
            textBox.MaxLength   = item.MaxLength;
            Controls.Add(textBox);
            // -------------- ItemClassとViewの紐付け
            fle_GuiTextBox guityBox = new fle_GuiTextBox(textBox, item);
            guityBox.SetToControl();
            TextBoxs.Add(guityBox);
    
            textBox.MaxLength = item.MaxLength;
            // Only name tags get this handler, so the tree label follows the edited name once the
            // box is validated.
            if (GuiItem is NameTagItem)
            {
                textBox.Validated += new EventHandler(EvnetValidated4NameTag);
            }
            posY += textBox.Size.Height + spaceY;
        }
        //----------
        private void EvnetValidated4NameTag (object sender, EventArgs e)
        {   // Tree上のノード名を変更する
           guiTreeView.RenameNode(Parent);
        }
        //----------
        private void AppendComboBoxItem(ItemClass GuiItem)
        {
            ListItem item = GuiItem as ListItem;
            int width = Math.Max(item.MaxLength ,10);
            System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
            combo.Location = new System.Drawing.Point(posX + 16, posY);
            combo.Size = new System.Drawing.Size(width * 10, 28);
            Controls.Add(combo);
            // -------------- ItemClassとViewの紐付け
            fle_GuiCombobox guiBox = new fle_GuiCombobox(combo, item);
            guiBox.SetToControl();
            CombBoxs.Add(guiBox);
            posY += combo.Size.Height + spaceY;
        }
        //----------
        private void AppendButtonBoxItem (ItemClass GuiItem)
        {
            // Button items must be ButtonCellItem instances. This wrapper is not stored, so
            // Refresh never reloads it.
            ButtonCellItem item = GuiItem as ButtonCellItem;
            Button button = new Button();
            button.Location = new System.Drawing.Point(posX + 16, posY);
            button.Size = new System.Drawing.Size(item.MaxLength * 10, 28);
            Controls.Add(button);
            // -------------- ItemClassとViewの紐付け
            fle_GuiButton guiButton = new fle_GuiButton(button, item);
            guiButton.SetToControl();
            posY += button.Size.Height + spaceY;
        }
        //--------
        public override void Refresh()
        {
            base.Refresh();
            // Only text boxes are reloaded; combo boxes and buttons keep what they already show.
            foreach ( fle_GuiTextBox l in TextBoxs )
            {
                l.Refresh();
            }
        }
    }
}
