/*
 * Edits the order, name and visibility of the input or output strips held in InpOutpGroupConfig.
 * The grid is bound to a sorted copy of the chosen side's list, but its rows are the
 * configuration's own objects, so grid edits, Move and SetVisible change the configuration
 * directly. Submit then only commits any pending edit, saves, and re-initializes both containers'
 * views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;

namespace Smart.WinUI
{
    /// <summary>
    /// 输入输出分组配置: lists the input or output strips of the current version (channels, groups,
    /// DCAs) with their order, name and visibility; Up/Down move a strip, Show/Hide and Rename
    /// change it, Submit saves InputAndOutputConfig.xml. Visibility changes reach the open views
    /// at once through the entries' events.
    /// </summary>
    public class InOutpGroupConfigForm : Form
    {
        private RadioButton radioButton_InputOrGroup;
        private RadioButton radioButton_OutputOrGroup;
        private DataGridView dataGridView_Chan;
        private Button button_Up, button_Down, button_Show, button_Hide, button_Rename, button_Submit;

        public InOutpGroupConfigForm()
        {
            InitializeComponent();
        }

        private Button AddButton(string name, int row, EventHandler click)
        {
            // Stacks the buttons 32 pixels apart. Submit uses row 9, which puts it at y = 328,
            // near the bottom.
            Button button = new Button() { Name = "button_" + name, Text = name, Location = new Point(470, 40 + row * 32), Size = new Size(90, 25) };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.radioButton_InputOrGroup = new RadioButton() { Name = "radioButton_InputOrGroup", Text = "Input", Location = new Point(12, 10), Size = new Size(200, 22), Checked = true };
            this.radioButton_OutputOrGroup = new RadioButton() { Name = "radioButton_OutputOrGroup", Text = "Output", Location = new Point(220, 10), Size = new Size(200, 22) };
            this.radioButton_InputOrGroup.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            this.dataGridView_Chan = new DataGridView()
            {
                Name = "dataGridView_Chan", Location = new Point(12, 40), Size = new Size(450, 330), AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
            };
            AddColumn("ChanOrGroupIndex", Properties.Resources.InOutpGroupConfigForm_Index, true, 50);
            AddColumn("ChanOrGroupName", Properties.Resources.InOutpGroupConfigForm_ChanOrGroupName, false, 150);
            AddColumn("ChanViewType", Properties.Resources.InOutpGroupConfigForm_ChanViewType, true, 90);
            AddColumn("ChanGroupType", Properties.Resources.InOutpGroupConfigForm_ChanGroupType, true, 80);
            this.dataGridView_Chan.Columns.Add(new DataGridViewCheckBoxColumn() { DataPropertyName = "IsVisible", HeaderText = Properties.Resources.InOutpGroupConfigForm_IsVisible, ReadOnly = true, Width = 60 });
            this.Controls.AddRange(new Control[] { this.radioButton_InputOrGroup, this.radioButton_OutputOrGroup, this.dataGridView_Chan });
            this.button_Up = AddButton("Up", 0, (s, e) => Move(-1));
            this.button_Down = AddButton("Down", 1, (s, e) => Move(1));
            this.button_Show = AddButton("Show", 2, (s, e) => SetVisible(true));
            this.button_Hide = AddButton("Hide", 3, (s, e) => SetVisible(false));
            this.button_Rename = AddButton("Rename", 4, this.button_Rename_Click);
            this.button_Submit = AddButton("Submit", 9, this.button_Submit_Click);
            this.ClientSize = new Size(572, 382);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InOutpGroupConfigForm";
            this.Text = "In/out group configuration";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.InOutpGroupConfigForm_Load);
            this.ResumeLayout(false);
        }

        private void AddColumn(string property, string header, bool readOnly, int width)
        {
            this.dataGridView_Chan.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Width = width });
        }

        private void InOutpGroupConfigForm_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            ShowList();
        }

        private ContainerType CurrentType
        {
            get { return radioButton_InputOrGroup.Checked ? ContainerType.Input : ContainerType.Output; }
        }

        /// <summary>
        /// 当前列表 in strip order
        /// </summary>
        private List<ChanViewDetail> CurrentList
        {
            get
            {
                ChanViewMain main = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.FirstOrDefault(c => c.ContainType == CurrentType);
                // A new list sorted by Index on every call, and empty if there is no entry for
                // this side. Because the items are the configuration's own objects, changes made
                // through them persist.
                return main == null ? new List<ChanViewDetail>() : main.ChanViewDetailList.OrderBy(d => d.Index).ToList();
            }
        }

        private void ShowList()
        {
            // Keeps the cursor on the same row number when the list is rebound. If the new list is
            // shorter, no cell is set.
            int row = dataGridView_Chan.CurrentRow == null ? 0 : dataGridView_Chan.CurrentRow.Index;
            dataGridView_Chan.DataSource = CurrentList;
            if (row < dataGridView_Chan.Rows.Count)
            {
                dataGridView_Chan.CurrentCell = dataGridView_Chan.Rows[row].Cells[0];
            }
        }

        private ChanViewDetail Selected
        {
            get { return dataGridView_Chan.CurrentRow == null ? null : dataGridView_Chan.CurrentRow.DataBoundItem as ChanViewDetail; }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ShowList();
        }

        /// <summary>
        /// Swaps the selected strip's Index with its neighbour's.
        /// </summary>
        private void Move(int step)
        {
            List<ChanViewDetail> list = CurrentList;
            ChanViewDetail detail = Selected;
            if (detail == null)
            {
                return;
            }
            // This is the position in the sorted list, which matches the grid row because the grid
            // is bound to the same ordering.
            int position = list.IndexOf(detail);
            int other = position + step;
            // Up on the first row or Down on the last row does nothing.
            if (other < 0 || other >= list.Count)
            {
                return;
            }
            // Swaps the Index values, not the entries. For example, with Indexes 1, 2, 3 and row 1
            // selected, Up gives the selected entry 1 and the first entry 2. After rebinding, the
            // selected entry is row 0, where the cursor is then placed.
            int index = detail.Index;
            detail.Index = list[other].Index;
            list[other].Index = index;
            // Rebinds to a freshly sorted list so the grid shows the new order.
            dataGridView_Chan.DataSource = CurrentList;
            dataGridView_Chan.CurrentCell = dataGridView_Chan.Rows[other].Cells[0];
        }

        private void SetVisible(bool isVisible)
        {
            ChanViewDetail detail = Selected;
            if (detail != null)
            {
                detail.IsVisible = isVisible;
                // Redraws the visibility column, which is read-only and bound to IsVisible.
                dataGridView_Chan.Refresh();
            }
        }

        private void button_Rename_Click(object sender, EventArgs e)
        {
            if (dataGridView_Chan.CurrentRow != null)
            {
                dataGridView_Chan.CurrentCell = dataGridView_Chan.CurrentRow.Cells[1];
                // Opens the name cell for editing with its text selected, so typing replaces the
                // old name.
                dataGridView_Chan.BeginEdit(true);
            }
        }

        private void button_Submit_Click(object sender, EventArgs e)
        {
            // Commits a name still being edited, so it is included in the save.
            dataGridView_Chan.EndEdit();
            InpOutpGroupConfig.Save();
            // The strips take the new order (Up/Down) at once.
            ContainerCollection.GetContainer(ContainerType.Input).View.Init();
            ContainerCollection.GetContainer(ContainerType.Output).View.Init();
            this.DialogResult = DialogResult.OK;
        }
    }
}
