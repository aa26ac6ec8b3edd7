/*
 * Binds a WinForms ListView to a list of child nodes, with one row per child and one column per
 * setting item. SetToControl builds both columns and rows. Renewal rebuilds only the rows, and
 * Refresh rewrites the cell texts of the rows already there. Each row's Tag holds its child node,
 * each cell's Tag holds its setting item, and the control's Tag holds this view so handlers can
 * reach it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BrareVio
{
	//	GUIのリストビューに対応したクラス
	public class GuiListView<TParent,TChildren> : GuiListView
		where TParent:SntlDB_Node
		where TChildren:SntlDB_Node
	{
		ListView control;
		ItemClass[] GuiItems;
		TParent parent;
		List<TChildren> items;

		public GuiListView(
			ListView	control,
			TParent		Parent,
			List<TChildren>	items)
		{
			this.control	= control;
			this.items		= items;
			parent			= Parent;
			// A single name tag column is used when items is null or empty. Otherwise the first
			// child's items set the columns, so every child is expected to share that layout.
			GuiItems		= new ItemClass[]{
										new NameTagItem(Parent)
									};
			if(items!=null && items.Count>0){
				GuiItems	= items[0].GuiItems;
			}
			control.Tag		= this;
		}

		public override void SetToControl(){
			// Clear removes both columns and rows, so calling this again rebuilds the whole view.
			control.Clear();

			control.View             = View.Details;
			control.LabelEdit        = true;
			control.AllowColumnReorder = true;
			control.CheckBoxes       = false;
			control.FullRowSelect    = true;
			control.GridLines        = true;
			control.BeginUpdate();

			for(int i=0;i<GuiItems.Length;++i){
				// The item width is scaled by ten into pixels; for example, 12 gives a 120 pixel
				// column.
				int width	= GuiItems[i].GetWidth()*10;
				control.Columns.Add( GuiItems[i].Title , width);
			}

			// Create the item and associate items with it.
			for(int i=0;i<items.Count;++i){
				TChildren children	= items[i];
				ItemClass[] child	= children.GuiItems;
				ListViewItem child0	= new ListViewItem( child[0].ToString() );
				child0.SubItems[0].Tag	= child[0];
				for(int j=1;j<child.Length;++j){
					// Inactive settings show "---" instead of their value, while the first column
					// is always shown as is.
					if(child[j].IsActive()){
						child0.SubItems.Add( child[j].ToString() );
					}else{
						child0.SubItems.Add( "---");
					}
					child0.SubItems[j].Tag	= child[j];
				}
				child0.Tag	= items[i];
				// Nodes marked Avoid are drawn in red, and all others in black.
				if(items[i].Avoid.Value){
					child0.ForeColor = Color.Red;
				}else{
					child0.ForeColor = Color.Black;
				}
				control.Items.Add(child0);
			}

			control.EndUpdate();
			// The list is hidden when there are no rows.
			control.Visible	= items.Count > 0;
		}

		public override void Refresh(){
			control.BeginUpdate();
			for(int i=0;i<control.Items.Count;++i){
				ListViewItem listItem = control.Items[i];
				// Finds the node through the row Tag set by SetToControl or Renewal.
				TChildren child	= listItem.Tag as TChildren;
				ItemClass[] itemClasses	= child.GuiItems;
				for(int j=0;j<itemClasses.Length;++j){
					if(itemClasses[j].IsActive()){
						listItem.SubItems[j].Text	= itemClasses[j].ToString();
					}else{
						listItem.SubItems[j].Text	= "---";
					}
				}
				if(child.Avoid.Value){
					listItem.ForeColor = Color.Red;
				}else{
					listItem.ForeColor = Color.Black;
				}
			}
			control.EndUpdate();
		}

		public override void Renewal(){
			control.BeginUpdate();
			control.Items.Clear();
			for(int i=0;i<items.Count;++i){
				TChildren children	= items[i];
				ItemClass[] child	= children.GuiItems;
				ListViewItem child0	= new ListViewItem( child[0].ToString() );
				child0.SubItems[0].Tag	= child[0];
				for(int j=1;j<child.Length;++j){
					child0.SubItems.Add( child[j].IsActive() ? child[j].ToString() : "---" );
					child0.SubItems[j].Tag	= child[j];
				}
				child0.Tag	= items[i];
				if(items[i].Avoid.Value){
					child0.ForeColor = Color.Red;
				}else{
					child0.ForeColor = Color.Black;
				}
				control.Items.Add(child0);
			}
			control.EndUpdate();
		}
	}
}
